/*
 * Menu item that plays a hover sound when the mouse enters; on release it beeps, waits, then quits
 * or loads the named level.
 */
using UnityEngine;
using System.Collections;

[RequireComponent (typeof(AudioSource))]
public class MenuButton : MonoBehaviour
{
	public string levelToLoad;
	
	public AudioClip soundhover;
	
	public AudioClip beep;
	
	public bool QuitButton;
	
	public virtual void OnMouseEnter ()
	{
		audio.PlayOneShot(soundhover);
	}

	public virtual IEnumerator OnMouseUp ()
	{
		audio.PlayOneShot(beep);
		// Waits 0.35 s so the beep starts before the scene changes.
		yield return new WaitForSeconds(0.35f);
		if (QuitButton) {
			Application.Quit();
		} else {
			Application.LoadLevel(levelToLoad);
		}
	}

	public virtual void Update ()
	{
	}
}
