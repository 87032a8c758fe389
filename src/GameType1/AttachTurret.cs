/*
 * An enemy kind that keeps its sprite sheet, animations, frame timing and enemyList in statics
 * shared by all turrets. Each turret keeps its own gun, offset angle, shot counts and flags for
 * having entered the screen and for deletion offscreen. BigShot and DeleteOffscreen can only be
 * set from outside, not read. A counter advances once per UpdateCollCheat call and wraps back to
 * 0.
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
	class AttachTurret : Enemy
	{
		const int animFramesPerSecond = 5;

		static SpriteSheet spriteSheet;
		static SpriteAnimShared[] spriteAnimShared;

        public static AttachTurret[] enemyList;

		static float playSpeed;
		static float animTimePerFrame;

		float currentStateTime;

		static int enemyMax = 4;

		bool enteredScreen;

		bool deleteOffscreen;

		public bool DeleteOffscreen
		{
			set { deleteOffscreen = value; }
		}

		float offsetAngle;

		Gun gun;

		public static float startGunRefireTime = 2.2f;
		public static float useGunRefireTime = 0f;

		int shotsFired;
		int shotsFiredMax;

		static int collSize = 14;

		bool bigShot;

		public bool BigShot
		{
			set { bigShot = value; }
		}

		static float turretLength = 12f;

        int collTestCountFrame;
        int collTestCheckFrame;
        static int collTestCheckFrameStatic = 25;
        int collTestCountFrameMax = 4;

        /// <summary>
        /// The counter runs 1, 2, 3, 4; the next call makes it 5, which exceeds
        /// collTestCountFrameMax and resets it to 0, so the pattern repeats every five calls.
        /// </summary>
        void UpdateCollCheat()
        {
            collTestCountFrame++;

            if (collTestCountFrame > collTestCountFrameMax)
            {
                collTestCountFrame = 0;
            }
        }

    }	//***** end of Enemy Class
}
