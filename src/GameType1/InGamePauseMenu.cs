/*
 * The in-game pause menu over five entries, indices 0 to 4, that wrap at both ends. TurnOn opens
 * it on entry 0 and clears the exit flag. Update moves the selection, closes the menu on Back or
 * on picking entry 0, and raises GameNeedsExit for any other pick. Callers poll Active and
 * GameNeedsExit, and LoadContent must run before Draw to supply the font.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace GameType1
{
    public class InGamePauseMenu : MenuObj
    {
        float holdCheatTime;
        /// <summary>
        /// No initializer, so it starts at 0.
        /// </summary>
        static float holdCheatTimeMax;

        string pauseStr;
        SpriteFont spriteFont;

        bool gameNeedsExit;

        int selectIndex;
        string[] selectStr;
        string[] backwordsStr;
        static float selectChangeTimeMax;
        float selectChangeTime;

        public bool GameNeedsExit
        {
            set { gameNeedsExit = value; }
            get { return gameNeedsExit; }
        }

        void SelectUp()
        {
            // The ship launches before the index moves, on each press, including one that wraps.
            MenuObj.LaunchMenuShip(game);

            selectIndex--;
            if (selectIndex < 0)
            {
                selectIndex = 4;
            }
            selectChangeTime = 0f;
        }

        void SelectDown()
        {
            MenuObj.LaunchMenuShip(game);

            selectIndex++;
            if (selectIndex > 4)
            {
                selectIndex = 0;
            }
            selectChangeTime = 0f;
        }

        /// <summary>
        /// Set by TurnOn and cleared by TurnOff, including the calls from Update.
        /// </summary>
        bool active;

        public void LoadContent(SpriteFont newFont, ContentManager content, GTGame newGame)
        {
            base.LoadContent(content, newGame);
            spriteFont = newFont;
        }

        /// <summary>
        /// Opens on the first entry with no exit asked for yet.
        /// </summary>
        public void TurnOn()
        {
            active = true;
            gameNeedsExit = false;
            selectIndex = 0;
            selectChangeTime = 0f;
        }

        public void TurnOff()
        {
            // Leaves gameNeedsExit as it is.
            active = false;
        }

        public bool Active()
        {
            return active;
        }

        /// <summary>
        /// Enter on entry 0 or Back resumes; Enter on any other entry asks to leave the game.
        /// </summary>
        public override void Update(FrameTime frameTime)
        {
            // Uses unscaled time, so it advances even when speedMod is 0.
            selectChangeTime += frameTime.GetStepNoMod();
            switch (ReadMenuInput())
            {
                case MENU_INPUT.UP: SelectUp(); break;
                case MENU_INPUT.DOWN: SelectDown(); break;
                case MENU_INPUT.ACCEPT:
                    if (selectIndex == 0)
                    {
                        TurnOff();
                    }
                    else
                    {
                        gameNeedsExit = true;
                    }
                    break;
                case MENU_INPUT.BACK: TurnOff(); break;
            }
        }

        public override void Draw(SpriteBatch batch)
        {
            // No description strings are passed for this menu.
            DrawMenuList(batch, spriteFont, pauseStr, selectStr, selectIndex, null);
        }
    }
}
