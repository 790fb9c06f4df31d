/*
 * Plays a sprite sheet animation by picking a cell from elapsed time on each physics step, then
 * offsetting and scaling the material's main texture so only that cell shows.
 */
using UnityEngine;

public class AnimateTexture : MonoBehaviour
{
	public int colCount;
	
	public int rowCount;
	
	public int rowNumber;
	
	public int colNumber;
	
	public int totalCells;
	
	public int fps;
	
	public Vector2 offset;
	
	public AnimateTexture ()
	{
		this.colCount = 4;
		this.rowCount = 4;
		this.totalCells = 4;
		this.fps = 10;
	}

	public virtual void FixedUpdate ()
	{
		SetSpriteAnimation(colCount, rowCount, rowNumber, colNumber, totalCells, fps);
	}

	public virtual void SetSpriteAnimation (int colCount, int rowCount, int rowNumber, int colNumber, int totalCells, int fps)
	{
		// Frame count wraps at totalCells: at 10 fps, 0.25 s gives index 2, so column 2 of row 0.
		int index = (int) (Time.time * fps);
		index %= totalCells;
		Vector2 size = new Vector2(1f / colCount, 1f / rowCount);
		int column = index % colCount;
		int row = index / colCount;
		// Y counts down from the top row: with 4 rows, row 0 gives 0.75.
		offset = new Vector2((column + colNumber) * size.x, (1f - size.y) - (row + rowNumber) * size.y);
		renderer.material.SetTextureOffset("_MainTex", offset);
		renderer.material.SetTextureScale("_MainTex", size);
	}
}
