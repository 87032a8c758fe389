/*
 * Sets up a beam hit effect on a 127-pixel square cell with two anim slots. It steps every 0.0625
 * seconds, which is 16 frames a second.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class PlayerBeamShootHit : FlashObj
{
	public PlayerBeamShootHit()
	{
		cellWidth = 127;
		cellHeight = cellWidth;
		animTimePerFrame = 0.0625f;

		anims = new SpriteAnim[2];
		spriteAnimShared = new SpriteAnimShared[2];
	}

	private static int fxMax = 16;
	protected static SpriteSheet spriteSheet;
}
