/*
 * An eye of the shell boss, linked to its ShellBossBody, with a gun, glob and spiral fire counters
 * and timers, a health threshold and a dying explosion count. It never collides itself. Its
 * animations come in pairs, chosen by eyeIndex.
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
	class ShellBossEye : Enemy
	{
		const int animFramesPerSecond = 8;

		static SpriteSheet spriteSheet;
		static SpriteAnimShared[] spriteAnimShared;

		static float playSpeed;
		static float animTimePerFrame;
	
		float breathTime;

		float currentStateTime;

		static int enemyMax = 2;

		bool enteredScreen;

		Gun gun;

		public static float startGunRefireTime = 0.5f;
		public static float useGunRefireTime = 0f;

		//globs
		int globFireMax = 5;
		int subFireCount;
		public static float spiralRefireTime = 0.3f;
		public static float spiralRefireTimeBig = 0.8f;
		public static float globRefireTime = 1.6f;
		float subRefireTime;
		float subRefireTimer;
		float subRefireTime2;
		float subRefireTimer2;

		//spiral
		float spiralAngle;
		static int spiralFireMax = 80;
		static float spiralAngleAdd = 13f;
		static float spiralAngleAddBig = 25f;
		int shotsFired;
		int shotsFiredMax;

		static float healthThreshold = 200f;

		static int collSize = 12;

		int eyeIndex;


		static float dyingTime;

		#region Making Pieces
		//Making Big Pieces
		static float dieExplodeTime = 0.15f;
		static int smallDieExplosionsMax = 29;
		int smallDieExplosionsCount;
		float explodingTimer;
		#endregion

		ShellBossBody shellBoss;
		public ShellBossBody ShellBoss
		{
			set { shellBoss = value; }
			get { return shellBoss; }
		}

		static float turretLength = 12f;

		/// <summary>
		/// Returns false whatever the health.
		/// </summary>
		public override bool CollisionOn()
		{
			return false;
		}

		/// <summary>
		/// Each eye has two animations: with eyeIndex 1, index 0 becomes 2 and index 1 becomes 3.
		/// </summary>
		private void PlayAnimEye(int newIndex, float newPlaySpeed)
		{
			PlayAnim(newIndex + (2 * eyeIndex), newPlaySpeed);
		}
	}
}
