/*
 * Holds a blast-off effect tied to an owner through Owner. The constructor sets a 79-wide cell and
 * one shared anim slot.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class BlastOffEffect : GameObj
{
	public GameObj Owner
	{
		get { return owner; }
		set { owner = value; }
	}

	protected GameObj owner;

	public BlastOffEffect()
	{
		cellWidth = 79;
		spriteAnimShared = new SpriteAnimShared[1];
	}

	protected static SpriteSheet spriteSheet;
	protected static SpriteAnimShared[] spriteAnimShared;

	/// <summary>
	/// 0.5 / 16 = 0.03125 seconds per frame, which is 32 frames a second.
	/// </summary>
	protected float animTimePerFrame = 0.5f / 16.0f;
	protected float currentStateTime;
}
