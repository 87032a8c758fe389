/*
 * Declares an enemy with a state machine, a gun, per-instance timers and counters, and static
 * tuning values shared by every instance. IsDead reports true only in the DEAD state.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
	/// <summary>
	/// Summary description for BulletLine.
	/// </summary>
	class BulletLine : Enemy
	{
		private const int animFramesPerSecond = 10;

  		private static SpriteSheet spriteSheet;
		private static SpriteAnimShared[] spriteAnimShared;
		private static float playSpeed;
		private static float animTimePerFrame;

		private float breathTime;
		private float currentStateTime;

		private STATES currentState;
		/// <summary>
		/// Read-only property; the state changes only through the field.
		/// </summary>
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
		/// DEAD is declared first, so an instance whose currentState was never assigned holds the
		/// default value 0 and reads as dead.
		/// </summary>
		private enum STATES
		{
			DEAD,
			DYING,

			IDLE,
			TURNING
		}

		private static int enemyMax;
		/// <summary>
		/// Static, so every BulletLine shares this one list.
		/// </summary>
		public static BulletLine[] enemyList;
		private bool beenOnScreen;

		private static float lifetime;

		private static float maxSpeed;
		private static float maxTurnFlySpeed;

		private float flyTime;
		private static float flyTimeAdd;
		private static float flyTimeBase;

		private float turnTime;
		private static float turnTimeAdd;
		private static float turnTimeBase;
		private float turnSpeed;
		private static int turnTimeMax;
		private int turnTimes;

		private static float dyingTime;

		private static float dieExplodeTime;
		private static int smallDieExplosionsMax;
		private int smallDieExplosionsCount;
		private float explodingTimer;

		private static int collSize;
		private Gun gun;
		public static float startGunRefireTime;
		public static float useGunRefireTime;

		public override bool IsDead()
		{
			return currentState == STATES.DEAD;
		}
	}
}
