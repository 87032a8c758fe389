/*
 * A menu over four entries, indices 0 to 3, that wrap at both ends. When the level controller
 * reports the base level, entry 0 is skipped in both directions and on opening. Each move launches
 * a menu ship, and the exit flag is read and set from outside.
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
    public class ScoreHoreMenu : MenuObj
    {
        string pauseStr;
        SpriteFont spriteFont;

        bool menuNeedsExit;

        int selectIndex;
        string[] selectStr;
        string[] backwordsStr;
        static float selectChangeTimeMax = 0.1f;
        float selectChangeTime;

        float drawTime;

        static float lerpTime = 0.5f;

        string[] descStr;

        string multiplierDiffStr;

        string scoreStr;

        public bool MenuNeedsExit
        {
            set { menuNeedsExit = value; }
            get { return menuNeedsExit; }
        }

        public void Reset()
        {
            TurnOn();
        }

        void SelectUp()
        {
			// The ship launches before the index moves.
			MenuObj.LaunchMenuShip(game);

            selectIndex--;
            // On the base level, stepping up from 1 goes to 0, then to -1, and the wrap below
            // makes it 3.
            if (game.LevelControllerAccess.ScoreHoreBaseLevel() && selectIndex == 0)
            {
                selectIndex--;
            }
            if (selectIndex < 0)
            {
                selectIndex = 3;
            }
            selectChangeTime = 0f;
        }

        void SelectDown()
        {
			MenuObj.LaunchMenuShip(game);

            selectIndex++;

            if (selectIndex > 3)
            {
                // On the base level, stepping down from 3 wraps to 0 and then skips on to 1.
                selectIndex = 0;
                if (game.LevelControllerAccess.ScoreHoreBaseLevel())
                {
                    selectIndex++;
                }
            }
            selectChangeTime = 0f;
        }

        float shipTimer;
        static float shipLaunchTime = 0f;

        /// <summary>
        /// Opens on the first entry the base level allows, with no exit asked for yet.
        /// </summary>
        public void TurnOn()
        {
            menuNeedsExit = false;
            drawTime = 0f;
            selectChangeTime = 0f;
            selectIndex = game.LevelControllerAccess.ScoreHoreBaseLevel() ? 1 : 0;
        }
    }
}
