/*
 * Drives a tile menu page that lists eleven entries with matching descriptions and holds a
 * two-entry exit menu. TurnOn resets the timers, starts the menu ads and picks the start
 * selection. Each Update either gives the frame to the open exit menu or reads one input to move
 * the list, move over the tiles, open the exit menu or flag this page to leave. Draw shows the
 * exit menu in place of the list while it is active. exitGame is only created in LoadContent, so
 * LoadContent must run before Update, Draw, TurnOff or GameNeedsExit.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace GameType
{
    public class ExitDashMenu : TileMenuObj
    {
        protected static SpriteSheet spriteSheet;
        protected static SpriteAnimShared[] spriteAnimShared;

        protected float animTimePerFrame;

        private int cellHeight = 900;

        private String pauseStr = "EXIT_DASH_MENU_PAUSE_STRING";

        private SpriteFont spriteFont;

        private bool menuNeedsExit;

        private ExitGameMenu exitGame;

        private float shipTimer;
        private static float shipLaunchTime = 3.0f;
        private int selectIndex;

        /// <summary>
        /// Eleven keys at indices 0 to 10; descStr holds one description per key, in the same
        /// order.
        /// </summary>
        public static String[] selectStr = new String[] { "MIW", "UP_00", "UP_01", "UP_02", "UP_03", "UP_04", "UP_05", "UP_06", "UP_07", "UP_08", "UP_09" };
        private float drawTime;

        private static float lerpTime = 10.0f;

        private String[] descStr = new String[] { 
            "Want more levels?  Need a new shmup?  Check here.  Unlock the ability to play this game's level designer (in the Misc options)",
            "Additional Spaceships: New ones as of 1.0.5",
            "Hardmode, Six New Bosses, Triple Ship Unlock: Added attractor limiter.",
            "Three New Bosses, Egg Unlock: Fixed Hair Raid bug.",
            "Two New Ships Unlocked: Boss and controls improvements, added Mothership Target score collector Rowan Tesk. Earn a Bench Donut to continue.",
            "Loop Tweaks",
            "Libra Nyaa Ending",
            "Mole Shrimp Nyaa Ending",
            "P-1 Ending",
            "Ovoid Ending",
            "Pilot Headcanon #243"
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
        /// Reads straight through to the inner exit menu, which sets it when its first entry is
        /// accepted.
        /// </summary>
        public bool GameNeedsExit
        {
            get { return exitGame.GameNeedsExit; }
        }

        /// <summary>
        /// Write-only, with no range check. SelectUp and SelectDown wrap only an index that moves
        /// one step past either end.
        /// </summary>
        public int SelectIndex
        {
            set { this.selectIndex = value; }
        }

        /// <summary>
        /// Same as TurnOn: resets the timers and the exit flag, starts the ads and picks the start
        /// selection.
        /// </summary>
        public void Reset()
        {
            TurnOn();
        }

        /// <summary>
        /// Moving up from 0 wraps to the last index, 10. Every move also sets the inherited h back
        /// to zero.
        /// </summary>
        private void SelectUp()
        {
            this.selectIndex--;
            if (this.selectIndex < 0)
            {
                selectIndex = ExitDashMenu.selectStr.Length - 1;
            }
            this.h = 0.0f;
        }

        /// <summary>
        /// Moving down from 10 wraps to 0, and h is set back to zero as in SelectUp.
        /// </summary>
        private void SelectDown()
        {
            this.selectIndex++;
            if (this.selectIndex > ExitDashMenu.selectStr.Length - 1)
            {
                this.selectIndex = 0;
            }
            this.h = 0.0f;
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
            // Builds this page's tiles with the exit door tile anim.
            LoadContentTiles(content, (int)SmallDashTile.ANIMS.EXIT_DOOR);
            // The exit menu is created here and shares the same font and content.
            exitGame = new ExitGameMenu();
            exitGame.LoadContent(newFont, content, newGame);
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

            // Runs after the timers and the exit flag are cleared, so the start selection is
            // picked on a clean page.
            PickSelectStart();
        }

        public void TurnOff()
        {
            menuNeedsExit = false;
            // The inner menu is closed here too. TurnOn does not touch it, so without this it
            // would reopen still active.
            exitGame.TurnOff();
        }

        /// <summary>
        /// Up and Down move over the list, Left and Right over the tiles and past them to the next
        /// page, Back leaves the page.
        /// </summary>
        public override void Update(FrameTime frameTime)
        {
            // The base update and drawTime run before the exit-menu check, so they keep advancing
            // while the exit menu is open.
            base.Update(frameTime);
            drawTime += frameTime.GetStepNoMod();
            // While the exit menu is active, it takes all input and this page reads none.
            if (exitGame.Active())
            {
                exitGame.Update(frameTime);
                return;
            }

            switch (ReadMenuInput())
            {
                case MENU_INPUT.UP: SelectUp(); break;
                case MENU_INPUT.DOWN: SelectDown(); break;
                case MENU_INPUT.LEFT: SelectTileLeft(ref cycleMenus); break;
                case MENU_INPUT.RIGHT: SelectTileRight(ref cycleMenus); break;
                // Accept opens the exit menu whichever entry is selected.
                case MENU_INPUT.ACCEPT:
                    exitGame.TurnOn();
                    break;
                // Back only sets the flag; the owner acts on MenuNeedsExit.
                case MENU_INPUT.BACK: menuNeedsExit = true; break;
            }
        }

        public override void Draw(SpriteBatch batch)
        {
            // Titles are drawn in both cases; only the list is replaced by the exit menu.
            DrawTitles(batch, spriteFont);
            if (exitGame.Active())
            {
                exitGame.Draw(batch);
            }
            else
            {
                DrawMenuList(batch, spriteFont, pauseStr, selectStr, selectIndex, descStr);
            }
        }
    }
}
