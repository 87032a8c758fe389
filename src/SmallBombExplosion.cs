/*
 * Defines a bomb blast shot that plays anim 0 at speed 12 in IDLE and collides only during a short
 * window of frames.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class SmallBombExplosion : EnemyShot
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
	 	// Only frames 1 and 2 pass, and never once the shot is dead. currentAnim is read here, so
	 	// it must be set before this is called.
	 	if (!IsDead() && currentAnim.CurrentFrame > 0 && currentAnim.CurrentFrame < 3)
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	private static int shotMax = 50;

	protected static SpriteSheet spriteSheetBomb;

	protected float moveSpeedTwoBlob = 0.0f;
}
