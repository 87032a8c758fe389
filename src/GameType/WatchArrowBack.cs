/*
 * A flash effect for an arrow, with a pool limit of 16, a 169 by 49 cell and one animation slot.
 * It also holds a wait time, an arrow time of 0.25, and a wave movement of size 5 over a time of
 * 5.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public class WatchArrowBack : FlashObj
    {
        private static int fxMax = 16;
        /// <summary>
        /// Public and static, so every instance and any outside code share one offset of 54.
        /// </summary>
        public static float WatchArrowBackOffsetX = 54.0f;
        protected static SpriteSheet spriteSheet;
        float waitTime = 1.0f;
        private static float arrowTime = 0.25f;
        float waveMoveSize = 5.0f;
        float waveMoveTime = 5.0f;
        public WatchArrowBack()
        {
            cellWidth = 169;
            cellHeight = 49;

            anims = new SpriteAnim[1];
            spriteAnimShared = new SpriteAnimShared[1];
        }
    }
}
