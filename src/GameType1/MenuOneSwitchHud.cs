/*
 * A bobbing menu HUD piece with 44-pixel cells that skips its update while the frame time is
 * paused.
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
	public class MenuOneSwitchHud : MenuBobble
	{
		static float arrowDrawDist = 30f;

		protected static SpriteSheet spriteSheet;

		int cellHeight = 44;

		public MenuOneSwitchHud()
		{
			cellWidth = 44;

			anims = new SpriteAnim[4];
			// This static belongs to MenuBobble, so each construction replaces the array that
			// every bobble kind shares.
			MenuBobble.spriteAnimShared = new SpriteAnimShared[4];
		}

		public override void Update(FrameTime frameTime)
		{
			if (frameTime.Paused)
			{
				return;
			}


			base.Update(frameTime);
		}



	}
}
