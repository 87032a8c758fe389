/*
 * Holds tuning for a single intro cloud enemy. It covers spin added per hit up to a cap, the speed
 * and acceleration of a suck that starts after a set time, an alpha that runs from 1.0 to 0.65,
 * and a base scale with a start amount added. It collides while it has health but is left out of
 * player-shot collision.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    class CloudIntro : Enemy
    {
        private const int animFramesPerSecond = 4;
        private static SpriteSheet spriteSheet;
        private static SpriteAnimShared[] spriteAnimShared;
        private static float playSpeed = 1.0f;
        private static float animTimePerFrame;

        //-----------------------
        //AI state time
        private float currentStateTime;
        private static int enemyMax = 1;
        private float totalTime;

       
        private bool insideScreen = false;       //true when I don't want to get killed going off edge

        //-----------------------
        private float bodySpin;
        /// <summary>
        /// Upper bound on bodySpin; hitSpin is added for each hit dealt.
        /// </summary>
        private static float bodySpinMax = 30.0f;
        private static float hitSpin = 18.0f; //spin for each hit dealt
        private static float hitSpeedXStart = 1.0f;
        private static float hitSpeedX = 10.0f;

        /// <summary>
        /// suckSpeed and suckAcc go with suckStartTime below, which is 4 seconds.
        /// </summary>
        private static float suckSpeed = 200.0f;
        private static float suckAcc = 120.0f;

		private static float suckStartTime = 4.0f;
        private static float dyingTime = 0.8f;
        //-----------------------
        //movement
        //-----------------------
        //collisions
        //-----------------------
        private static int collSize;
        private float alpha;
        /// <summary>
        /// Alpha runs between startAlpha 1.0 and endAlpha 0.65.
        /// </summary>
        private static float startAlpha = 1.0f;
        private static float endAlpha = 0.65f;
        private static float startScaleAdd = 0.1f;

        private static float startScaleBase = 1.0f;

        /// <summary>
        /// Collides only while health is above zero.
        /// </summary>
        public override bool CollisionOn()
        {
            return health > 0.0f;
        }

        /// <summary>
        /// Returns false whatever the health, so player shots are kept out even while CollisionOn
        /// is true.
        /// </summary>
        public override bool CollisionOnPlayerShots()
        {
            return( false);
        }

        
    }
}
