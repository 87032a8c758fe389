/*
 * A stalk of a shell boss eye, linked to its ShellBossBody, that never collides, with a health
 * threshold and an eyeIndex that chooses its animation.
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
	class ShellBossEyeStalk : Enemy
	{
		const int animFramesPerSecond = 8;

		static SpriteSheet spriteSheet;
		static SpriteAnimShared[] spriteAnimShared;

		static float playSpeed;
		static float animTimePerFrame;
	
		float currentStateTime;

		static int enemyMax = 2;

		static int collSize = 8;

        static float healthThreshold = 200f;

        int eyeIndex;

		ShellBossBody shellBoss;
		public ShellBossBody ShellBoss
		{
			set { shellBoss = value; }
			get { return shellBoss; }
		}

		/// <summary>
		/// Unlike the eye, the offset is eyeIndex itself: with eyeIndex 1, index 0 becomes 1.
		/// </summary>
		private void PlayAnimEye(int newIndex, float newPlaySpeed)
		{
			PlayAnim(newIndex + eyeIndex, newPlaySpeed);
		}

		public override bool CollisionOn()
		{
			return false;
		}
	}
}
