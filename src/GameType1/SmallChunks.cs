/*
 * A small chunk effect with an fxMax of 220, chunk scale values and 15-pixel cells.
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
    public class SmallChunks : ChunksObj
    {
        static int fxMax = 220;

        static float chunkScaleBase = 0.5f;

        static float chunkScaleAdd = 1f;

		protected static SpriteSheet spriteSheet;

		public SmallChunks()
		{
			anims = new SpriteAnim[3];
			// Replaces ChunksObj's static array, shared by every chunk kind, each time a chunk is
			// built.
			spriteAnimShared = new SpriteAnimShared[3];

			cellWidth = 15;
		}       
  
    }
}
