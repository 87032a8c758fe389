/*
 * Defines an enemy part that never collides and ignores all damage. It keeps only static animation
 * settings and its own state timer.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

class CatAnimPart : Enemy
{
	private const int animFramesPerSecond = 8;

	private static SpriteSheet spriteSheet;
	private static SpriteAnimShared[] spriteAnimShared;
	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;

	private float currentStateTime;

	private static int enemyMax = 1;

	public override bool CollisionOn()
	{
		return false;
	}

	/// <summary>
	/// The body is empty and the base is not called, so damage passed here changes nothing on this
	/// object.
	/// </summary>
	public override void TakeDamage( DamageInfo damage )
	{
	}
}
