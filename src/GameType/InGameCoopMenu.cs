/*
 * Lets extra players join mid-game. PreGameStart sets MENU_AREA. In that state Update watches
 * every pad for a new Start press, or Enter for the keyboard's slot, from a pad not yet in
 * FrontMenu.playerJoinedIndices. It starts that player through the game and switches to DISPLAY.
 * Draw shows the join banner until checkNamesTime passes, and then the menu listens again.
 * GameStarted sets INACTIVE, where input is ignored.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;

namespace GameType
{	
	/// <summary>
	/// Summary description for InGameCoopMenu.
	/// </summary>
	public class InGameCoopMenu : MenuObj
	{
		private enum STATES
		{
			INACTIVE,
			MENU_AREA,
			DISPLAY,
			SHIP_PICK
		}

		private STATES currentState;
		private STATES CurrentState
		{
			get { return currentState; }
			// Each state change restarts currentStateTime, which DISPLAY uses as its timer.
			set { currentState = value; currentStateTime = 0; }
		}

		private string joinStr;
	    private SpriteFont spriteFont;
		
		private static string shipPickStr;
		private static string controlKeyboard;
	private static string controlJoypad;
	private static string controlNone;
	private static string controlSignOut;
	
		private bool gameNeedsExit = false;
		public bool GameNeedsExit
		{
			get { return gameNeedsExit; }
			set { gameNeedsExit = value; }
		}
		
		static float displayTime = 0;
		int selectIndex = 0;

		public InGameCoopMenu( GTGame newGame ) : base()
		{
			joinStr = "New Player Joining";
	
			// Two snapshots per controller let ButtonPressed compare this frame with the last one.
			oldPads = new GamePadState[ GTGame.CONTROLLER_MAX ];
			pads = new GamePadState[ GTGame.CONTROLLER_MAX ];
			game = newGame;
		}

		static float checkNamesTime = 2;
		float checkNamesTimer = 0;

		/// <summary>
		/// True only in INACTIVE, the state GameStarted sets.
		/// </summary>
		public bool WaitingForPlayer2()
		{
			return (currentState == STATES.INACTIVE);
		}

		
		public void LoadContent( SpriteFont newFont, ContentManager content, GraphicsDeviceManager graphics)
		{
			spriteFont = newFont;
		}

		public static float[] signOutTimers;
		
		public void PreGameStart()
		{
			CurrentState = STATES.MENU_AREA;
		}

		public void GameStarted()
		{
			CurrentState = STATES.INACTIVE;
		}
		
		public void DrawSignOut( SpriteBatch batch )
		{
		}

		/// <summary>
		/// While play is on, a pad that has not joined joins by pressing Start, and the keyboard
		/// by Enter when its pad slot has not joined; the game names the new player and adds it to
		/// the level.
		/// </summary>
		public override void Update( FrameTime frameTime )
		{
			currentStateTime += frameTime.GetStepNoMod();
			for ( int i = 0; i < GTGame.CONTROLLER_MAX; i++ )
			{
				// The previous frame's pad is saved before the game's current one is copied in.
				oldPads[ i ] = pads[ i ];
				pads[ i ] = game.pads[ i ];
			}

			switch ( currentState )
			{
				case STATES.MENU_AREA:
					for ( int i = 0; i < GTGame.CONTROLLER_MAX; i++ )
					{
						// Enter joins only for the slot FrontMenu marks as the keyboard's. If
						// keyboardPlayerIndex lies outside 0 to CONTROLLER_MAX - 1, Enter never
						// joins.
						bool keyboardJoin = ( i == FrontMenu.keyboardPlayerIndex && game.NewKeyPressed( Keys.Enter ) );
						if ( ( keyboardJoin || ButtonPressed( pads[ i ].Buttons.Start, oldPads[ i ].Buttons.Start ) ) &&
							System.Array.IndexOf( FrontMenu.playerJoinedIndices, i ) < 0 )
						{
							selectIndex = i;
							game.StartNewPlayerMidGame( i );
							CurrentState = STATES.DISPLAY;
							// This break leaves only the for loop, so at most one player joins per
							// frame. The next break ends the case.
							break;
						}
					}
					break;

				case STATES.DISPLAY:
					// With checkNamesTime 2, the banner stays until more than 2 units of
					// unmodified step have passed since the join.
					if ( currentStateTime > checkNamesTime )
					{
						CurrentState = STATES.MENU_AREA;
					}
					break;
			}
		}

		/// <summary>
		/// Names the player who just joined.
		/// </summary>
		public override void Draw( SpriteBatch batch )
		{
			if ( currentState == STATES.DISPLAY )
			{
				// selectIndex holds the joiner's pad index and is used to look up the name. The
				// text is drawn at the fixed position 96, 620.
				batch.DrawString( spriteFont, joinStr + ": " + FrontMenu.playerNames[ selectIndex ], new Vector2( 96.0f, 620.0f ), Color.White );
			}
		}
	}
}
