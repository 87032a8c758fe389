/*
 * A menu bobble effect with a pool limit of 24 and a cell width of 47 set in its constructor.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace GameType
{
    public class MenuSmallFrame : MenuBobble
    {
        private static int fxMax = 24;
        protected static SpriteSheet spriteSheet;
        
        public MenuSmallFrame()
        {
            cellWidth = 47;
        }
    }
}
