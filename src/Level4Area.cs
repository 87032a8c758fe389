/*
 * PlayMusic calls StartTrack with "track2" every time it runs, whether or not music is playing.
 * The class also keeps a wave sheet with alpha settings of 0.8.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class Level4Area : LevelArea
{
	public override void PlayMusic()
	{
		game.StartTrack("track2");
	}

	protected SpriteSheet wavesSheet;
	private static float waveAlpha = 0.8f;
	private static float waveAlpha2 = 0.8f;
	private float waveAlphaTime = 0;

	private int girlWidth = 99;
}
