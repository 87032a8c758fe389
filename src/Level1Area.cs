/*
 * Starts the level track only when no music is playing, so a running track isn't restarted. Ground
 * drawing is passed to the base class unchanged.
 */
using Microsoft.Xna.Framework.Graphics;

public class Level1Area : LevelArea
{
	public override void PlayMusic()
	{
		if (!game.MusicPlaying())
		{
			game.StartTrack("GameType_track");
		}
	}

	private float addExtraTimer=0.0f;
	private float addExtraTestTime=4.0f;

	public override void DrawGroundReg( SpriteBatch batch )
	{
		base.DrawGroundReg( batch );
	}
}
