/*
 * Sets up a small shot hit effect on a 31-pixel square cell with four anim slots, at 16 frames a
 * second. fxMax is 16.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class PlayerSmallShootHit : FlashObj
{
	public PlayerSmallShootHit()
	{
		cellWidth = 31;
		cellHeight = cellWidth;
		animTimePerFrame = 0.0625f;
		anims = new SpriteAnim[4];
		spriteAnimShared = new SpriteAnimShared[4];
	}

	private static int fxMax = 16;
	private static float startScale = 0.7f;
	protected static SpriteSheet spriteSheet;
}
