/*
 * Wave controller whose Reset runs the base reset, clears madePie and records the camera's current
 * X position as startCamX.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
	public class EC2D : WaveController
	{
		public EC2D(GTGame newGame) : base(newGame)
		{
		}

		static private float offsetRand;
		private bool madePie;
		private float startCamX;
		private float movePieDist;


		public override void Reset()
		{
			base.Reset();
			madePie = false;
			startCamX = game.Camera.Position.X;
		}
	}
}
