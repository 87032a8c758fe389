/*
 * Wave controller whose Reset only runs the base reset.
 */
namespace GameType
{
	public class EC_Clouds : WaveController
	{
		public EC_Clouds(GTGame newGame) : base(newGame)
		{
		}

		private static float cloudAddSpeed;

		public override void Reset()
		{
			base.Reset ();
		}
	}
}
