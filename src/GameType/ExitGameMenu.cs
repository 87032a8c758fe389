/*
 * A two-entry menu that sits over another page. Entry 0 asks for the game to exit, and entry 1 or
 * Back closes the menu. TurnOn activates it at entry 0 with no exit asked for. The owner checks
 * Active to give it each frame, and reads GameNeedsExit to act on an accepted exit.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace GameType
{
    public class ExitGameMenu : TileMenuObj
    {
        private String pauseStr = "GAMEOVER_CONTINUE_STRING";

        private SpriteFont spriteFont;
        private bool gameNeedsExit = false;
        
        private int selectIndex = 0;
        private float selectChangeTime = 0.0f;

        private String[] selectStr = new String[] { "GAMEOVER_EXIT_STRING", "GAMEOVER_BACK_STRING", };
        private String[] backwordsStr = new String[] { "???? LIKE LEFT", "THUMB IS THAT WAY --->" };

        public bool GameNeedsExit
        {
            get { return this.gameNeedsExit; }
            set { this.gameNeedsExit = value; }
        }
        private float drawTime;

        private static float lerpTime = 10.0f;

        /// <summary>
        /// Each move launches a menu ship before changing the index. The wrap limit of 1 is written
        /// in place, so it matches only while selectStr has two entries; from 0, up goes to 1.
        /// selectChangeTime restarts on each move.
        /// </summary>
        private void SelectUp()
        {  //might want to launch some ships
            MenuObj.LaunchMenuShip(this.game);
            this.selectIndex--;
            if (this.selectIndex < 0)
            {
                selectIndex = 1;
            }
            this.selectChangeTime = 0.0f;
        }

        /// <summary>
        /// Like SelectUp, it launches a ship first; from 1, down wraps to 0.
        /// </summary>
        private void SelectDown()
        {
            //might want to launch some ships
            MenuObj.LaunchMenuShip(this.game);
            this.selectIndex++;
            if (this.selectIndex > 1)
            {
                this.selectIndex = 0;
            }
            this.selectChangeTime = 0.0f;
        }

        /// <summary>
        /// Set by TurnOn and cleared by TurnOff; owners check it through Active before calling
        /// Update or Draw.
        /// </summary>
        private bool active;

        public void LoadContent(SpriteFont newFont, ContentManager content, GTGame newGame)
        {
            base.LoadContent(content, newGame);
            spriteFont = newFont;
        }

        /// <summary>
        /// Opens on the exit entry with no exit asked for yet.
        /// </summary>
        public void TurnOn()
        {
            // Clears any earlier exit request, so reopening the menu does not carry an old answer.
            active = true;
            gameNeedsExit = false;
            selectIndex = 0;
            drawTime = 0.0f;
        }

        public void TurnOff()
        {
            active = false;
        }

        public bool Active()
        {
            return active;
        }

        /// <summary>
        /// Picking entry 0 asks for the exit, entry 1 or Back closes the menu.
        /// </summary>
        public override void Update(FrameTime frameTime)
        {
            // Both timers use the unmodified step, so they run at real speed.
            drawTime += frameTime.GetStepNoMod();
            selectChangeTime += frameTime.GetStepNoMod();
            switch (ReadMenuInput())
            {
                case MENU_INPUT.UP: SelectUp(); break;
                case MENU_INPUT.DOWN: SelectDown(); break;
                case MENU_INPUT.ACCEPT:
                    // Accepting entry 0 only sets the flag and leaves the menu active; the owner
                    // must read GameNeedsExit and act.
                    if (selectIndex == 0)
                    {
                        gameNeedsExit = true;
                    }
                    else
                    {
                        // Accepting entry 1 closes the menu in the same way Back does.
                        TurnOff();
                    }
                    break;
                case MENU_INPUT.BACK: TurnOff(); break;
            }
        }

        public override void Draw(SpriteBatch batch)
        {
            // Passes null for descriptions, so the entries are drawn without description text.
            DrawMenuList(batch, spriteFont, pauseStr, selectStr, selectIndex, null);
        }
    }
}
