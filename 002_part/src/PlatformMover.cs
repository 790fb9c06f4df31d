/*
 * Moves an object back and forth along x, or along y when Vert is set, by step each physics step,
 * between its start position and start plus maxAmount.
 */
using UnityEngine;

public class PlatformMover : MonoBehaviour
{
	private float xPos;
	
	private float yPos;
	
	public bool Vert;
	
	public float maxAmount;
	
	/// <summary>
	/// True while moving back toward the start.
	/// </summary>
	private bool max;
	
	public float step;
	
	public virtual void Start ()
	{
		xPos = transform.position.x;
		yPos = transform.position.y;
	}

	public virtual void FixedUpdate ()
	{
		if (Vert) {
			if (!max) {
				Vector3 position = transform.position;
				position.y += step;
				transform.position = position;
			} else {
				Vector3 position = transform.position;
				position.y -= step;
				transform.position = position;
			}
		} else if (!max) {
			Vector3 position = transform.position;
			position.x += step;
			transform.position = position;
		} else {
			Vector3 position = transform.position;
			position.x -= step;
			transform.position = position;
		}
		// Direction flips only after a move passes a bound, so the object can overshoot by up to
		// one step: start 0, maxAmount 1, step 0.3 reaches 1.2 before turning.
		if (Vert) {
			if (!(transform.position.y < yPos + maxAmount)) {
				max = true;
			} else if (!(transform.position.y > yPos)) {
				max = false;
			}
		} else if (!(transform.position.x < xPos + maxAmount)) {
			max = true;
		} else if (!(transform.position.x > xPos)) {
			max = false;
		}
	}
}
