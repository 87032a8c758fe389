/*
 * An enemy kind for a boss cover block, with a gun, shot counts, a dying explosion count and
 * timer, a left or right side flag and a health threshold index. Its sprite data, timing and
 * limits are statics shared by all covers. It collides while its health stays above zero. Its
 * animations are chosen by adding an offset to each requested index.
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
    class BlockBossCover : Enemy
    {
		const int animFramesPerSecond = 10;

        static SpriteSheet spriteSheet;
        static SpriteAnimShared[] spriteAnimShared;

        static float playSpeed;
        static float animTimePerFrame;
    
        float currentStateTime;

		static int enemyMax = 2;

		Gun gun;

		public static float startGunRefireTime = 1.2f;
		public static float useGunRefireTime = 0;

		static float endGunRefireTime = 0.32f;
		static float gunRefireTimeSub = 0.07f;

		int shotsFired;
		int shotsFiredMax;

        static float launchOfs = 20f;
        int animOffsetIndex;    

        #region Making Pieces
        #region Dying and Making Pieces
        static float dyingTime;

        //Making Big Pieces
        static float dieExplodeTime = 0.15f;
        static int smallDieExplosionsMax = 29;
        int smallDieExplosionsCount;
        float explodingTimer;
        #endregion
        #endregion

        //switch left, right for cover
        bool isLeft;

        static int collSize = 10;

        #region Health Thresholds
        /// <summary>
        /// Five ascending thresholds in one array shared by all covers.
        /// </summary>
        static float[] healthThresholds = { 20f, 50f, 120f, 300f, 600f };

        int healthThresholdIndex;
        #endregion


		/// <summary>
		/// Health of exactly 0 already turns collision off, as does any negative value.
		/// </summary>
		public override bool CollisionOn()
		{
			if (health > 0)
			{
				return true;
			}

			return false;
		}

		void PlayAnimCover(int newAnimIndex, float newPlaySpeed)
		{
			// With animOffsetIndex 3, a request for index 1 plays animation 4.
			PlayAnim(newAnimIndex + animOffsetIndex, newPlaySpeed);
		}
    }	//***
}
