/*
 * Keeps the game's shared state in static fields that other scripts read and write, and saves
 * level, total scores and total coins through PlayerPrefs. Awake reloads saved progress and
 * empties the tag pool. Start then draws five distinct target tags from the pool that GameTouch
 * objects add to in their own Awake.
 */
using UnityEngine;
using System.Collections;
using System;

public class GameStatic : MonoBehaviour {

	public static int level=1;
	public static int score=0;
	public static int totalScores=0;
	public static int totalCoins=0;
	public static string[] tags =new string[5]; 
	public static float time=0;
	public static bool levelComplete =false;
	public static bool levelFail =false;
	public static bool isSound= true;
	public static int tagRemaining;
	public static int coinCount=0;
	public static float duration=60;
	public static float pDuration=0;
	public static float pausingDuration=0;
	public static bool isPause=false;
	public static System.Collections.ArrayList taglistLoades = new System.Collections.ArrayList();
	
	void Awake()
	{
		getState();
		taglistLoades.Clear();
		duration=60;
	}
	void Start () 
	{
		tags=new string[5];
		nextLevel();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public static void setDuration()
	{
		// Levels below 5 get 121 minus the level, so level 3 gives 118. Later levels get 66 minus
		// the level, floored at 30: level 10 gives 56, and level 40 gives 26, which is raised to
		// 30. The level-load time is stored in GuiTextTime.pausedTime1, which its countdown adds
		// back, so the count restarts from now.
		duration= 66-level;
		GuiTextTime.pausedTime1= Time.timeSinceLevelLoad;
		if(level<5)
		{
			duration= 121-level;
			GuiTextTime.pausedTime1= Time.timeSinceLevelLoad;
		}
		Debug.Log("duration"+duration);
		if(duration <30)
		{
			duration=30;
		}
	}
	public static void saveState()
	{
		PlayerPrefs.SetInt("level",level);
		PlayerPrefs.SetInt("totalScores",totalScores);
		PlayerPrefs.SetInt("totalCoins",totalCoins);
		
		PlayerPrefs.Save();
	}
	
	public static void getState()
	{
		level = PlayerPrefs.GetInt("level",1);
		totalScores = PlayerPrefs.GetInt("totalScores",0);	
		totalCoins = PlayerPrefs.GetInt("totalCoins",0);
	}
	
	public static void nextLevel () 
	{
		int fontsize=0;
		string[] tempTags=new string[5];
		// A draw that is "clock" or repeats an earlier pick is discarded by stepping i back. The
		// loop therefore needs at least five distinct non-clock tags in the pool before it can
		// finish.
		for(int i=0;i<5;i++)
		{
			string tagString= (string)taglistLoades[UnityEngine.Random.Range(0,taglistLoades.Count)];
			if(tagString.Equals("clock"))
			{
				i--;
				continue;
			}
			if(i==0)
			{
				tags[0]=tagString;
			}
			else
			{
				for(int j=0;j<i;j++)
				{
					if(tags[j].Equals(tagString))
					{
						i--;
						break;
					}
					else if (j== i-1)
					{
						tags[i]=tagString;
						fontsize+=tagString.Length;		
					}
				}
			}
		}
	}

}
