using UnityEngine;

/// <summary>
/// The score screen. Textures raises isStart when the screen opens; it then shows the round's
/// score on its TextMesh and clears isStart.
/// </summary>
public class ScoreMain : MonoBehaviour
{
	public static bool isStart = false;

	void Update()
	{
		if (isStart)
		{
			GetComponent<TextMesh>().text = "Score: " + GameStatic.score;
			isStart = false;
		}
	}
}
