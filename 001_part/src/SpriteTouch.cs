/*
 * Gives each clickable sprite its own texture, positions it, and scores it when the player clicks
 * it. Awake picks a texture entry whose first tag is not yet in GameStatic.taglistLoades and
 * registers that tag. The first Update attaches the renderer and collider, places the sprite from
 * a shared static x position, and draws a random scale. A press followed by a release over the
 * object runs performTest. That uses testTags to reward a tag match or penalise a miss, and
 * re-runs Awake to swap in a fresh sprite after a hit.
 */
using UnityEngine;

public class SpriteTouch : MonoBehaviour 
{
    TextureInfo textures;  // these textures are something we classify by tags
	Sprite sprite;    // the sprite load from tag



    /************** variable use by property ***********/
    bool isSet;
    /// <summary>
    /// Base scale drawn once per object; every frame the object is drawn at this size, or 1.3 times
    /// it while selected.
    /// </summary>
    float t;


    /************glow and Popes prefebs **************/
    public static int startindex=0;
    public static UnityEngine.Object coinParticle1;
    public static UnityEngine.Object wrongSelect;


    /*********** store touch position**************/

    static Vector3 touch;

   
    

    /************ for sound ****************/
    public static AudioSource audioSource;  // clickclip



    bool isSelected;
    Transform trans;

    void Awake()
    {
        if (Textures.sp == null) {
            Debug.LogError("refrence not set");
        }
        int ind = startindex++;
	     textures = Textures.sp.getTextureInfo(ind);  // try to get unique texture info
         sprite= (Sprite) Resources.Load(textures[ButtonState.normal],typeof(Sprite));  // load a normal sprite

        bool flag = false;
        if (GameStatic.taglistLoades != null) {

            // Keeps drawing random indexes in [0, Textures.max) until the entry's first tag is not
            // already registered. Only tags[0] is checked for uniqueness.
            while (!flag) {
                if (!GameStatic.taglistLoades.Contains(textures.tags [0])) 
                {
                    GameStatic.taglistLoades.Add(textures.tags [0]);
                    flag = true;
                } else {

                    ind=Random.Range(0,Textures.max);
                    textures = Textures.sp.getTextureInfo(ind);  // try to get unique texture info
                    sprite= (Sprite) Resources.Load(textures[ButtonState.normal],typeof(Sprite));  // load a normal sprite
                }

            }

            if(sprite == null){
                Debug.Log("not loaded sprite");
            }

        } else {

            Debug.Log("null arry Gamestatic . taglistloader");
        }


	}

	// Use this for initialization
	void Start () {
		trans=transform;
	}
	
	// Update is called once per frame
	void Update () {

	
		// Runs once per object on its first Update, after Start has cached trans.
		if (!isSet)
        {
			gameObject.AddComponent<SpriteRenderer>();
			SpriteRenderer spr = (SpriteRenderer)gameObject.renderer;
			
		    spr.sprite=sprite;   /* set already loaded sprite*/



            isSet = true;

			// posX is static, so each object takes the current slot and then advances it by 1.3.
			// From -12 this gives -12, -10.7, …, 28.3, 29.6. After 29.6 the value exceeds 29 and
			// the next object starts again at -12.
			trans.position = new Vector3(posX,4,transform.position.z);



            if (posX <= 29)
                posX = posX + 1.3f;
            else
                posX = -12;

            // In select mode 1 the scale range is slightly lower, 0.52–0.72 instead of 0.55–0.75.
            if(Textures.selectMode==1)
                t = Random.Range(0.52f, 0.72f);
            else
                t = Random.Range(0.55f, 0.75f);

            trans.localScale = new Vector3(t, t, 1);

		    gameObject.AddComponent<CircleCollider2D>();

        
		}

        // After 1.5 seconds of level time the body is made kinematic, so physics no longer moves
        // it from where it settled.
        if (Time.timeSinceLevelLoad > 1.5f) {
            gameObject.rigidbody2D.isKinematic =true;
		}
		
		// Scale is rebuilt from t every frame, so deselecting restores the normal size without
		// storing the old scale.
		if (isSelected) {
			 trans.localScale = new Vector3(t * 1.3f, t*1.3f);
		
		}
		else
		{
			trans.localScale= new Vector3(t, t);
		}
        
    }
	
	

	static float posX =-12f;
    void OnMouseDown()
    {
        if (GameStatic.isPause)
            return;

        isSelected = true;
    }

    /// <summary>
    /// Dragging off the collider cancels the selection, so a release elsewhere does not count as a
    /// click.
    /// </summary>
    void OnMouseExit()
    {
        if (GameStatic.isPause)
            return;
        if (isSelected)
            isSelected = false;
    }

    void OnMouseUp()
    {
        if (GameStatic.isPause)
            return;
        touch = Input.mousePosition;
        if (isSelected)
        {
            isSelected = false;
            																		  
            if(GameStatic.isSound)
                audioSource.audio.Play();
        
            performTest();
        }
    }

   
    // run when object is clicked 
    void performTest()
    {



        // A hit is worth 20 points and 2 coins.
        if (testTags())
        {
            GameStatic.score = GameStatic.score + 20;
            GameStatic.coinCount = GameStatic.coinCount + 2;
		
		
        }
        else
        {
            Instantiate(wrongSelect, 
                        new Vector3(trans.position.x - 0.02f,trans.position.y- 0.02f,-1),
                        Quaternion.identity);

        }

	

        if (GameStatic.score >= 100)
        {
           

        }

    }
	
	public bool testTags()
    {


        // A sprite whose first tag is "clock" always counts as a hit, takes 5 off pDuration and is
        // replaced by a new sprite.
        if (textures.tags[0].Equals("clock"))
        {
            GameStatic.pDuration = GameStatic.pDuration - 5;

            // Awake takes the next startindex value and registers the new tag. The old tag stays
            // in taglistLoades.
            Awake();
            SpriteRenderer spr = (SpriteRenderer)gameObject.renderer;

            spr.sprite = sprite;   /* set already loaded sprite*/

            return true;

        }


        
        // Compares every non-empty target tag with every tag of this texture; the first match ends
        // the search.
        for (int i = 0; i < GameStatic.tags.Length; i++)
        {
            if (GameStatic.tags[i].Equals(string.Empty))
                continue;
            
            for (int j = 0; j < textures.tags.Length; j++)
            {
                if (GameStatic.tags[i].Equals(textures.tags[j]))
                {

                    Instantiate(coinParticle1, trans.position,
                             Quaternion.Euler(270, 0, 0));

                       
                    // Blanking the slot stops the same target from scoring twice, because the
                    // outer loop skips empty slots.
                    GameStatic.tags[i] = string.Empty;


                    Awake();
                    SpriteRenderer spr = (SpriteRenderer)gameObject.renderer;

                    spr.sprite = sprite;   /* set already loaded sprite*/



                    return true;

                }
            }
        }

        // A miss adds 5 to pDuration.
        GameStatic.pDuration = GameStatic.pDuration + 5;

        return false;

        }

   
    }
