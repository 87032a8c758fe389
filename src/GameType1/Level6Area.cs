/*
 * A level area whose only override starts the track named track4 when PlayMusic is called.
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
	public class Level6Area : LevelArea
	{
		public override void PlayMusic()
		{
			game.StartTrack("track4");
		}
	}
}
