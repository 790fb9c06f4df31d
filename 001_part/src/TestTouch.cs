/*
 * Sets the shared pause flag when Escape is held and pans this object horizontally from touch or
 * mouse drags. Each touch also writes its position and phase into GameTouch: state 0 on begin, 1
 * on a move, 2 on end. Movement counts only once the pointer has gone more than 25 pixels from
 * where it went down. Each step is the drag delta times a negative speed, and it is applied only
 * if the new x stays between -3.2 and 21.8.
 */
using UnityEngine;

public class TestTouch : MonoBehaviour 
{

	// Use this for initialization
	
    protected Vector3 beginPosition;
    Vector3 lastPosition;
    /// <summary>
    /// Negative, so a drag to the right moves the object left: 10 pixels gives -0.9 units.
    /// </summary>
    private float moveSpeed = -0.09f;

    void Start()
    {
       
    }

    void FixedUpdate()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            GameStatic.isPause = true;
           
        }
        

    }
	// Update is called once per frame
	
	void Update () 
	{
	    if (Input.GetKey(KeyCode.Escape))
        {
            GameStatic.isPause = true;
            
        }


        // Full Touch Control
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                switch (touch.phase)
                {
                    case TouchPhase.Began:
                        GameTouch.touchPos = touch.position;
                        beginPosition = touch.position;
                        GameTouch.touchstate = 0;
                        GameTouch.timnestamp = Time.time;
                        break;
                    case TouchPhase.Moved:
                        // The squared distance is compared with 625, which is 25 pixels without a
                        // square root. Smaller movements are treated as part of a tap and do not
                        // pan.
                        if (Vector3.SqrMagnitude((Vector3)touch.position - beginPosition) > 25 * 25)
                        {
                            GameTouch.touchPos = touch.position;
                            GameTouch.touchstate = 1;

                            // A step that would leave the open range (-3.2, 21.8) is dropped
                            // entirely rather than clamped, so the object can stop just short of
                            // an edge.
                            if (transform.position.x + (touch.deltaPosition.x * moveSpeed) > -3.2)
                            {
                                if (transform.position.x + (touch.deltaPosition.x * moveSpeed) < 21.8)
                                    transform.position = transform.position + new Vector3
                         (touch.deltaPosition.x * moveSpeed, 0, 0);
                            }
                        }
                        
                        break;
                    case TouchPhase.Ended:
                        GameTouch.touchPos = touch.position;
                        GameTouch.touchstate = 2;
                        break;
                    

                }
            }
        }
	
	}


    void OnMouseDown()
    {
     
        // Resetting lastPosition here makes the first drag step start from the press point.
        Vector3 mousePosition = Input.mousePosition;
        beginPosition = mousePosition;
        lastPosition = mousePosition;

   }

    void OnMouseUp()
    {
    }

    void OnMouseDrag()
    {
        Vector3 mousePosition = Input.mousePosition;
        // The step is the mouse's movement since the last frame times moveSpeed, as touches use
        // deltaPosition.
        float x = mousePosition.x - lastPosition.x;
        lastPosition = mousePosition;
        // lastPosition is updated before this test, so motion made inside the 25-pixel zone is
        // discarded rather than applied later.
        if (Vector3.SqrMagnitude(mousePosition - beginPosition) > 25 * 25)
        {
            GameTouch.touchPos = mousePosition;
            GameTouch.touchstate = 1;

            if (transform.position.x + ( x * moveSpeed) > -3.2)
            {
                if (transform.position.x + (x * moveSpeed) < 21.8)
                    transform.position = transform.position + new Vector3
         (x * moveSpeed, 0, 0);
            }
        }
    }

   
}
