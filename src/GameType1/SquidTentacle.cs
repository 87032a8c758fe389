/*
 * A tentacle enemy kind with a bend angle and bend base that can be read and set, a grown length,
 * a tentacle index, a gun with refire timings and shot counts, and a dying explosion count. Its
 * bend limits, growth time, thresholds and collision size are statics shared by all tentacles,
 * with an enemyMax of 54.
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
    class SquidTentacle : Enemy
    {
        const int animFramesPerSecond = 10;

		float bendAngle;

        /// <summary>
        /// Both bend properties are public, so other code can read and change them.
        /// </summary>
        public float BendAngle
        {
            get { return bendAngle; }
            set { bendAngle = value; }
        }

		float bendAngleBase;

        public float BendAngleBase
        {
            get { return bendAngleBase; }
            set { bendAngleBase = value; }
        }

        static SpriteSheet spriteSheet;
        static SpriteAnimShared[] spriteAnimShared;

        static float playSpeed;
        static float animTimePerFrame;
    
        float currentStateTime;

        static int enemyMax = 54;

        float offsetAngle;

        static float bendMax1 = 40f;

		static float bendSpeed1 = 250;

        static float growInTimeMax = 1f;
        float bendTime;

        float grownLength;

        int tentacleIndex;

        #region Gun
        Gun gun;

        /// <summary>
        /// Start is 1.2 s, end is 0.4 s and the step is 0.22 s; of these, only the start is public,
        /// along with useGunRefireTime.
        /// </summary>
        public static float startGunRefireTime = 1.2f;
        static float endGunRefireTime = 0.4f;
        public static float useGunRefireTime = 0f;

        static float gunRefireTimeSub = 0.22f;

        int shotsFired;
        int shotsFiredMax;

        #endregion

        #region Dying

        static float dyingTime;

        #region Making Pieces
        //Making Big Pieces
        static float dieExplodeTime = 0.15f;
        static int smallDieExplosionsMax = 29;
        int smallDieExplosionsCount;
        float explodingTimer;
        #endregion
        #endregion

        #region Health Thresholds

        /// <summary>
        /// Five ascending thresholds.
        /// </summary>
        static float[] healthThresholds = { 15f, 40f, 100f, 250f, 500f };

        int healthThresholdIndex;
        #endregion


        static int collSize = 18;
    }
}
