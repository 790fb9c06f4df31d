using UnityEngine;

/// <summary>
/// Fills SpriteGamePlay's row. Its Awake runs after Textures' and GameStatic's, by scene order, and
/// makes TotalObjects copies of the item prefab, so GameStatic.Start finds their tags pooled.
/// </summary>
public class SpriteLoader : MonoBehaviour
{
	/// <summary>
	/// SpriteTouch places items 1.3 apart from -12 and wraps past 29, so the row holds 33 items
	/// without two on one spot.
	/// </summary>
	public static int TotalObjects = 33;
	public GameObject item;

	void Awake()
	{
		for (int i = 0; i < TotalObjects; i++)
		{
			Instantiate(item, transform.position, Quaternion.identity);
		}
	}
}
