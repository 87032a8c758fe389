using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace GameType
{
    /// <summary>
    /// Two-choice exit menu.
    /// </summary>
    public class ExitGameMenu : TileMenuObj
    {
        private String pauseStr = "GAMEOVER_CONTINUE_STRING";

        private SpriteFont spriteFont;
        private bool gameNeedsExit = false;
        
        private int selectIndex = 0;
        private float selectChangeTime = 0.0f;

        /// <summary>
        /// Index 0 exits and index 1 goes back; SelectUp and SelectDown assume exactly two entries.
        /// </summary>
        private String[] selectStr = new String[] { "GAMEOVER_EXIT_STRING", "GAMEOVER_BACK_STRING", };
        private String[] backwordsStr = new String[] { "???? LIKE LEFT", "THUMB IS THAT WAY --->" };

        public bool GameNeedsExit
        {
            get { return this.gameNeedsExit; }
            set { this.gameNeedsExit = value; }
        }
        private float drawTime;

        private static float lerpTime = 10.0f;

        private void SelectUp()
        {  //might want to launch some ships
            // Each change of selection may launch a menu ship as decoration.
            MenuObj.LaunchMenuShip(this.game);
            this.selectIndex--;
            if (this.selectIndex < 0)
            {
                // Moving up from 0 wraps to 1; the limit is hard-coded rather than taken from
                // selectStr.
                selectIndex = 1;
            }
            this.selectChangeTime = 0.0f;
        }

        private void SelectDown()
        {
            //might want to launch some ships
            MenuObj.LaunchMenuShip(this.game);
            this.selectIndex++;
            // Moving down past 1 wraps back to 0.
            if (this.selectIndex > 1)
            {
                this.selectIndex = 0;
            }
            this.selectChangeTime = 0.0f;
        }
    }
}
