using UnityEngine;

public enum ButtonState { normal, hover, armed }
public class WrongSelect1 : MonoBehaviour {
	private Transform trans;
	private float initY;
	public float step = 0.5f;

	// Use this for initialization
	void Start () {
		trans = gameObject.transform;
		// Records the starting height once.
		initY = trans.position.y;
	}
	
	// Update is called once per frame
	void Update () {
		// Rises 0.05 per frame, so reaching 2.3 above start takes about 46 frames; speed depends
		// on frame rate, not time.
		if (trans.position.y < (initY+2.3)) {
						//当y轴坐标值小于初始值加上2.3时执行
						trans.position+=new Vector3(0,0.05f,0);
		} else {
			//当y坐标值达到初始值加上2.3时销毁该GameObject
			Destroy(trans.gameObject);
		}
	}
}
