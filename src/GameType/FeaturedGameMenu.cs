/*
 * Drives a tile menu page with six entries and one description per entry. TurnOn resets the
 * timers, starts the menu ads and picks the start selection. Each Update reads one input to move
 * the list, move over the tiles or flag the page to leave. Draw puts titles and the list on top of
 * each other every frame.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;


namespace GameType
{
    public class FeaturedGameMenu : TileMenuObj
    {
        protected static SpriteSheet spriteSheet;
        protected static SpriteAnimShared[] spriteAnimShared;

        protected float animTimePerFrame;

        private int cellHeight = 900;

        private String pauseStr = "FEATURED_GAME_MENU_PAUSE_STRING";

        private SpriteFont spriteFont;

        private bool menuNeedsExit;

        private float shipTimer;
        private static float shipLaunchTime = 3f;
        private int selectIndex;

        /// <summary>
        /// Six keys at indices 0 to 5; descStr holds one description per key, in the same order.
        /// </summary>
        public static String[] selectStr = new String[] { "GAME_COMPANION_VIDEOS_GAME_TITLE_01", "GAME_COMPANION_VIDEOS_GAME_TITLE_02", "GAME_COMPANION_VIDEOS_GAME_TITLE_03", "GAME_COMPANION_VIDEOS_GAME_TITLE_04", "GAME_COMPANION_VIDEOS_GAME_TITLE_00", "GAME_COMPANION_VIDEOS_MORE_GAMES" };
        private float drawTime;

        private static float lerpTime = 10f;

        private String[] descStr = new String[] { 
            "The following video trailers are designed to provide additional context and information about the game you just played. Would you like to watch one?",
            "Microsoft has revealed the Typing of the Dead is kiddy.  Encourage Microsoft to release Typing of the Dear free, with adult games rated level 8 skulls, child games rated level 1 skull series.",
            "Oh, the KillSen replacement is out of stock because someone was actually interested in it!?! Here, would you like to buy it for Windows 8 now?",
            "In a quest to preserve history, we are looking for still photographic evidence of functional MSX 3-6 home computers. One is for sale in Madoka right now",
            "I'm gonna let you finish, but this turn based combat game is the best we've ever seen",
            "Browse the Windows store or our website for additional releases from our studio."
            };


        /// <summary>
        /// Set by Back in Update and cleared by TurnOn and TurnOff; the owner reads it to leave the
        /// page.
        /// </summary>
        public bool MenuNeedsExit
        {
            get { return this.menuNeedsExit; }
            set { menuNeedsExit = value; }
        }

        /// <summary>
        /// Write-only, with no range check; the wrap in SelectUp and SelectDown handles only one
        /// step past either end.
        /// </summary>
        public int SelectIndex
        {
            set { this.selectIndex = value; }
        }

        /// <summary>
        /// Same as TurnOn.
        /// </summary>
        public void Reset()
        {
            TurnOn();
        }

        /// <summary>
        /// Moving up from 0 wraps to the last index, 5, and h is set back to zero.
        /// </summary>
        private void SelectUp()
        {
            this.selectIndex--;
            if (this.selectIndex < 0)
            {
                selectIndex = FeaturedGameMenu.selectStr.Length - 1;
            }
            this.h = 0f;
        }

        /// <summary>
        /// Moving down from 5 wraps to 0, and h is set back to zero.
        /// </summary>
        private void SelectDown()
        {
            this.selectIndex++;
            if (this.selectIndex > FeaturedGameMenu.selectStr.Length - 1)
            {
                this.selectIndex = 0;
            }
            this.h = 0f;
        }

        public int SelectionIndex()
        {
            return (this.selectIndex);
        }

        /// <summary>
        /// Takes the game and the font, and makes this page's tiles.
        /// </summary>
        public void LoadContent(SpriteFont newFont, ContentManager content, GTGame newGame)
        {
            base.LoadContent(content, newGame);
            spriteFont = newFont;
            // Builds this page's tiles with the score rush tile anim.
            LoadContentTiles(content, (int)SmallDashTile.ANIMS.SCORE_RUSH);
        }

        /// <summary>
        /// Resets the timers and turns on the ads before picking the start selection.
        /// </summary>
        public void TurnOn()
        {
            cycleTimer = 0;
            drawTime = 0;
            menuNeedsExit = false;
            game.MenuAds.TurnOn();

            // Runs after the timers and the flag are cleared, so the start selection is picked on
            // a clean page.
            PickSelectStart();
        }

        /// <summary>
        /// Only clears the exit flag; timers and the selection stay as they were until the next
        /// TurnOn.
        /// </summary>
        public void TurnOff()
        {
            menuNeedsExit = false;
        }

        /// <summary>
        /// Up and Down move over the list, Left and Right over the tiles and past them to the next
        /// page, Back leaves the page.
        /// </summary>
        public override void Update(FrameTime frameTime)
        {
            // The base update runs before input is read, so it keeps going every frame.
            base.Update(frameTime);
            drawTime += frameTime.GetStepNoMod();
            // There is no Accept case, so accepting an entry does nothing on this page.
            switch (ReadMenuInput())
            {
                case MENU_INPUT.UP: SelectUp(); break;
                case MENU_INPUT.DOWN: SelectDown(); break;
                case MENU_INPUT.LEFT: SelectTileLeft(ref cycleMenus); break;
                case MENU_INPUT.RIGHT: SelectTileRight(ref cycleMenus); break;
                // Back only sets the flag; the owner acts on MenuNeedsExit.
                case MENU_INPUT.BACK: menuNeedsExit = true; break;
            }
        }

        public override void Draw(SpriteBatch batch)
        {
            DrawTitles(batch, spriteFont);
            DrawMenuList(batch, spriteFont, pauseStr, selectStr, selectIndex, descStr);
        }
    }
}
