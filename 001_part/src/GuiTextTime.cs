using UnityEngine;

public class GuiTextTime : MonoBehaviour
{
	
	TextMesh textmesh;
	float pausedTime=0;
	public static float pausedTime1=0;
	bool isTimeSet=false;
	float timeBegin;
	// Use this for initialization
	void Start () 
	{
		textmesh = GetComponent<TextMesh>();
		pausedTime1=0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Remaining equals duration minus pDuration minus elapsed plus paused time: 60 - (-5) - 20
		// = 45. Below zero shows 0.
		int time = (int) (GameStatic.duration-GameStatic.pDuration-Time.timeSinceLevelLoad+pausedTime+pausedTime1);
		if(time <=0)
		{textmesh.text="0";}
		else
		{textmesh.text=""+ time;}
	
	}
    	
}
