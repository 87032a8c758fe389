/*
 * Declares a boss wheel that owns turrets. Setup stores its offset from its SpikeBoss and its spin
 * speed, and switches collision off for both the wheel and its turrets. The AllowColl setter later
 * switches both together. CollisionOn requires collision to be allowed and a state other than
 * DEAD.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
	/// <summary>
	/// Summary description for SpikeBossWheel.
	/// </summary>
	internal class SpikeBossWheel : TurretOwner
	{
		private const int animFramesPerSecond = 8;
		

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

		/// <summary>
		/// DEAD is 0, so a wheel whose state was never set reads as dead and has no collision.
		/// </summary>
		private enum STATES
		{
			DEAD,
			DYING,

			IDLE
		}

		private static int enemyMax;
		public static SpikeBossWheel[] enemyList;

		private float spinSpeed;

		private Gun gun;
		private static float gunRefireGlobTime;
		private float gunRefireGlobTimer;

		private static int gunGlobMax;
		private int gunGlobCount;

		private static int collSize;


		private SpikeBoss spikeBoss;
		public SpikeBoss SpikeBossAccess
		{
			get { return spikeBoss; }
			set { spikeBoss = value; }
		}

		private static float dyingTime;

		private static float dieExplodeTime;
		private static int smallDieExplosionsMax;
		private int smallDieExplosionsCount;
		private float explodingTimer;

		private Vector2 offsetPos;

		private bool allowColl;
		/// <summary>
		/// Writes both flags, so the wheel and its turrets switch together. The turret flag is
		/// exposed through TurretOwner.AllowTurretColl.
		/// </summary>
		public bool AllowColl 
		{ 
			set
			{
				allowColl = value;
				allowTurretColl = value;
			}
		}
		
		private int maxTurrets;
		private AttachTurret[] turrets;
		
		private int maxTurretsInner;
		private AttachTurret[] turretsInner;
		
		private int turretsAlive;
		private static int attackTurretCount;

		private static float[] healthThresholds;
		private int healthThresholdIndex;

		/// <summary>
		/// Overrides TurretOwner's default of true for turret collision. Collision stays off until
		/// AllowColl is set.
		/// </summary>
		public void Setup( Vector2 newOfs, float newSpinSpeed, SpikeBoss newBoss )
		{
			offsetPos = newOfs;
			spinSpeed = newSpinSpeed;
			spikeBoss = newBoss;
			allowColl = false;
			allowTurretColl = false;
		}

		public override bool CollisionOn()
		{
			if ( allowColl && currentState != STATES.DEAD )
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
