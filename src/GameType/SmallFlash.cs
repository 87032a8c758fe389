/*
 * A flash effect with a pool limit of 32, a square cell of 31 and one animation slot.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public class SmallFlash : FlashObj
    {
        private static int fxMax = 32;
        protected static SpriteSheet spriteSheet;

        public SmallFlash()
        {
            cellWidth = 31;
            // The height is copied from the width, so changing the width resizes both sides.
            cellHeight = cellWidth;
            
            anims = new SpriteAnim[1];
            spriteAnimShared = new SpriteAnimShared[1];
        }
    }
}
