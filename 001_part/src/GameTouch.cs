/*
 * Turns each pickable scene object into a touch target. On waking it picks a random texture entry,
 * loads its normal image, and adds the entry's first tag to GameStatic's pool, redrawing until
 * that tag is new. Update reads the static touchstate and touchPos and drives mouse-style
 * handlers. The static objectSelected flag lets only one object be held at a time. On release over
 * the held object, mouseUp checks the pick against GameStatic.tags. A match adds 20 points and a
 * coin. A miss subtracts 10 points, adds 5 seconds of penalty and spawns the wrong-pick effect.
 */
using UnityEngine;
using System;


public class GameTouch : MonoBehaviour
{
	
	public static bool objectSelected=false;
	public static GameObject objectvar;
	public static AudioSource audioSource = new AudioSource();

	public static int touchstate=0;
	public static Vector2 touchPos;
	public static Vector2 downPos;
	public static float timnestamp=0;
	
	protected TextureInfo textures;		
	protected int state=0;
	public static UnityEngine.Object coinParticle1;
	public static UnityEngine.Object wrongSelect;
	
	
	
	bool timeset=false;
	float  timestamp;
	/// <summary>
	/// Feedback is by scale only, applied to the shared objectvar rather than to this object. Hover
	/// and armed give 2.5, anything else gives 2. With no object recorded it does nothing.
	/// </summary>
	protected virtual void SetButtonTexture (ButtonState state)
    {
		if(objectvar==null)
		{
			return;
		}
			
			
		switch(state)
		{
			case ButtonState.normal:
				objectvar.transform.localScale  =new Vector3(2f,2f,1f);
				break;
			
			case ButtonState.hover:
				objectvar.transform.localScale  =new Vector3(2.5f,2.5f,1f);
				break;

			case ButtonState.armed:
				objectvar.transform.localScale  =new Vector3(2.5f,2.5f,1f);
				break;

			default:
				objectvar.transform.localScale  =new Vector3(2f,2f,1f);
				break;
				
		}
		
	}
	
	Vector3 position1;
	Vector3 target;
	public void Awake()
	{
		target = position1 = transform.position;
		// 3 matches no case in Update, so this object idles until touchstate is set to 0, 1 or 2.
		touchstate=3;
		
		if( Textures.sp!=null)
		{
			textures = Textures.sp.getTextureInfo(UnityEngine.Random.Range(0,Textures.max));
			renderer.material.mainTexture = Resources.Load(textures[ButtonState.normal],typeof(Texture)) as Texture;
			state =0;
			bool loadImage=false;
			
			if(GameStatic.taglistLoades!=null)
			{
				// Redraws until the first tag is not yet in the pool, so each call adds one
				// distinct tag. This needs more entries with distinct first tags than there are
				// calls.
				while(!loadImage)
				{
					if(!GameStatic.taglistLoades.Contains(textures.tags[0]))
					{
						GameStatic.taglistLoades.Add(textures.tags[0]);
						loadImage=!loadImage;
					}
					else
					{
						textures = Textures.sp.getTextureInfo(UnityEngine.Random.Range(0,Textures.max));
						
						renderer.material.mainTexture = Resources.Load(textures[ButtonState.normal],typeof(Texture)) as Texture;
						Debug.Log("Loading....");
						
					}
				}
			}
			else
			{
				Debug.Log("null rarry Gamestatic . taglistloader");
			}
			
		}
		else
		{
			// Textures has not awoken yet; Start tries again once every Awake has run.
			Debug.LogError("refrence not set");
		}
	}
	
	void Start()
	{
		if(textures==null)
		{
			this.Awake();
		}
	}
		
	/// <summary>
	/// state counts the stages of a pick: 1 after enter, 2 after down. Entering is ignored while
	/// any object is held.
	/// </summary>
	public virtual void OnMouseEnter ()
    {
		if(objectSelected)
		{
			return ;
		}
		objectvar = gameObject;
		state ++;
		if(state==1)
		{
       	 	SetButtonTexture (ButtonState.hover);
		}
				
		
	}
	/// <summary>
	/// Steps state back one stage per call. Normal scale and the end of the hold come only when
	/// state reaches 0.
	/// </summary>
	public virtual void OnMouseExit ()
    {
		if(!objectSelected)
		{
			return;
		}
		
		if(state >0)
		{
			state--;
		}
		if(state ==0)
		{	
       		SetButtonTexture (ButtonState.normal);
			objectSelected = false;
		}
	}
     
	
	/// <summary>
	/// Refuses a second press while any object is held. The armed scale applies only if enter
	/// already set state to 1.
	/// </summary>
	public virtual void OnMouseDown ()
    {
		if(objectSelected)
		{ return ;}
		objectSelected =true;
		state++;
		if(state==2)
		{
        	SetButtonTexture (ButtonState.armed);
			Debug.Log("Down="+textures.tags[0]);
		}
	}
	public virtual void OnMouseUp ()
    {
		if(!objectSelected)
		{
			return;
		}
		// Scoring happens only when the object is fully armed and the touch still lies over the
		// held object. Otherwise no score changes.
		if(state==2 && HitTest(touchPos))
		{
			mouseUp();
			Debug.Log(textures.tags[0]);
		}
		else
		{
			state--;
			if(state<0)
			{
				state=0;
			}
		}
		// Either way, scale and stage are reset for the next pick.
		SetButtonTexture (ButtonState.normal);
		state=0;
	}
	
	
	public void mouseUp()
	{
		if(objectSelected)
		{
			if(testTags())
			{
				GameStatic.score+=20;
				GameStatic.coinCount++;
			}
			else
			{
                // The effect appears 0.2 inch, that is Screen.dpi × 0.2 pixels, left of and above
                // the touch point.
                Instantiate(wrongSelect, Camera.main.ScreenToWorldPoint(
                                                                new Vector3(touchPos.x - Screen.dpi * 0.2f , 
                                                                            touchPos.y + Screen.dpi * 0.2f, 0)),
                                                                                        Quaternion.identity);
				GameStatic.score-=10;
				
			}
			
			objectSelected = false;
			touchstate=3;
			
		}
	}
	public bool  testTags()
	{
		int length=GameStatic.tags.Length;
		// A clock object always counts as correct. It takes 5 from pDuration, which GuiTextTime's
		// countdown subtracts, so the time left grows by 5 seconds.
		if(textures.tags[0].Equals("clock"))
		{
			GameStatic.pDuration-=5;
			this.Awake();
			return true;
		}
		for(int i=0;i<length;i++)
		{
			Debug.Log("i= "+ i+" "+GameStatic.tags[i]+" with="+textures.tags[0]);
		
			// Found targets are blanked instead of removed, so the array keeps its five slots and
			// GuiTextElement skips the empty ones.
			if(GameStatic.tags[i].Equals(string.Empty))
			{
				continue;
			}
			// Only the entry's first tag is compared.
			for(int j= 0; j<1;j++)
			{
				if(GameStatic.tags[i].Equals(textures.tags[j]))
				{
                    Instantiate(coinParticle1, Camera.main.ScreenToWorldPoint(
                                                                    new Vector3(touchPos.x ,touchPos.y , 0)),
                                                                                            Quaternion.Euler(270, 0, 0));
					// After blanking the slot, Awake rerolls this object's texture and adds its
					// new tag to the pool.
					GameStatic.tags[i]=string.Empty;
					Debug.Log("tagRemain:="+GameStatic.tagRemaining);
					this.Awake();
					return true;
				}
				
			}
			
		}
		state=0;
		touchstate=3;
		// A miss raises pDuration, taking 5 seconds off the countdown.
		GameStatic.pDuration+=5;
		return false;
	}
	
	
		
	/// <summary>
	/// A square test centred on the held object's screen position, or on this object's if none is
	/// held, with a half-side of 4% of screen height. At 1000 px high, the touch must fall strictly
	/// within 40 px on both axes.
	/// </summary>
	public bool HitTest(Vector2 touchPos)
	{
		Vector2 screenPos;
		if(objectSelected)
		{
			screenPos= Camera.main.WorldToScreenPoint(GameTouch.objectvar.transform.position);
		}
		else
		{
			screenPos= Camera.main.WorldToScreenPoint(transform.position);		
		}
		Vector2 objectScreenSize = new Vector2(Screen.height*0.08f/2,Screen.height*0.08f/2);
		bool flag = (((screenPos.x - objectScreenSize.x <touchPos.x) && 
						(screenPos.y- objectScreenSize.y <touchPos.y)) && 
							(screenPos.x + objectScreenSize.x >touchPos.x) && 
									(screenPos.y+ objectScreenSize.y >touchPos.y));
		
		if(flag&&!objectSelected)
		{Debug.Log("text="+textures.tags[0]);	Debug.Log("Hit true Test Tousch pos="+touchPos.ToString()+" size"+  (Screen.height *0.1f) +" screen ref obj pos= "+ screenPos.ToString()+"pos="+transform.position.ToString());}
		
		return flag;
		
	}
	
	
	
    
	  void Update()
    {	
		if(objectSelected &&state!=0)
		{Debug.Log("state="+state+"tag="+textures.tags[0]);}
		
		// Every GameTouch runs this switch on the same static touch data. In case 0, the first
		// object to find a hit takes the hold, and all later ones return early.
		switch(touchstate)
		{
			case 0:
					if(objectSelected)
					{
						return ;
					}
					
					if(HitTest(touchPos))
					{
					        // Clearing state first lets OnMouseEnter raise it to 1 and OnMouseDown
					        // to 2, so a hit arms at once.
					        state=0;
						OnMouseEnter();
						OnMouseDown();
						downPos = touchPos;
						
					}
					
					break;
				
				
				case 1:
					if(!objectSelected)
					{
						return;
					}
					
					if(!HitTest(touchPos))
					{
						OnMouseExit();
					}
					break;
				
				case 2:
					if(!objectSelected)
					{
						return;
					}
					if(objectSelected)
					{
						OnMouseUp();
					}
					break;
				
		}
		
		
	}
}
