using UnityEngine;


public class DefaultData : MonoBehaviour 
{
	
	
	/// <summary>
	/// Static values shared without an instance; nothing in this class changes them.
	/// </summary>
	public static int cid = 10003;
	public static string score_row = "9";
	public static int pid_game = 827;
	public static int IMEI=90;
	public static string RateUrl ="https://play.google.com/store/apps/details?id=ccom.samplegames.SeekTheObject";
	public static string defaultUrl ="https://play.google.com/store/apps/developer?id=Sample%20Games&hl=en";

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
