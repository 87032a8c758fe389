using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;

namespace GameType
{
	/// <summary>
	/// The HOME page: its screens, turning on, input and drawing.
	/// </summary>
	public partial class FrontMenu
	{
		public void LoadContent( SpriteFont newFont, ContentManager content, GTGame newGame )
		{
			base.LoadContent( content, newGame );
			spriteFont = newFont;
			LoadContentTiles( content, (int)SmallDashTile.ANIMS.HOME );

			exitGame = new ExitGameMenu();
			exitGame.LoadContent( newFont, content, newGame );
			optionsMenu = new FrontPauseMenu();
			optionsMenu.LoadContent( newFont, content, newGame );
			awardsMenu = new AwardsMenu( newGame );
			awardsMenu.LoadContent( content, newGame );
			storyIntro = new StoryIntroScreens( newGame );
			storyIntro.LoadContent( content, newGame );
			storyGameOver = new StoryGameOver( newGame );
			storyGameOver.LoadContent( content, newGame );
			storyEnding = new StoryEndingScreens( newGame );
			storyEnding.LoadContent( content, newGame );
		}

		/// <summary>
		/// Resets the timers and turns on the ads; the start selection is left to the caller.
		/// </summary>
		public void TurnOn()
		{
			cycleTimer = 0;
			drawTime = 0;
			menuNeedsExit = false;
			CurrentState = STATES.ACTIVE;
			game.MenuAds.TurnOn();
		}

		/// <summary>
		/// Moves over the tiles; Enter picks the tile's entry, Back opens the exit menu. A story
		/// screen runs until it closes, and a storage pick waits while the Guide is up.
		/// </summary>
		public override void Update( FrameTime frameTime )
		{
			base.Update( frameTime );

			switch ( currentState )
			{
				case STATES.ACTIVE:
					if ( !firstPickMade )
					{
						CheckStorage();
						if ( currentState != STATES.ACTIVE )
							break;
					}
					switch ( UpdateTiles( frameTime ) )
					{
						case MENU_INPUT.ACCEPT:
							selectIndex = GetSelectIndex();
							CurrentState = STATES.SELECTION_MADE;
							break;
						case MENU_INPUT.BACK:
							exitGame.TurnOn();
							CurrentState = STATES.EXIT_READY;
							break;
						case MENU_INPUT.START:
							optionsMenu.TurnOn();
							CurrentState = STATES.OPTIONS;
							break;
					}
					break;

				case STATES.OPTIONS:
					optionsMenu.Update( frameTime );
					if ( optionsMenu.GameNeedsExit )
					{
						optionsMenu.TurnOff();
					}
					if ( !optionsMenu.Active() )
					{
						CurrentState = STATES.ACTIVE;
					}
					break;

				case STATES.GUIDE_WAIT:
					if ( !Guide.IsVisible && ( game.StorageDeviceReady() || game.StorageDeviceSkipped ) )
						CurrentState = STATES.ACTIVE;
					break;

				case STATES.EXIT_READY:
					exitGame.Update( frameTime );
					if ( !exitGame.Active() )
						CurrentState = STATES.ACTIVE;
					break;

				case STATES.STORY_INTRO:
					UpdateStory( storyIntro, frameTime );
					break;
				case STATES.STORY_ENDING:
					UpdateStory( storyEnding, frameTime );
					break;
				case STATES.STORY_GAME_OVER:
					UpdateStory( storyGameOver, frameTime );
					break;
			}

			drawTime += frameTime.GetStepNoMod();
		}

		/// <summary>
		/// A story starts on the first frame after its turn on (drawTime 0); Enter or Right shows
		/// the next picture, Left the one before, and the page comes back once the story closes.
		/// </summary>
		private void UpdateStory( MovingPictureScreenObj story, FrameTime frameTime )
		{
			if ( drawTime == 0 )
			{
				story.TurnOn();
			}
			else if ( !story.Active() )
			{
				storyDone = true;
				CurrentState = STATES.ACTIVE;
				return;
			}

			story.Update( frameTime );
			switch ( ReadMenuInput() )
			{
				case MENU_INPUT.ACCEPT:
				case MENU_INPUT.RIGHT:
					story.NextFrame();
					break;
				case MENU_INPUT.LEFT:
					story.BackFrame();
					break;
			}
		}

		public override void Draw( SpriteBatch batch )
		{
			switch ( currentState )
			{
				case STATES.STORY_INTRO:
					storyIntro.Draw( batch );
					return;
				case STATES.STORY_ENDING:
					storyEnding.Draw( batch );
					return;
				case STATES.STORY_GAME_OVER:
					storyGameOver.Draw( batch );
					return;
			}

			DrawTitles( batch, spriteFont );
			if ( currentState == STATES.EXIT_READY )
			{
				exitGame.Draw( batch );
			}
			else if ( currentState == STATES.OPTIONS )
			{
				optionsMenu.Draw( batch );
			}
			else
			{
				DrawTiles( batch, spriteFont );
			}
		}
	}
}
