/*
 * A title menu over five entries, indices 0 to 4, that wrap at both ends. LoadContent must run
 * before Draw, because it supplies the font. Update reads one menu input per call and only raises
 * flags, selectionMade and menuNeedsExit, which callers poll. TurnOn clears both flags and picks
 * the start selection, and TurnOff clears them too.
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
    public class GameStartMenu : TileMenuObj
    {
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

		bool didIntroTutorial;

		FrontPauseMenu optionsMenu;

		#region Properties

		public bool MenuNeedsExit
		{
			set { menuNeedsExit = value; }
			get { return menuNeedsExit; }
		}

		/// <summary>
		/// The value is not clamped: a value above 4 goes to 0 on the next SelectDown, while
		/// SelectUp only lowers it by one.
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
			// Moving up from entry 0 lands on entry 4.
			selectIndex--;
			if (selectIndex < 0)
			{
				selectIndex = 4;
			}
			h = 0f;
		}

		void SelectDown()
		{
			selectIndex++;

			if (selectIndex > 4)
			{
				selectIndex = 0;
			}
			h = 0f;
		}

		public int SelectionIndex()
		{
			return selectIndex;
		}

        public void LoadContent(SpriteFont newFont, ContentManager content, GTGame newGame)
        {
            // The base content loads first, then the font and the tiles for this menu.
            base.LoadContent(content, newGame);
            spriteFont = newFont;
            LoadContentTiles(content, (int)SmallDashTile.ANIMS.GAME_TYPE_ENTRY);
        }

        /// <summary>
        /// Resets the timers and the exit flag before picking the start selection.
        /// </summary>
        public void TurnOn()
        {
            cycleTimer = 0f;
            drawTime = 0f;
            menuNeedsExit = false;
            selectionMade = false;
            PickSelectStart();
        }

        public void TurnOff()
        {
            menuNeedsExit = false;
            selectionMade = false;
        }

        bool selectionMade;

        /// <summary>
        /// True once an entry is picked; entry 0 starts the game.
        /// </summary>
        public bool SelectionMade()
        {
            return selectionMade;
        }

        public bool GameStartRequested()
        {
            // Picking any entry other than 0 leaves this false, even though SelectionMade is true.
            return selectionMade && selectIndex == 0;
        }

        /// <summary>
        /// Up and Down move over the entries, Enter picks one, Back leaves the menu.
        /// </summary>
        public override void Update(FrameTime frameTime)
        {
            base.Update(frameTime);
            // Uses unscaled time, so the menu animates even while the game is paused or in slow
            // motion.
            drawTime += frameTime.GetStepNoMod();
            switch (ReadMenuInput())
            {
                case MENU_INPUT.UP: SelectUp(); break;
                case MENU_INPUT.DOWN: SelectDown(); break;
                // The flag stays set until TurnOn or TurnOff clears it.
                case MENU_INPUT.ACCEPT: selectionMade = true; break;
                case MENU_INPUT.BACK: menuNeedsExit = true; break;
            }
        }

        public override void Draw(SpriteBatch batch)
        {
            // Titles are drawn before the menu list in the same batch.
            DrawTitles(batch, spriteFont);
            DrawMenuList(batch, spriteFont, pauseStr, selectStr, selectIndex, descStr);
        }
    }
}
