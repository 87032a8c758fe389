/*
 * A boss enemy kind with a front gun, a block count, a running total time, a boobFlyProbability
 * value and a health threshold index. Its speeds, block timings, snake path constants, thresholds
 * and red tint table are statics shared by every such boss. Its animations switch to a second set
 * once healthThresholdIndex is above 0.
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
    class GirlBoss : Enemy
    {
        const int animFramesPerSecond = 6;

        static SpriteSheet spriteSheet;
        static SpriteAnimShared[] spriteAnimShared;

        static float playSpeed;
        static float animTimePerFrame;
    
        float currentStateTime;

        #region Blocks

        static int enemyMax = 16;

        static float maxSpeed = 6f;

        static float idleWaitTime = 1f;
        static float shootBlockStopTime = 0.4f;
        static float shootBlockMakeTime = 0.7f;
        static float shootBlocksSpeedX = 30f;
        int blockNum;

        #endregion

        #region Curve Snake
        static float snakeMoveDistY = 32f;
        static float snakeMoveDistX = 2f;
        static float snakeMoveSpeedY = 17.4f;
        static float snakeMoveSpeedX = 1f;

        /// <summary>
        /// The head snake constants hold the same values as the body ones.
        /// </summary>
        static float headSnakeMoveDistY = 32f;
        static float headSnakeMoveDistX = 2f;
        static float headSnakeMoveSpeedY = 17.4f;
        static float headSnakeMoveSpeedX = 1f;

        float totalTime;

        int boobFlyProbability;

        #endregion

        #region Gun Attach
        Gun frontGun;
        static float shootBoobShotsTime = 0.5f;

        #endregion

        static float dyingTime;

        #region Making Pieces
        //Making Big Pieces
        static float dieExplodeTime = 0.15f;
        static int smallDieExplosionsMax = 29;
        int smallDieExplosionsCount;
        float explodingTimer;
        #endregion

        #region Health Thresholds

        /// <summary>
        /// Five ascending thresholds.
        /// </summary>
        static float[] healthThresholds = { 500f, 1000f, 3000f, 5000f, 10000f };

        /// <summary>
        /// Six red factors, one more than there are thresholds, falling from 1 to 0.17.
        /// </summary>
        static float[] bodyRed = { 1f, 0.8f, 0.6f, 0.4f, 0.2f, 0.17f };

        static int collWidth = 19;
        static int collHeight = 24;
        static int cellHeight = 31;

        int healthThresholdIndex;
        #endregion

        /// <summary>
        /// Each animation has a second copy three slots later. With healthThresholdIndex above 0,
        /// index 1 plays 4; otherwise it plays 1. Both cases use the shared playSpeed.
        /// </summary>
        void PlayAnimGirl(int newIndex)
        {
            if (healthThresholdIndex > 0)
            {
                PlayAnim(newIndex + 3, playSpeed);
            }
            else
            {
                PlayAnim(newIndex, playSpeed);
            }
        }

    }
}
