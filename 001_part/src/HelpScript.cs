/*
 * Fills the TextMesh on this object once at start with fixed, line-broken help text on how to
 * play.
 */
using UnityEngine;

public class HelpScript : MonoBehaviour
{
	void Start ()
	{
		TextMesh t = GetComponent<TextMesh>();
		t.text= "Try to find\nthe image of given\nname on the scrollable \nscreen with limited time. You\n will lose your points by \nselecting wrong objects.\nEnjoy game with two\ndifferent modes.";
	}
	
	void Update()
	{
		
	}
}
