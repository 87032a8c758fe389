/*
 * A level area that starts its music track only when none is playing, and draws the ground with
 * the base behavior.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace GameType
{
    public class Level2Area : LevelArea
    {
        private float addExtraTimer;
        private float addExtraTestTime;

        public override void PlayMusic()
        {
            // The check keeps repeated calls from restarting a track that is already playing.
            if (!game.MusicPlaying())
            {
            game.StartTrack("GameType_track");
            }
        }

        public override void DrawGroundReg(SpriteBatch batch)
        {
            base.DrawGroundReg(batch);
        }
    }
}
