/*
 * A wave controller whose Reset runs the base reset, then sets the wave's display name and plays
 * its start sound through the game.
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
	public class EC1A : WaveController
	{
		public EC1A(GTGame newGame) : base(newGame)
		{
		}


		static float offsetRand;

		public override void Reset()
		{
			base.Reset();

			waveName = "Cat Fancies ";
			game.PlaySound("cat_start");
		}
	}
}
