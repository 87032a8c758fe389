/*
 * Sets up a small shot flash on a 31-pixel square cell with two anim slots, at 0.0625 seconds per
 * frame. fxMax is 64.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class PlayerSmallShootFlash : FlashObj
{
	public PlayerSmallShootFlash()
	{
		cellWidth = 31;
		cellHeight = cellWidth;
		animTimePerFrame = 0.0625f;
		anims = new SpriteAnim[2];
		spriteAnimShared = new SpriteAnimShared[2];
	}

	private static int fxMax = 64;
	private static float startScale = 0.7f;
	protected static SpriteSheet spriteSheet;
}
