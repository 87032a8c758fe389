/*
 * A flash effect for a downward arrow with 149 by 49 cells, one animation, wait and wave-move
 * timings, and a public static Y offset.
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
	public class WatchArrowDown : FlashObj
	{
		static int fxMax = 6;

		protected static SpriteSheet spriteSheet;

		float waitTime = 1f;

		static float arrowTime = 5f;

		float waveMoveSize = 5f;
		float waveMoveTime = 5f;

		public WatchArrowDown()
		{
			cellWidth = 149;

			cellHeight = 49;

			anims = new SpriteAnim[1];
			// Replaces FlashObj's static array, shared by every flash kind, with a one-slot array.
			spriteAnimShared = new SpriteAnimShared[1];
		}



		public static float WatchArrowDownOffsetY = 25f;
	}
}
