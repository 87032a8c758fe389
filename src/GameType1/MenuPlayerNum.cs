/*
 * A bobbing menu piece with its own sprite sheet and an fxMax of six; its constructor only sets
 * 47-pixel cells.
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
	public class MenuPlayerNum : MenuBobble
	{
		static int fxMax = 6;

		protected static SpriteSheet spriteSheet;

		public MenuPlayerNum()
		{
			cellWidth = 47;
		}

	}
}
