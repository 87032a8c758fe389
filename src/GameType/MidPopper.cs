/*
 * Holds tuning for a mid enemy capped at six instances. It covers speeds from 60 to 110, a fly-off
 * speed, a slowing acceleration, a gun whose refire time runs from 0.7 toward 0.30 with a 0.15
 * minimum, shot counts, and dying explosion timing. It collides only while health is above zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace GameType
{
    class MidPopper : Enemy
    {
        private const int animFramesPerSecond = 10;
        private static SpriteSheet spriteSheet;
        private static SpriteAnimShared[] spriteAnimShared;
        private static float playSpeed = 1.0f;
        private static float animTimePerFrame;

        //-----------------------
        //AI state time
        private float currentStateTime;
        private static int enemyMax = 6;

        private static float flytime = 0.03f;

        //-----------------------
        private static float maxSpeed = 110.0f;
        private static float minSpeed = 60.0f;
        private static float flyOffSpeed = 240.0f;
        /// <summary>
        /// Negative, so applying it reduces speed.
        /// </summary>
        private static float slowDownAcc = -80.0f;
       

        private Gun gun;
        public static float minGunRefireTime = 0.15f;
        public static float startGunRefireTime = 0.7f;
        private static float endGunRefireTime = 0.30f;
        public static float useGunRefireTime = 0.03f;
        /// <summary>
        /// Works out to (0.7 - 0.30) / 12 ≈ 0.0333 s; both inputs are declared above, so they are
        /// set when this is computed.
        /// </summary>
        private static float gunRefireTimeSub    = (startGunRefireTime-endGunRefireTime)/12.0f;
        private int shotsFired;
        private int shotsFiredMax;

        //-----------------------
        

        private static float dyingTime = 1.5f;
        private static float dieExplodeTime = 0.4f;
        private static int smallDieExplosionsMax = 4;
        private static int collSize;
        private int smallDieExplosionsCount;
        private float explodingTimer;

        /// <summary>
        /// Collides only while health is above zero.
        /// </summary>
        public override bool CollisionOn()
        {
            return health > 0.0f;
        }
    }
}
