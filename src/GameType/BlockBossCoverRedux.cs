/*
 * Keeps the state for one block boss cover enemy: bend angles, a gun with start and end refire
 * times, health thresholds, dying explosion counters and a per-instance animation offset. The
 * sprite sheet and shared anims are static, so every instance uses one table. Each instance picks
 * its own block of that table through animOffsetIndex. Collision follows health.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace GameType
{
    class BlockBossCoverRedux : Enemy
    {
        private const int animFramesPerSecond = 10;
        private float offsetAngle;

        private static float bendMax1 = 8.0f;

        /// <summary>
        /// Reads and writes bendAngle directly, with no clamping against bendMax1.
        /// </summary>
        public float BendAngle
        {
            get { return bendAngle; }
            set { bendAngle = value; }
        }
        public float BendAngleBase
        {
            get { return bendAngleBase; }
            set { bendAngleBase = value; }
        }
        private static float bendSpeed1 = 7.5f;
        private float bendTime = 0.0f;

        private float grownLength = 0.0f;

        private int tentacleIndex;

        public static float tentacleStartRadius = 4.0f;

        public static float tentacleRadius = 15.0f;
        private float posAngle = 0.0f;

        private float bendAngle = 0.0f;
        private float bendAngleBase = 0.0f;
        


        private static SpriteSheet spriteSheet;
        private static SpriteAnimShared[] spriteAnimShared;
        private static float playSpeed = 1.0f;
        private static float animTimePerFrame;

        //-----------------------
        //AI state time
        private float currentStateTime;
        private static int enemyMax = 8;


        private Gun gun;
        public static float startGunRefireTime = 0.7f;
        private static float endGunRefireTime = 0.30f;
        public static float useGunRefireTime = 0.03f;
        /// <summary>
        /// Works out to (0.7 - 0.30) / 12 ≈ 0.0333 s, so twelve such steps take the refire time
        /// from the start value to the end value. Static initializers run in text order, and both
        /// inputs are declared above this one, so they are already set when this is computed.
        /// Changing startGunRefireTime later does not recompute it.
        /// </summary>
        private static float gunRefireTimeSub    = (startGunRefireTime-endGunRefireTime)/12.0f;
        private int shotsFired;
        private int shotsFiredMax;

        //-----------------------
        private static float launchOfs = 120.0f;

        private static float dyingTime = 1.5f;
        private static float dieExplodeTime = 0.4f;
        private static int smallDieExplosionsMax = 4;
        private static int collSize;
        /// <summary>
        /// Seven fractions of full health, falling from 1.0 in equal steps of about 0.1556, down to
        /// about 0.0667.
        /// </summary>
        private static float[] healthThresholds = new float[]
        { 1.0f, 0.8444444f, 0.6888888f, 0.5333333f, 0.3777778f, 0.2222222f, 0.0666666f};
        //per half of cover, tuned to go with splut style
        
        private int healthThresholdIndex;
        private int smallDieExplosionsCount;
        private float explodingTimer;

        private int animOffsetIndex;

        private bool isLeft;

        /// <summary>
        /// Collides only while health is above zero, so zero or negative health turns collision
        /// off.
        /// </summary>
        public override bool CollisionOn()
        {
            return health > 0.0f;
        }

        /// <summary>
        /// Adds this instance's offset to the requested index, so callers pass an index relative to
        /// their own block; for example, index 2 with an offset of 5 plays anim 7.
        /// </summary>
        private void PlayAnimCover(int newAnimIndex, float newPlaySpeed)
        {

            PlayAnim(newAnimIndex + this.animOffsetIndex, newPlaySpeed);
        }
    }
}
