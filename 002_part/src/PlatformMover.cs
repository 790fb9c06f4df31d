using UnityEngine;

[System.Serializable]
public class PlatformMover : MonoBehaviour
{
	private float xPos;
	
	private float yPos;
	
	public bool Vert;
	
	public float maxAmount;
	
	private bool max;
	
	public float step;
	
	public PlatformMover ()
	{
	}

	/// <summary>
	/// Records the start point; the platform travels between it and maxAmount units past it along
	/// the chosen axis.
	/// </summary>
	public virtual void Start ()
	{
		xPos = base.transform.position.x;
		yPos = base.transform.position.y;
	}

	public virtual void FixedUpdate ()
	{
		if (Vert) {
			if (!max) {
				float num = base.transform.position.y + step;
				Vector3 position = base.transform.position;
				float num2;
				position.y = (num2 = num);
				base.transform.position = position;
			} else {
				float num = base.transform.position.y - step;
				Vector3 position = base.transform.position;
				float num2;
				position.y = (num2 = num);
				base.transform.position = position;
			}
		} else if (!max) {
			float num = base.transform.position.x + step;
			Vector3 position = base.transform.position;
			float num3;
			position.x = (num3 = num);
			base.transform.position = position;
		} else {
			float num = base.transform.position.x - step;
			Vector3 position = base.transform.position;
			float num4;
			position.x = (num4 = num);
			base.transform.position = position;
		}
		// Direction flips only after a move reaches or passes a bound, so the platform can
		// overshoot either end by up to one step.
		if (Vert) {
			if (!(base.transform.position.y < yPos + maxAmount)) {
				max = true;
			} else if (!(base.transform.position.y > yPos)) {
				max = false;
			}
		} else if (!(base.transform.position.x < xPos + maxAmount)) {
			max = true;
		} else if (!(base.transform.position.x > xPos)) {
			max = false;
		}
	}

	public virtual void Main ()
	{
	}
}
