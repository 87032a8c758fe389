/*
 * Holds the front menu's state machine and shared player-join data. The menu moves between
 * INACTIVE, ACTIVE, story, storage-wait and selection states. The owner polls MovieRequested,
 * GameStartRequested, CancelSelection and the exit flags to react. The static playerJoinedIndices,
 * playerNames and keyboardPlayerIndex are read by InGameCoopMenu. Saving and loading go through
 * the awards menu.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;

namespace GameType
{	
	/// <summary>
	/// Summary description for FrontMenu.
	/// </summary>
	public partial class FrontMenu : TileMenuObj
	{
		enum ANIMS
		{
			STATEMENT,
			WELCOME,
			
			MAX
		}

		/// <summary>
		/// MAX_TRIAL is 7 and MAX is 6, the same values as BUY_GAME and EXIT_GAME.
		/// </summary>
		enum SELECT
		{
			WELCOME,
			HOME,
			STATEMENT,
			ADS,
			TV_SMALL_AD,
			NEXT,
			EXIT_GAME,
			BUY_GAME,
			BACK,

			MAX_TRIAL = 7,
			MAX = 6
		}
		
		enum STATES
		{
			INACTIVE,
			ACTIVE,
			FIRST_PICK,
			GUIDE_WAIT,
			LOAD_WAIT,
			SELECTION_MADE,
			EXIT_READY,
			NEED_LIVE,
			OPTIONS,
			AWARDS,
			STORY_INTRO,
			STORY_ENDING,
			STORY_GAME_OVER,
			PLAYING_MOVIE
		}

		protected static SpriteSheet spriteSheet;
		protected static SpriteAnimShared[] spriteAnimShared;
		protected float animTimePerFrame = 0;
	    private int cellHeight = 213;

		/// <summary>
		/// Indexed by pad index; InGameCoopMenu shows the entry for the pad that just joined.
		/// </summary>
		public static string[] playerNames;
		private STATES currentState;

		float shipTimer;
		static float shipLaunchTime;
		
		public static string[] playerShareStatus;
		public static string sharesScoresStr = "Shares Scores";

		/// <summary>
		/// Pad index for each player slot, with -1 for an empty slot. InGameCoopMenu searches it to
		/// tell whether a pad has already joined.
		/// </summary>
		public static int[] playerJoinedIndices;
		/// <summary>
		/// Pad slot the keyboard stands in for; InGameCoopMenu lets Enter join for this slot.
		/// </summary>
		public static int keyboardPlayerIndex;
		private string dataStr;
		private static float guideWaitTime = 0;
		
		private string firstPickStr;
		private bool firstPickMade;
		private bool storyDone;
		private string pauseStr;
		private SpriteFont spriteFont;
	    private bool menuNeedsExit = false;
	    private ExitGameMenu exitGame;
	    private FrontPauseMenu optionsMenu;
		private AwardsMenu awardsMenu;
		private StoryIntroScreens storyIntro;
		private StoryGameOver storyGameOver;
		private StoryEndingScreens storyEnding;
		private string copyrightText;

		/// <summary>
		/// Returns 2 only when slots 0 and 1 both hold an index above -1. Otherwise it returns 1,
		/// even when no slot has joined.
		/// </summary>
		public static int PlayerJoinedCount()
		{
			if ( playerJoinedIndices[ 0 ] > -1 && playerJoinedIndices[ 1 ] > -1 )
				return 2;
			
			return 1;
		}
		
		public AwardsMenu AwardsMenuAccess
		{
			get	{ return awardsMenu; }
		}
	
		private STATES CurrentState
		{
			get
			{ return currentState; }
			set
			{ currentState = value; }
		}
		
		public bool MenuNeedsExit
		{
			get	{ return menuNeedsExit; }
			set { menuNeedsExit = value;}
		}

		public bool GameNeedsExit
		{
			// Forwards to the exit-game submenu, so exitGame must exist before this is read.
			get	{ return exitGame.GameNeedsExit; }
		}

		private void CheckStorage()
		{ 
			// Acts only when no storage device is ready and the system guide is not already
			// visible. It then asks the game to pick a device and waits in GUIDE_WAIT.
			if ( !game.StorageDeviceReady() && !Guide.IsVisible )
			{
				CurrentState = STATES.GUIDE_WAIT;
				firstPickMade = true;
				game.PickStorageDevice();				
			}
		}

		
		/// <summary>
		/// Only WELCOME, HOME and STATEMENT request a movie, and only once a selection is made.
		/// </summary>
		public bool MovieRequested()
		{
			if ( currentState == STATES.SELECTION_MADE )
			{
				if ( selectIndex == (int)SELECT.WELCOME ||
					selectIndex == (int)SELECT.HOME ||
					selectIndex == (int)SELECT.STATEMENT
					)
				{
					return true;
				}
			}
			return false;
		}
		
		
		/// <summary>
		/// NEXT, once chosen, asks the owner to start a game.
		/// </summary>
		public bool GameStartRequested()
		{
			if ( currentState == STATES.SELECTION_MADE &&
				selectIndex == (int)SELECT.NEXT )
			{
				return true;
			}
			return false;
		}
		
		
		public void GameStarted()
		{
			menuNeedsExit = false;
			CurrentState = STATES.INACTIVE;
		}
		
		public void Reset()
		{
			TurnOn();
		}
		
		public void TurnOnBig()
		{
			if ( storyDone )
			{
				TurnOn();
			}
			else
			{
				TurnOn();
			}

			PickSelectStart();
		}

		public void TurnOnStoryEnding()
		{
			// TurnOnGameOver does the same: drawTime restarts from 0 and the exit flag is cleared,
			// so the story state starts its timing with no exit pending.
			drawTime = 0;
			menuNeedsExit = false;
			CurrentState = STATES.STORY_ENDING;
		}

		public void TurnOnGameOver()
		{
			drawTime = 0;
			menuNeedsExit = false;
			CurrentState = STATES.STORY_GAME_OVER;
		}
		
		
		public void TurnOff()
		{
			menuNeedsExit = false;
			CurrentState = STATES.INACTIVE;
		}
		
		
		/// <summary>
		/// Any state other than INACTIVE counts as active, including the story, guide-wait and
		/// selection states. ActiveTileMenu is the narrower check for the tile menu itself.
		/// </summary>
		public bool Active()
		{
			if ( currentState == STATES.INACTIVE )
				return false;
			
			return true;
		}
		
		public bool ActiveTileMenu()
		{
			return ( currentState == STATES.ACTIVE );			
		}
		
		public bool CancelSelection()
		{
			if ( currentState == STATES.SELECTION_MADE )
				return true;
			
			return false;
		}
		
		/// <summary>
		/// Only the awards menu's data is saved and loaded through this menu.
		/// </summary>
		public void SaveGame(System.IO.FileStream fs)
		{
			awardsMenu.SaveGame(fs);
		}
		
		public void LoadGame(System.IO.BinaryReader sr)
		{
			awardsMenu.LoadGame(sr);
		}

		private int selectIndex;
		private float drawTime;
		static private float lerpTime;
		
		static string[] selectStr;
		static string[] backwordsStr;		
		static string[] descStr;
		static string[] buyStrs;
		
		private float[] selectX;
		public static string[] needLiveStrs;
	}
}
