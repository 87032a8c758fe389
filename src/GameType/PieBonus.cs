/*
 * Declares a bonus enemy with a state machine, per-instance scoring and timing fields, and static
 * tuning values shared by every instance. Collision stays on while health is above 0, and IsDead
 * reports the DEAD state.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
	internal class PieBonus : Enemy
	{
		private const int animFramesPerSecond = 10;
		

		private static SpriteSheet spriteSheet;
		private static SpriteAnimShared[] spriteAnimShared;
		private static float playSpeed;
		private static float animTimePerFrame;

		private float currentStateTime;

		private STATES currentState;
		private STATES CurrentState
		{
			get { return currentState; }
		}

		private enum ANIMS
		{
			IDLE,
			
			MAX
		}

		/// <summary>
		/// DEAD is 0, so an instance whose state was never set reads as dead.
		/// </summary>
		private enum STATES
		{
			DEAD,
			DYING,
			FLY_IN,
			EXPAND,
			IDLE,
			FLY_OFF
		}

		private static int enemyMax;
		/// <summary>
		/// Static, so every PieBonus shares this one list.
		/// </summary>
		public static PieBonus[] enemyList;
		private float totalTime;
		private static float fightTime;
		private bool firstDamage;
		private bool givesOut1UPS ;
		private static  float flyInTime;	
		private static float maxSpeed;
		private static float pushMag;
		private static  float minSpeed;
		private static float flyOffSpeed;
		private static float slowDownAcc;
		private float bodySpin;

		private static float bodySpinMax;
		
		private static float dyingTime;

		private static float dieExplodeTime;
		private static int smallDieExplosionsMax;
		private int smallDieExplosionsCount;
		private float explodingTimer;

		private static int collSize;

		private static float[] healthThresholds;
		private int pointMult;
		private int pointAdd;	
		private int pointBase;	
	
		/// <summary>
		/// Collision follows health, not state. An instance at 0 health stops colliding even if
		/// currentState is not yet DEAD.
		/// </summary>
		public override bool CollisionOn()
		{
			if ( health > 0 )
				return true;
			else
				return false;
		}
	
		public override bool IsDead()
		{
			return currentState == STATES.DEAD;
		}
	}
}
