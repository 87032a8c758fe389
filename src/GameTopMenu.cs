/*
 * Runs one page of the tile menu as a text list plus a tile grid. The page moves through STATES:
 * TurnOn makes it ACTIVE, and Update reads at most one menu input per frame while ACTIVE. Accept
 * switches it to SELECTION_MADE; the caller then polls SelectionMade, MovieRequested,
 * NextMenuRequested or GameStartRequested together with SelectionIndex to act on the choice. Back
 * only raises MenuNeedsExit and leaves the state alone. Left and Right go to the inherited tile
 * moves, which can set cycleMenus to turn the page.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class GameTopMenu : TileMenuObj
{
	private enum ANIMS
	{
		SHOOT_1UP,
		ESCAPE_GOAT,
		MAX
	};

	protected static SpriteSheet spriteSheet;

	protected static SpriteAnimShared[] spriteAnimShared;
	protected float animTimePerFrame;

    private int cellHeight;
    private string pauseStr;

	private STATES currentState;
	private SpriteFont spriteFont;
	private bool menuNeedsExit;
	STATES CurrentState
	{
		get { return currentState; }
		set { currentState = value; }
	}

	public bool MenuNeedsExit
	{
		get { return menuNeedsExit; }
		set { menuNeedsExit = value; }
	}

    float shipTimer;
    
    private static float shipLaunchTime = 1.99f;

    private int selectIndex;
    public int SelectIndex 
    {
        set
        {
            selectIndex = value;
        }
    }

    private float drawTime;
    private static float lerpTime;
    private string[] descStr;

    public static string[] selectStr = new string[(int)SELECT.MAX]
    {
        "FEATURED",
        "SHOOT 1 UP",
        GTGame.gameMarketplaceStr,
        "FREE VIDEOS",
        "CINEMAX",
    };

    private enum SELECT
    {
        FEATURED,
        SHOOT_1UP,
        MARKETPLACE,
        ADS,
        ESCAPE_GOAT, // Needs to be changed when ads are added
        BACK,
        NEXT,
        MAX = BACK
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

	public void TurnOff()
	{
		menuNeedsExit = false;
		CurrentState = STATES.INACTIVE;
	}

	private enum STATES
	{
		INACTIVE,
		ACTIVE,
		SELECTION_MADE,
        PLAYING_MOVIE
	};

	/// <summary>
	/// Moves up with wrap-around: from 0 the index goes to SELECT.MAX, which equals BACK (5). The
	/// inherited h is cleared on every move.
	/// </summary>
	private void SelectUp()
	{
		selectIndex--;
		if (selectIndex < 0)
		{
            selectIndex = (int)SELECT.MAX;
		}

		h = 0.0f;
	}

	/// <summary>
	/// Moves down with wrap-around past SELECT.MAX, so from 5 the index goes back to 0.
	/// </summary>
	private void SelectDown()
	{
		selectIndex++;
		if (selectIndex > (int)SELECT.MAX)
		{
			selectIndex = 0;
		}

		h = 0.0f;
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
	/// True once FEATURED (0), SHOOT_1UP (1) or ESCAPE_GOAT (4) has been chosen. It also stays true
	/// while the page is in PLAYING_MOVIE.
	/// </summary>
	public bool MovieRequested()
	{
		if ((currentState == STATES.SELECTION_MADE || currentState == STATES.PLAYING_MOVIE) &&
            (selectIndex == (int)SELECT.FEATURED || selectIndex == (int)SELECT.SHOOT_1UP || selectIndex == (int)SELECT.ESCAPE_GOAT))
		{
			return true;
		}

		return false;
	}

	public bool NextMenuRequested()
	{
		if (currentState == STATES.SELECTION_MADE && selectIndex == (int)SELECT.NEXT)
		{
			return true;
		}

		return false;
	}

	public bool GameStartRequested()
	{
        if (currentState == STATES.SELECTION_MADE && selectIndex == (int)SELECT.MARKETPLACE)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Takes the game and the font, and makes this page's tiles.
	/// </summary>
	public void LoadContent(SpriteFont newFont, ContentManager content, GTGame newGame)
	{
		// This call has to come first: base.LoadContent stores the game, and LoadContentTiles
		// passes that game to every tile it makes.
		base.LoadContent(content, newGame);
		spriteFont = newFont;
		LoadContentTiles(content, (int)SmallDashTile.ANIMS.GAMES);
	}

	/// <summary>
	/// Resets the timers and turns on the ads before picking the start selection.
	/// </summary>
	public void TurnOn()
	{
		cycleTimer = 0;
		drawTime = 0;
		menuNeedsExit = false;
		CurrentState = STATES.ACTIVE;
		game.MenuAds.TurnOn();

		// Places the tile cursor from the last tile move. For example, after SINGLE_LEFT it starts
		// on the right column (X 2), in the last row used.
		PickSelectStart();
	}

	/// <summary>
	/// Up and Down move over the list, Left and Right over the tiles and past them to the next
	/// page, Back leaves the page.
	/// </summary>
	public override void Update(FrameTime frameTime)
	{
		base.Update(frameTime);
		// drawTime keeps counting in every state, while the input below is read only while ACTIVE.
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
				CurrentState = STATES.SELECTION_MADE;
				break;
			case MENU_INPUT.BACK: menuNeedsExit = true; break;
		}
	}

	public override void Draw(SpriteBatch batch)
	{
		DrawTitles(batch, spriteFont);
		DrawMenuList(batch, spriteFont, pauseStr, selectStr, selectIndex, descStr);
	}
}
