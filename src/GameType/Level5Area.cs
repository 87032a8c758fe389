/*
 * A level area that starts its track on every PlayMusic call.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public class Level5Area : LevelArea
    {
        public override void PlayMusic()
        {
            game.StartTrack("track4");
        }
    }
}
