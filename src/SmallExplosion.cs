using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

/// <summary>
/// Sets up a small explosion with two anim slots on a 49-wide cell, an fxMax of 100 and a shot
/// scale of 0.85.
/// </summary>
public class SmallExplosion : Explosion
{
	public SmallExplosion()
	{
		anims = new SpriteAnim[2];
		spriteAnimShared = new SpriteAnimShared[2];
		cellWidth = 49;
	}

	private static int fxMax = 100;
	private static float smallShotScale = 0.85f;
	protected static SpriteSheet spriteSheet;
}
