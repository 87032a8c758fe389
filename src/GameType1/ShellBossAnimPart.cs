/*
 * An animated piece of the shell boss that never collides and ignores damage, linked to its
 * ShellBossBody through ShellBoss.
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
	class ShellBossAnimPart : Enemy
	{
		const int animFramesPerSecond = 8;

		static SpriteSheet spriteSheet;
		static SpriteAnimShared[] spriteAnimShared;

		static float playSpeed;
		static float animTimePerFrame;

		float currentStateTime;

		/// <summary>
		/// No initializer, so it starts at 0.
		/// </summary>
		static int enemyMax;

		ShellBossBody shellBoss;
		public ShellBossBody ShellBoss
		{
			set { shellBoss = value; }
			get { return shellBoss; }
		}


		public override bool CollisionOn()
		{
			return false;
		}

		/// <summary>
		/// Empty override, so damage delivered by any path leaves this part unchanged.
		/// </summary>
		public override void TakeDamage(DamageInfo damage)
		{
			//no damage for you
		}

	}
}
