/*
 * Makes a ripple spread from a click through all wave objects. OnMouseUp records the click's world
 * point and time and sets isWave. In a first pass, each Update counts through the shared
 * objectCounter and resets that object's state. In a second pass, each object stores its distance
 * and direction from the click. A front then expands at waveSpeed units per second. When the front
 * reaches an object, the object swings along its direction with a shrinking, sign-flipping
 * amplitude and then snaps home. startedCounter tracks how many objects are swinging, and new
 * clicks are ignored until it returns to zero.
 */
using UnityEngine;

// ocillator
public class Testing01_Wave : MonoBehaviour {



    static int objectCounter=0;
    static int startedCounter=0;


    // touchPosition
    static Vector3 downBegin;
    // time when touch
    static float beginTime;

    static float waveSpeed = 7;
	
	// inverse of narrower of wave spread
	static float range = 15;


    public static bool isWave;


    // tell if itshouldary hit have done doing its job
    public static bool statReset=false;

    int index;
	
	// Use this for initialization
    Transform t;
    float dist;


    Vector3 begin,direction;
    bool isMoveing = false;

    bool isBeginSet = false;
    bool isMovingSet = false;

    int counter = 0;
    void Start  () 
    {
       
        t =transform;
    
	
		
	}
	
	// Update is called once per frame
	void Update () 
    {
        // The reset pass ends only after objectCounter passes SpriteLoader.TotalObjects; until
        // then Update returns early.
        if ( isWave && !statReset)
        {
			objectCounter++;
			if(objectCounter <= SpriteLoader.TotalObjects)
			{
				isMoveing = false;
				isBeginSet = false;
				isMovingSet = false;
				dist = counter = 0;
			}
			else
			{
				objectCounter= 0;
				statReset =true;
			}
			
             return;
        }

        if( isWave && !isBeginSet)
        {
			direction = (t.position-downBegin);
			direction = direction.normalized;
            dist = Vector3.Distance(downBegin ,t.position);
        
            begin = t.position;
           
            isMoveing = false;
            isMovingSet = false;
            isBeginSet = true;
			index= objectCounter;
			if(index == 80){
				Debug.Log("st="+t.position);
			}
			objectCounter++;
			// Once every object has taken its measurements, isWave is cleared, so the next click
			// starts the cycle again.
			if(  objectCounter  == SpriteLoader.TotalObjects )
			{
				objectCounter =0;
				isWave = false;
			}
        }

        if (isBeginSet && !isMovingSet)
        {
            
             // The front's radius grows with time since the click. An object starts moving when
             // the radius is within 0.5 units of its distance.
             float waveDist = waveSpeed * (Time.time - beginTime);
            if (waveDist > dist-0.5f && waveDist < dist+0.5f)
            {
              
                isMoveing = true;
                isMovingSet = true;
                startedCounter++;

                // Distance becomes swing amplitude, falling linearly: distance 5 gives 3 - 5*3/15
                // = 2, and distance 15 gives 0.
                dist = 3 - dist * 3 / range;

            }
			
			// After 2 seconds the front is 14 units out; an object that has not been reached by
			// then stops waiting.
			if(waveDist > waveSpeed*2)
			{
				isMovingSet =true;
				
			}
			
           
       }

        if (!isMoveing)
            return;

        // The swing ends when the amplitude drops below 0.3, and the object snaps back to its rest
        // position.
        if (Mathf.Abs(dist) < 0.3f)
        {
			t.position = begin;
			if(index == 80){
				Debug.Log("end="+t.position);
			}
			startedCounter--;
            isMoveing = false;
            isBeginSet = false;
            isMovingSet = false;
            return;
        }

        t.position = Vector3.MoveTowards(t.position, begin + dist * direction, 0.1f);

        // counter++ > 10 is true on every 12th frame, so the amplitude is re-checked at that
        // interval.
        if (counter++ > 10)
        {
            counter = 0;
            updateDist();
        }

      
       
	
	}

    void OnMouseUp()
    {
        if (GameStatic.isPause || startedCounter!=0)
            return;

		statReset =false;

        objectCounter = 0;

        beginTime = Time.time;
        isWave =true;
        downBegin = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,
                                                        Input.mousePosition.y, 0));
    }

    void updateDist()
    {
        float cDist= Vector3.Distance(t.position, begin + dist * direction) ;

        if (cDist < 1)
        {
            // Near the target, the amplitude is reversed and halved: 2 → -1 → 0.5 → -0.25, after
            // which the 0.3 test stops the motion.
            dist = (-0.5f) * dist;
        }
		
    }
}
