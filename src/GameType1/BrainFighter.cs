/*
 * An enemy kind with a gun, a turn angle and a turned flag, a total time, and a dying explosion
 * count and timer. Its lifetime, speed, turn limits, gun and fire timings and collision size are
 * statics shared by every fighter. It takes collisions only while its health is above zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;

namespace GameType1
{
    class BrainFighter : Enemy
    {
        const int animFramesPerSecond = 6;

        static SpriteSheet spriteSheet;
        static SpriteAnimShared[] spriteAnimShared;

        static float playSpeed;
        static float animTimePerFrame;
    
        float currentStateTime;

        static int enemyMax = 4;

        static float lifetime = 5f;
        static float maxSpeed = 11f;

        /// <summary>
        /// turnAngle belongs to each fighter, while turnAngleMax and turnSpeed apply to all of
        /// them.
        /// </summary>
        float turnAngle;
        static float turnAngleMax = 85f;
        static float turnSpeed = 1000f;

        bool hasTurned;

        Gun gun;

        static float launchOfs = 8f;

        public static float startGunRefireTime = 0.5f;
        public static float useGunRefireTime = 0f;

        static float shootFakeTime = 0.5f;
        static float shootRealTime = 0.7f;

        float totalTime;

        static float dyingTime;

        #region Making Pieces
        //Making Big Pieces
        static float dieExplodeTime = 0.15f;
        static int smallDieExplosionsMax = 29;
        int smallDieExplosionsCount;
        float explodingTimer;
        #endregion

        static int collSize = 12;

		/// <summary>
		/// Health at 0 or below returns false, so a fighter at zero health no longer collides.
		/// </summary>
		public override bool CollisionOn()
		{
			if (health > 0)
			{
				return true;
			}

			return false;
		}
   
 
    }
}
