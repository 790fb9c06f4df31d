/*
 * Slides this object vertically between a home height near -4.1 and an about height of -28.5,
 * moving step units per frame. The static toAbout and toHome flags drive the movement. onAbout
 * turns true on arrival at the about height and false on return home.
 */
using UnityEngine;

public class HelpPageCameraTarget : MonoBehaviour 
{
	
	Transform myTransform;
	public static bool toAbout=false;
	public static bool toHome =false;
	public static bool onAbout =false;
	
	public float yPos = -4.3f;
	public float step=0.3f;
	
	float xSceneWidth;
	void Start () 
	{
		myTransform = transform;
   		xSceneWidth =Camera.main.ScreenToWorldPoint(new Vector3(Screen.width,0,0)).x;
		Debug.Log("scenewidt"+ xSceneWidth);
	}
	
	// Update is called once per frame
	void Update () {
		
		if(toAbout && yPos >-28.5f)
		{	
			yPos-=step;
			if(yPos<=-28.5f)
			{
				toAbout=false;
				onAbout=true;
			}
		}
		
		if(toHome && yPos<-4.1f)
		{
			yPos+=step;
			// Moving home also cancels any pending move toward the about height.
			toAbout=false;
			if(yPos>=-4.1f)
			{
				toHome=false;
				onAbout=false;
			}
		}
		
		// Only y changes. x and z are kept, and the position is written every frame, even when
		// idle.
		myTransform.position= new Vector3(myTransform.position.x,yPos,myTransform.position.z);
	}
}
