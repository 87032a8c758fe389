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

        /// <summary>
        /// The pause menu has five entries, 0 to 4. Moving up from 0 wraps to 4, and each move
        /// zeroes selectChangeTime so the change timer starts over.
        /// </summary>
        void SelectUp()
        {
            MenuObj.LaunchMenuShip(game);

            selectIndex--;
            if (selectIndex < 0)
            {
                selectIndex = 4;
            }
            selectChangeTime = 0f;
        }

        /// <summary>
        /// Moving down from 4 wraps to 0. This must stay in step with SelectUp's wrap value of 4.
        /// </summary>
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
    }
}
