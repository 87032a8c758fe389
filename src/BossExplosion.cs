/*
 * Defines an explosion that deals 100 damage by default. It collides only in IDLE, which is the
 * one state its setter accepts.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class BossExplosion : Explosion
{
	protected int collSize;

	protected float damageAmount = 100.0f;

	private static float explodeTime = 0.4f;
	private static float explodeFadeTime = 0.75f;
	private static float angleSpeed = 300.0f;
	private float alpha;

	private static float growScale = 40.0f;

	private static int fxMax = 32;

	public override float DamageAmount
	{
		get { return damageAmount; }
	}

	protected static SpriteSheet spriteSheet;

	public override STATES CurrentState
	{
		// Every assignment restarts currentStateTime at 0, even one that sets the same state
		// again. A state other than IDLE is stored first and then hits StateErrorAssert.
		set
		{
			currentState = value;
			currentStateTime = 0.0f;

			switch ( currentState )
			{
				case STATES.IDLE:
				{
					break;
				}

				default:
				{
					StateErrorAssert();
					break;
				}
			}
		}
	}

	public override bool CollisionOn()
	{
		return ( currentState == STATES.IDLE );
	}
}
