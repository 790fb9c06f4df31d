/*
 * On start, fills the TextMesh on this object with the inspector's app name and version, followed
 * by fixed credit lines.
 */
using UnityEngine;


public class AboutScript1 : MonoBehaviour 
{
	
	public string appName;
	public string version;
	
	void Start () 
	{
		TextMesh t = GetComponent<TextMesh>();
		t.text= "" + appName+"\nLicence Version "+ version+ "\nPowered by Sample Games"+"\nEmail: info@samplegames.example";
	}
	
	// Update is called once per frame
	void Update () 
	{	

	}
}
