/*
 * Runs a menu page made of a tile row and a text list. TurnOn sets the page to ACTIVE. Update then
 * reads one menu input per frame, but only while the page is ACTIVE. The owner polls
 * SelectionMade, SelectionIndex, MovieRequested and MenuNeedsExit to decide what to do next.
 * Accept moves the page to SELECTION_MADE, and input is then ignored until TurnOn, TurnOff or
 * GameStarted sets another state. Draw renders the titles and the list in every state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
	/// <summary>
	/// Weird menu that just acts like one of the options menus.
	/// </summary>
	public class AudioFakeMenu : TileMenuObj
	{
		private enum ANIMS
		{
			IDLE,
			
			MAX
		}

		protected static SpriteSheet spriteSheet;
		protected static SpriteAnimShared[] spriteAnimShared;
		protected float animTimePerFrame = 0;
		private int cellHeight = 126;
	
		/// <summary>
		/// List entries in display order. MAX is 5, the same value as BACK, so the selection index
		/// runs from 0 to 5 and BACK can be reached.
		/// </summary>
		enum SELECT
		{
			MUSIC,
			SONGS,
			ALBUMS,
			ADS,
			GAMES,
			BACK,
	
			MAX = 5
		}
		
		/// <summary>
		/// Only ACTIVE takes input. MovieRequested accepts both SELECTION_MADE and PLAYING_MOVIE.
		/// </summary>
		enum STATES
		{
			INACTIVE,
			ACTIVE,
			SELECTION_MADE,
			PLAYING_MOVIE
		}
		
		private STATES currentState;
		private STATES CurrentState
		{
			get { return currentState; }
			set { currentState = value; }
		}

		private string pauseStr;
		SpriteFont spriteFont;
	    /// <summary>
	    /// Raised by Back in Update and cleared by GameStarted, TurnOn and TurnOff. The owner reads
	    /// it through MenuNeedsExit.
	    /// </summary>
	    private bool menuNeedsExit = false;
		
		float shipTimer;
		static float shipLaunchTime;
		
		public bool MenuNeedsExit
		{
			get	{ return menuNeedsExit; }
			set { menuNeedsExit = value;}
		}

		private int selectIndex = 0;
		/// <summary>
		/// Write-only and not range-checked. A value outside 0 to 5 reaches SelectionIndex,
		/// MovieRequested and Draw unchanged.
		/// </summary>
		public int SelectIndex { set { selectIndex = value; } }
		public static string[] selectStr;
	
		private float drawTime = 0;
		static private float lerpTime;
		
		private string[] descStr;
	
		public void GameStarted()
		{
			menuNeedsExit = false;
			CurrentState = STATES.INACTIVE;
		}
		
		public void Reset()
		{
			TurnOn();
		}
		
		/// <summary>
		/// Clears the timers and the exit flag before setting ACTIVE, so a page left by Back or by
		/// a selection comes back with input enabled. It also turns on the shared menu ads and then
		/// calls PickSelectStart.
		/// </summary>
		public void TurnOn()
		{
			cycleTimer = 0;
			drawTime = 0;
			menuNeedsExit = false;
			CurrentState = STATES.ACTIVE;
			game.MenuAds.TurnOn();
			
			PickSelectStart();
		}

		public void TurnOff()
		{
			menuNeedsExit = false;
			CurrentState = STATES.INACTIVE;
		}

		/// <summary>
		/// Wraps from the top entry to the bottom: from selectIndex 0, the decrement gives -1,
		/// which becomes SELECT.MAX (5, BACK).
		/// </summary>
		private void SelectUp()
		{
			selectIndex--;
			if ( selectIndex < 0 )
				selectIndex = (int) SELECT.MAX;
			h = 0;
		}
	
		/// <summary>
		/// Wraps from BACK (5) to MUSIC (0).
		/// </summary>
		private void SelectDown()
		{
			selectIndex++;
			if ( selectIndex > (int)SELECT.MAX )
				selectIndex = 0;
			h = 0;
		}

		public bool SelectionMade()
		{
			return currentState == STATES.SELECTION_MADE;
		}
		
		public int SelectionIndex()
		{
			return selectIndex;
		}

		/// <summary>
		/// True only for MUSIC, SONGS, ALBUMS or GAMES, and only after Accept or while
		/// PLAYING_MOVIE. ADS and BACK never request a movie.
		/// </summary>
		public bool MovieRequested()
		{
			if ( currentState == STATES.SELECTION_MADE ||
				currentState == STATES.PLAYING_MOVIE )
			{
				if ( selectIndex == (int)SELECT.MUSIC ||
					selectIndex == (int)SELECT.ALBUMS ||
					selectIndex == (int)SELECT.GAMES ||
					selectIndex == (int)SELECT.SONGS
					)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// This page never starts a game.
		/// </summary>
		public bool GameStartRequested()
		{
			return false;
		}

		/// <summary>
		/// Takes the game and the font, and makes this page's tiles.
		/// </summary>
		public void LoadContent(SpriteFont newFont, ContentManager content, GTGame newGame)
		{
			base.LoadContent(content, newGame);
			spriteFont = newFont;
			// The tiles are built from SmallDashTile's MUSIC image index.
			LoadContentTiles(content, (int)SmallDashTile.ANIMS.MUSIC);
		}

		/// <summary>
		/// Up and Down move over the list, Left and Right over the tiles and past them to the next
		/// page, Back leaves the page.
		/// </summary>
		public override void Update(FrameTime frameTime)
		{
			base.Update(frameTime);
			// drawTime grows in every state, using the unmodified step, because it is updated
			// before the ACTIVE check.
			drawTime += frameTime.GetStepNoMod();
			if (currentState != STATES.ACTIVE)
			{
				return;
			}

			switch (ReadMenuInput())
			{
				case MENU_INPUT.UP: SelectUp(); break;
				case MENU_INPUT.DOWN: SelectDown(); break;
				case MENU_INPUT.LEFT: SelectTileLeft(ref cycleMenus); break;
				case MENU_INPUT.RIGHT: SelectTileRight(ref cycleMenus); break;
				case MENU_INPUT.ACCEPT:
					// Leaving ACTIVE freezes input. The owner then reads SelectionIndex to act on
					// the choice.
					CurrentState = STATES.SELECTION_MADE;
					break;
				// Back only raises the flag. The state stays ACTIVE until the owner turns the page
				// off.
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
