/*
 * Sets up a single up-arrow effect (fxMax of 1) on a 149 by 49 cell with one anim slot. It also
 * keeps wave motion and timing values.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class WatchArrowUp : FlashObj
{
	public WatchArrowUp()
	{
		cellWidth = 149;
		cellHeight = 49;

		anims = new SpriteAnim[1];
		spriteAnimShared = new SpriteAnimShared[1];
	}

	private static int fxMax = 1;
	/// <summary>
	/// Public and static, so every user reads the same offset of 18.
	/// </summary>
	public static float WatchArrowUpOffsetY = 18.0f;
	protected static SpriteSheet spriteSheet;

	private float waitTime = 1.0f;
	private float waveMoveSize = 5.0f;
	private float waveMoveTime = 5.0f;
	private static float arrowTime = 2.0f;
}
