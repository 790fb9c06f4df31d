/*
 * Each frame, lists the non-empty GameStatic.tags comma-separated after the str1 prefix in this
 * object's TextMesh and sizes the font by list length. It writes the count to
 * GameStatic.tagRemaining and sets levelComplete once when the count reaches zero.
 */
using UnityEngine;
using System;

public class GuiTextElement : MonoBehaviour
{
	public string str1="Find:";
	public static int fontsize=25;
	
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		string str =string.Empty;
		int tagRemaining=0;
		bool wordadded=true;
		for(int i=0;i<GameStatic.tags.Length;i++ )
		{
			
			if(GameStatic.tags[i].Equals(string.Empty))
			{
				continue;
			}
			else
			{
				
				if(wordadded==true)
				{
					str+=GameStatic.tags[i];
					wordadded=false;
				}
				else
				{
					str+=","+GameStatic.tags[i];
				}
				
				tagRemaining++;
			}
		}
		
				// temp is the list length minus 9. "apple,ball,cat" has 14 characters, so temp is
				// 5 and the size is 13. Only lists longer than 39 characters get size 11.
				int temp = (str.Length-9);
		
				if(temp <=20)
				{
					 GetComponent<TextMesh>().fontSize=13;
				}
				else if(temp <=25)
				{
					GetComponent<TextMesh>().fontSize=13;
				}
				else if(temp <=30)
				{
					GetComponent<TextMesh>().fontSize=13;
				}
				else
				{
					GetComponent<TextMesh>().fontSize=11;
				}
				
				
		GetComponent<TextMesh>().text=""+str1+str;

		
		
		
		
		GameStatic.tagRemaining= tagRemaining;
		if(GameStatic.tagRemaining==0 && !GameStatic.levelComplete)
		{
			GameStatic.levelComplete=true;
			Debug.Log("LevelComplete");
		}
		
	}
}
