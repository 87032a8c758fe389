/*
 * A level area with a wave sheet and wave alpha timers, a timer and test time for extras along
 * with their scale and spin values, and music that starts the track named track1.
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
	public class Level3Area : LevelArea
	{
		float addExtraTimer;
		float addExtraTestTime = 5f;

		static int extraAddTileName = 0;

		protected SpriteSheet wavesSheet;

		static float waveAlpha;
		static float waveAlpha2;
		float waveAlphaTime;

		float extraScaleTime;
		float extraSpin;
		float extraSpinAdd;

		public override void PlayMusic()
		{
			game.StartTrack("track1");
		}
	}
}
