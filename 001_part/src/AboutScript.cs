/*
 * Draws an about screen with immediate-mode GUI: a full-screen label showing the app name and
 * version, plus a textured back button. The button and the Escape key both load scene index 1.
 */
using UnityEngine;

public class AboutScript : MonoBehaviour

{
	public string appName;
	public string version;
	
	public Font myfont;
	public int fontsize;
	
	GUIStyle myButtonStyle;
	public Texture2D backbutton;
	
	
	void Update()
	{
		
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
	}


	void OnGUI()
	{
		myButtonStyle = new GUIStyle(GUI.skin.button);
		myButtonStyle.font = myfont;
		GUI.backgroundColor = Color.clear;
		myButtonStyle.fontSize = fontsize;
		
		
		GUI.backgroundColor= Color.clear;
		// The button's width is a twelfth of the screen width and its height a tenth of the width,
		// each plus 10 px. At a width of 1200 it sits at x 1100 and measures 110 by 130.
		if(GUI.Button(new Rect(Screen.width - Screen.width /12, Screen.height - Screen.width/10,Screen.width/12+10,Screen.width/10+10), backbutton, myButtonStyle))
		{
			Application.LoadLevel(1);
		}
		
		
		GUI.Label(new Rect(0,0,Screen.width,Screen.height),appName+"\nLicence Version "+ version+ "\nPowered by Sample Games"+"\nEmail: info@samplegames.example",myButtonStyle);
	}
}
