/*
 * An enemy kind with an enemyMax of 1 and a gun with refire timings. It has a spinning body and
 * gun, timers for breathing, fly-in and big attacks, glob fire counters and a dying explosion
 * count. It collides only while its health is above zero.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

namespace GameType1
{
	class PainBall : Enemy
	{
        const int animFramesPerSecond = 10;

        static SpriteSheet spriteSheet;
        static SpriteAnimShared[] spriteAnimShared;

        static float playSpeed;
        static float animTimePerFrame;

        float currentStateTime;

		static int enemyMax = 1;

		static float fightTime = 1.7f;
		static float gunExpandTime = 1f;

		float breathTime;
		float totalTime;

		static float flyInTime = 3.2f;

		static float maxSpeed = 15f;
		static float pushMag = 4f;

		static float minSpeed = 5f;

		static float flyOffSpeed = 15f;

		static float slowDownAcc = 4f;

        static float spinAttackMag = 40;
        float bodySpin;
        static float bodySpinMax = 720;

		#region Gun
		Gun gun;

		/// <summary>
		/// These gun, attack, glob, explosion, collision and threshold statics have no initializer
		/// here, so they hold 0, or null for the arrays, until assigned.
		/// </summary>
		public static float minGunRefireTime;
		public static float startGunRefireTime;
		static float endGunRefireTime;
		public static float useGunRefireTime;
		static float gunRefireTimeSub;

		int shotsFired;
		int shotsFiredMax;
		#endregion

		static float bigAttackTimeBase;
		static float bigAttackTimeAdd;
		float bigAttackTime;

		float gunAngle;
		float gunSpin;
		float gunSpinDir;
		static float gunSpinAdd;
		static float gunSpinMax;

		static float[] shootAngles;
		static float gunOfsDist;
		int gunIndex;

		//for globs
		static float frontGunRefireGlobTime;
		float frontGunRefireGlobTimer;
		int frontGunGlobMax;
		int frontGunGlobCount;

		static float dyingTime;

		#region Making Pieces
		static float dieExplodeTime;
		static int smallDieExplosionsMax;
		int smallDieExplosionsCount;
		float explodingTimer;
		#endregion

		static int collSize;

		#region Health Thresholds
		static float[] healthThresholds;

		int healthThresholdIndex;
		#endregion

		/// <summary>
		/// Health of exactly 0 turns collision off.
		/// </summary>
		public override bool CollisionOn()
		{
			if (health > 0)
			{
				return true;
			}

			return false;
		}

		void ResetBigAttack()
		{
			// Stops the gun from firing and clears the glob count; all other timers stay as they
			// are.
			gun.CanFire = false;
			frontGunGlobCount = 0;
		}

	}
}
