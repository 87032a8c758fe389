/*
 * Holds a beam effect that can point at an owning GameObj through Owner. The constructor sets a
 * 799 by 127 cell and makes one shared anim slot and one anim slot.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class BeamEffect : GameObj
{
	public GameObj Owner
	{
		get { return owner; }
		set { owner = value; }
	}

	private static int fxMax = 32;
	protected GameObj owner;

	public BeamEffect()
	{
		cellWidth = 799;
		cellHeight = 127;
		// These are integer halves less a margin of 10: 127/2 - 10 = 53 and 799/2 - 10 = 389. They
		// replace the 128 and 384 from the field initializers, which run before the constructor
		// body.
		collHeight = cellHeight/2 - 10;
		collWidth = (cellWidth/2) - 10;

		spriteAnimShared = new SpriteAnimShared[1];
		anims = new SpriteAnim[1];
	}

	protected static SpriteSheet spriteSheet;
	protected static SpriteAnimShared[] spriteAnimShared;

	protected float animTimePerFrame = 1.0f / 12.0f;
	protected float currentStateTime;

	private static float beamAlpha = 0.5f;

	private int cellHeight = 127;
	private int collHeight = 128;
	private int collWidth = 384;
}
