/*
 * A menu over six entries, indices 0 to 5, that wrap at both ends, with a font, title tiles and an
 * exit flag that callers read and set. LoadContent supplies the font and loads the tiles. TurnOn
 * resets the timers and the exit flag and picks the start selection, and Reset does the same by
 * calling TurnOn.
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
    public class GamesGameMenu : TileMenuObj
    {
		protected static SpriteSheet spriteSheet;
		protected static SpriteAnimShared[] spriteAnimShared;

		protected float animTimePerFrame;

        int cellHeight;

        string pauseStr;
        SpriteFont spriteFont;

        bool menuNeedsExit;

        float shipTimer;
        static float shipLaunchTime = 0f;

		int selectIndex;
        public static string[] selectStr;

        float drawTime;

        static float lerpTime = 0.5f;

		string[] descStr;

        float holdCheatTime;
        static float holdCheatTimeMax = 1.5f;

        #region Properties

        public bool MenuNeedsExit
        {
            set { menuNeedsExit = value; }
            get { return menuNeedsExit; }
        }

		/// <summary>
		/// The value is not clamped to 0 to 5.
		/// </summary>
		public int SelectIndex
		{
			set { selectIndex = value; }
		}
        #endregion

        public void Reset()
        {
            TurnOn();
        }

		void SelectUp()
		{
            // Moving up from entry 0 lands on entry 5.
            selectIndex--;
            if (selectIndex < 0)
            {
                selectIndex = 5;
            }
            h = 0f;
		}

		void SelectDown()
		{
            selectIndex++;

            // Moving down from entry 5 lands on entry 0.
            if (selectIndex > 5)
            {
                selectIndex = 0;
            }
            h = 0f;
		}

        /// <summary>
        /// Reads back the index that SelectIndex sets.
        /// </summary>
        public int SelectionIndex()
        {
            return selectIndex;
        }

        public void LoadContent(SpriteFont newFont, ContentManager content, GTGame newGame)
        {
            // The base content loads before the font and the tiles for this menu.
            base.LoadContent(content, newGame);
            spriteFont = newFont;
            LoadContentTiles(content, (int)SmallDashTile.ANIMS.SHOOT1UP);
        }

        /// <summary>
        /// Resets the timers and the exit flag before picking the start selection.
        /// </summary>
        public void TurnOn()
        {
            cycleTimer = 0f;
            drawTime = 0f;
            menuNeedsExit = false;
            PickSelectStart();
        }

        /// <summary>
        /// Only clears the exit flag; the selection and timers stay as they are.
        /// </summary>
        public void TurnOff()
        {
            menuNeedsExit = false;
        }
    }
}
