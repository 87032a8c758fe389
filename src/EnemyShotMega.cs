/*
 * Defines a large enemy shot. In IDLE it plays anim 0 at speed 12, and it turns collision off
 * while its current anim has index 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class EnemyShotMega : EnemyShot
{
	public override STATES CurrentState
	{
		set
		{
			currentState = value;
			currentStateTime = 0.0f;

			switch ( currentState )
			{
				case STATES.IDLE:
				{
					PlayAnim( 0, 12.0f );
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
		// A null currentAnim counts as colliding, so the shot can hit before any anim has been
		// played, as long as the base check allows it.
		return ( base.CollisionOn() && ( currentAnim == null || currentAnim.AnimIndex != 1 ) );
	}

	private static int shotMax = 16;

	protected static SpriteSheet spriteSheetMega;
	protected float moveSpeedAlt1 = 0.0f;
}
