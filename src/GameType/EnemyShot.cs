/*
 * Enemy projectile with two states. It dies on hitting anything, when damage brings health to 0 or
 * below, or when DieFromCashFlash is called. IsDead reports the DEAD state.
 */
using Microsoft.Xna.Framework;

namespace GameType
{	
	/// <summary>
	/// Summary description for EnemyShot.
	/// </summary>
	public class EnemyShot : Shot
	{
		protected enum ANIMS
		{
			IDLE,
			IDLE2,
			IDLE_BOMB,
			
			MAX
		}

		public enum STATES
		{
			IDLE,
			DEAD
		}

		protected const int animFramesPerSecond = 8;

  		protected static SpriteSheet spriteSheet;
		protected static SpriteAnimShared[] spriteAnimShared;
		protected static float playSpeed;
		protected static float animTimePerFrame;

		protected float currentStateTime;

		protected STATES currentState;
		/// <summary>
		/// Unlike Explosion's setter, this one does not reset currentStateTime.
		/// </summary>
		public virtual STATES CurrentState { get { return currentState; } set { currentState = value; } }

		protected float lifetime;
		protected float moveSpeed;
		protected int collSize;


		public override void HittingObj( GameObj objHit, DamageInfo deliveredDamage, int newPlayerIndex )
		{
			CurrentState = STATES.DEAD;
		}

		public override void TakeDamage( DamageInfo damage )
		{
			// A dead shot ignores further damage, including the base handling.
			if ( !IsDead() )
			{
				base.TakeDamage( damage );
				// Damage is scaled by Enemy's modifier for the damage's player pad index. For
				// example, 10 damage with a modifier of 1.5 removes 15 health.
				health -= damage.DamageAmount * Enemy.GetShipDamageMod( game, damage.PlayerPadIndex );
				if ( health <= 0 )
					CurrentState = STATES.DEAD;
			}
		}

		public void DieFromCashFlash()
		{
			CurrentState = STATES.DEAD;
		}

		public override bool IsDead()
		{
			return currentState == STATES.DEAD;
		}
	}
}
