/*
 * An enemy kind with a front gun and a mega gun, glob fire counters, fly-away settings, shot
 * counts, a left or right side flag, an attachedToBoss flag and a health threshold index. Its
 * animations come in two sets of three. Slots 0 to 2 serve the left side and 3 to 5 the right
 * side, each set holding a normal, a damaged and a fire animation.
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
    class GirlBossBoob : Enemy
    {
        const int animFramesPerSecond = 10;

        static SpriteSheet spriteSheet;
        static SpriteAnimShared[] spriteAnimShared;

        static float playSpeed;
        static float animTimePerFrame;
    
        float currentStateTime;

        bool firstTimeDead;

        protected SpriteAnim fireAnim;

        static int enemyMax;

        #region Gun Attach
        Gun frontGun;
        public static float startGunRefireTime = 1.6f;
        public static float useGunRefireTime = 0f;

        //for globs
        static float frontGunRefireGlobTime = 0.15f;
        float frontGunRefireGlobTimer;
        /// <summary>
        /// frontGunGlobMax belongs to each instance, unlike the static glob refire time.
        /// </summary>
        int frontGunGlobMax = 4;
        int frontGunGlobCount;

        float frontGunRandAng;

        #endregion

        //flyAway junk
        static float flyAwayAcc = 2.5f;
        static float flyAwayMaxSpeed = 20f;
        static float flyReturnTime = 5f;

        //shooting junk
        int shotsFired;
        int shotsFiredMax;

        float shootWideTime;

        Gun megaGun;

        static float dyingTime;

        #region Making Pieces
        //Making Big Pieces
        static float dieExplodeTime = 0.15f;
        static int smallDieExplosionsMax = 29;
        int smallDieExplosionsCount;
        float explodingTimer;
        #endregion

        //switch left, right for cover
        bool isLeft;

        static int collWidth = 16;
        static int collHeight = 22;

        int cellHeight;

        /// <summary>
        /// Only a request for index 0 can pick the damaged animation: once healthThresholdIndex is
        /// above 0, the left side plays 1 and the right side plays 4. Any other request plays 0 on
        /// the left or 3 on the right. The speed used is the shared playSpeed.
        /// </summary>
        void PlayAnimCover(int newAnimIndex, float newPlaySpeed)
        {
            //damaged animation

            if (healthThresholdIndex > 0 && newAnimIndex == 0)
            {
                if (isLeft)
                {
                    PlayAnim(1, playSpeed);
                }
                else
                {
                    PlayAnim(4, playSpeed);
                }
            }
            else
            {

                if (isLeft)
                {
                    PlayAnim(0, playSpeed);
                }
                else
                {
                    PlayAnim(3, playSpeed);
                }
            }
        }

        /// <summary>
        /// Keeps the chosen animation in fireAnim and starts it at speed 2: anims[2] on the left
        /// side, anims[5] on the right.
        /// </summary>
        protected void PlayAnimFire()
        {
            if (isLeft)
            {
                fireAnim = anims[2];

                fireAnim.PlayAnim(2f);
            }
            else
            {
                fireAnim = anims[5];

                fireAnim.PlayAnim(2f);
            }
        }

        #region Health Thresholds

        /// <summary>
        /// Five ascending thresholds shared by all instances.
        /// </summary>
        static float[] healthThresholds = { 5f, 15f, 30f, 50f, 80f };

        bool attachedToBoss;

        int healthThresholdIndex;
        #endregion

    }
}
