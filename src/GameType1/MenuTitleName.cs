/*
 * A bobbing menu piece with its own sprite sheet and an fxMax of six; its constructor sets
 * 799-pixel-wide cells, and cellHeight is 301.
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
	public class MenuTitleName : MenuBobble
	{
		static int fxMax = 6;

		protected static SpriteSheet spriteSheet;

		int cellHeight = 301;

		public MenuTitleName()
		{
			cellWidth = 799;
		}


	}
}
