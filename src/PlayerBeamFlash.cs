using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

/// <summary>
/// Sets up a beam flash effect on a 127-pixel square cell with two anim slots. At 0.0625 seconds
/// per frame it runs 16 frames a second.
/// </summary>
public class PlayerBeamFlash : FlashObj
{
	public PlayerBeamFlash()
	{
		cellWidth = 127;
		cellHeight = cellWidth;
		animTimePerFrame = 0.0625f;
		anims = new SpriteAnim[2];
		spriteAnimShared = new SpriteAnimShared[2];
	}

	private static int fxMax = 16;
	private static float startScale = 0.7f;
	protected static SpriteSheet spriteSheet;
	private bool isGhost;
}
