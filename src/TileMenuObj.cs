using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

public class TileMenuObj : MenuObj
{
    const int tileWidthNum = 3;

    protected static int lastTileMove;

    protected float h;

    protected float smallTileWidth;
    protected float smallTileHeight;
    protected float adSize;
    
    protected int tileOffsetIndex;

    public static float selectChangeTimeMax = 0.1f;

    protected SmallDashTile[] dashTilesTop;
    protected SmallDashTile[] dashTilesBot;

    protected int dashTileSelectIndexX;
    protected int dashTileSelectIndexY;

    public static int dashTileSelectIndexXLast = 0;
    public static int dashTileSelectIndexYLast = 0;

    /// <summary>
    /// Order must follow TOP_TITLE, and EXIT has an empty title. The size is TOP_TITLE.MAX, so a
    /// new enum value needs a matching entry or this will not compile.
    /// </summary>
    public static string[] topTitles = new string[(int)TOP_TITLE.MAX] 
    {"",
     "FREE VIDEOS",
     "SOCIAL",
     "CINEMAX",
     "MOVIES",
     GTGame.gameMarketplaceName,
     "MUSIC",
    };


	private static float topTitlePosXAdd = 40.0f;
	private static float topTitlePosXAddReal;

	public static int topTitleIndex = (int)TOP_TITLE.GAMES;

    /// <summary>
    /// Sized by BOT_TITLE.MAX and ordered to match BOT_TITLE.
    /// </summary>
    public static string[] botTitles = new string[(int)BOT_TITLE.MAX]
    {
     "FEATURED",
     "SHOOT 1UP GAMES"
    };

	// Bottom title is 1920 x 55 area
	private static string gameMarketplaceStr;
	public static int botTitleIndex = (int)BOT_TITLE.FEATURED;

    public enum BOT_TITLE
    { 
        FEATURED,
        GAMES,
        MAX
    }

	public bool bottomTileLayer;
	public static bool bottomTileLayerActive = false;

	static bool controllingByTitles;

	public enum TOP_TITLE
	{
		EXIT,
		HOME,
		SOCIAL,
		TV,
		MOVIES,
		GAMES,
		MUSIC,
		MAX
	}

	// used for in game only
	public enum TILE_MOVE
	{
		SINGLE_RIGHT,
		SINGLE_LEFT,
		SLIDE_RIGHT,
		SLIDE_LEFT,
		BACK_TO_TOP,
		DOWN_TO_BOTTOM
	}

    private static float bottomTilePosY;

	/// <summary>
	/// Set to -1 or +1 when a move passes the page's edge; the game turns to that neighbouring
	/// page and clears it.
	/// </summary>
	protected int cycleMenus;
	public int CycleMenus
	{
		get { return cycleMenus; }
		set { cycleMenus = value; }
	}

	/// <summary>
	/// Makes both rows of tiles; tile i of the set shows dash tile image tileSetIndex + i.
	/// </summary>
	protected void LoadContentTiles(ContentManager Content, int tileSetIndex)
	{
		dashTilesTop = new SmallDashTile[tileWidthNum];
		dashTilesBot = new SmallDashTile[tileWidthNum];
		for (int i = 0; i < tileWidthNum; i++)
		{
			dashTilesTop[i] = new SmallDashTile();
			dashTilesTop[i].LoadContent(Content, game);
			dashTilesTop[i].TurnOn((tileSetIndex + i) % (int)SmallDashTile.ANIMS.MAX);

			dashTilesBot[i] = new SmallDashTile();
			dashTilesBot[i].LoadContent(Content, game);
			dashTilesBot[i].TurnOn((tileSetIndex + tileWidthNum + i) % (int)SmallDashTile.ANIMS.MAX);
		}
	}

	/// <summary>
	/// The page titles along the top, the current one highlighted; yellow while the titles have
	/// control.
	/// </summary>
	protected void DrawTitles(SpriteBatch batch, SpriteFont spriteFont)
	{
		Vector2 titlePos = new Vector2(64.0f, 16.0f);
		for (int i = 0; i < topTitles.Length; i++)
		{
			if (!string.IsNullOrEmpty(topTitles[i]))
			{
				Color titleColor = (i == topTitleIndex) ? (controllingByTitles ? Color.Yellow : Color.White) : Color.Gray;
				batch.DrawString(spriteFont, topTitles[i], titlePos, titleColor);
				titlePos.X += spriteFont.MeasureString(topTitles[i]).X + topTitlePosXAdd;
			}
		}

	}

	/// <summary>
	/// The tile grid with the selected tile lit and each tile's title under it.
	/// </summary>
	protected void DrawTiles(SpriteBatch batch, SpriteFont spriteFont)
	{
		for (int y = 0; y < 2; y++)
		{
			SmallDashTile[] row = (y == 0) ? dashTilesTop : dashTilesBot;
			for (int x = 0; x < row.Length; x++)
			{
				bool selected = !controllingByTitles && x == dashTileSelectIndexX && y == dashTileSelectIndexY;
				row[x].Pos = new Vector2(160.0f + x * 340.0f, 140.0f + y * 260.0f);
				row[x].ColorAccess = selected ? Color.White : Color.DimGray;
				row[x].Draw(batch);
				batch.DrawString(spriteFont, row[x].titleStr, row[x].Pos + new Vector2(0.0f, 176.0f), selected ? Color.Yellow : Color.Gray);
			}
		}
	}

	/// <summary>
	/// Steps the tiles' anims and moves over the grid; Up past the top row hands control to the
	/// titles, where Left and Right change page.
	/// </summary>
	protected MENU_INPUT UpdateTiles(FrameTime frameTime)
	{
		if (dashTilesTop != null)
		{
			for (int i = 0; i < dashTilesTop.Length; i++)
			{
				dashTilesTop[i].Update(frameTime);
				dashTilesBot[i].Update(frameTime);
			}
		}

		MENU_INPUT input = ReadMenuInput();
		switch (input)
		{
			case MENU_INPUT.LEFT: SelectTileLeft(ref cycleMenus); break;
			case MENU_INPUT.RIGHT: SelectTileRight(ref cycleMenus); break;
			case MENU_INPUT.UP: SelectTileUp(); break;
			case MENU_INPUT.DOWN: SelectTileDown(); break;
		}
		return input;
	}

	protected void LoadContentTilesBottom(ContentManager Content, int tileSetIndex)
	{
		// Set before loading, so the flag is already true while LoadContentTiles runs.
		bottomTileLayer = true;
		LoadContentTiles(Content, tileSetIndex);
	}

    /// <summary>
    /// Only columns 0 and 2 are set; each middle tile keeps whatever it had. Both rows need at
    /// least three tiles.
    /// </summary>
    protected void SetDashTileNames(string nameUpLeft, int picUpLeft, string nameUpRight, int picUpRight, 
                                  string nameDownLeft, int picDownLeft, string nameDownRight, int picDownRight)
    {
        dashTilesTop[0].titleStr = nameUpLeft;
        dashTilesTop[0].SetImage(picUpLeft);
                         
        dashTilesTop[2].titleStr = nameUpRight;
        dashTilesTop[2].SetImage(picUpRight);
                         
        dashTilesBot[0].titleStr = nameDownLeft;
        dashTilesBot[0].SetImage(picDownLeft);
                         
        dashTilesBot[2].titleStr = nameDownRight;
        dashTilesBot[2].SetImage(picDownRight);
    }


	/// <summary>
	/// The middle column maps to 3 in both rows. Top row X 0,1,2 gives 0,3,1; bottom row gives
	/// 2,3,4. Any Y other than 1 is treated as the top row, and any X outside 0..2 falls through to
	/// 0.
	/// </summary>
	public int GetSelectIndex()
	{
		// Maps my XY system to the standard follwing in main menu selection system
		// 0 1 2
		// 4 3 5
		if (dashTileSelectIndexY == 1)
		{
			if (dashTileSelectIndexX == 0)
			{
				return 2;
			}

			if (dashTileSelectIndexX == 1)
			{
				return 3;
			}

			if (dashTileSelectIndexX == 2)
			{
				return 4;
			}
		}
		else
		{
			// must be that Y is 0
			if (dashTileSelectIndexX == 0)
			{
				return 0;
			}

			if (dashTileSelectIndexX == 1)
			{
				return 3;
			}

			if (dashTileSelectIndexX == 2)
			{
				return 1;
			}
		}

		// huh?
		return 0;
	}

	/// <summary>
	/// A single move enters the new page on the edge it came from and keeps the previous row: a
	/// left move starts at X 2, a right move at X 0. Slides and every other move start top-left.
	/// </summary>
	public void PickSelectStart()
	{
		if (lastTileMove == (int)TILE_MOVE.SINGLE_LEFT)
		{
			dashTileSelectIndexX = 2;
			dashTileSelectIndexY = dashTileSelectIndexYLast;
			return;
		}

		if (lastTileMove == (int)TILE_MOVE.SINGLE_RIGHT)
		{
			dashTileSelectIndexX = 0;
			dashTileSelectIndexY = dashTileSelectIndexYLast;
			return;
		}

		if (lastTileMove == (int)TILE_MOVE.SLIDE_LEFT)
		{
			dashTileSelectIndexX = 0;
			dashTileSelectIndexY = 0;
			return;
		}

		dashTileSelectIndexX = 0;
		dashTileSelectIndexY = 0;
	}

	// set what to do after a particular menu scroll
	// This factor predominately relates to the left and right top  and bottom tiles becomes center top and bottom tiles
	protected void SelectTileRight(ref int cycleMenus)
	{
		if (controllingByTitles == true) // title only logic
		{
			lastTileMove = (int)TILE_MOVE.SLIDE_RIGHT;
			cycleMenus = 1;
			PlaySound("Menu_Right");
			return;
		}

		// otherwise controlling the tile as normal
		dashTileSelectIndexX++;
		lastTileMove = (int)TILE_MOVE.SINGLE_RIGHT;

		if (dashTileSelectIndexX >= dashTilesTop.Length)
		{
			PlaySound("Menu_Right");
			cycleMenus = 1;
			dashTileSelectIndexX = dashTilesTop.Length - 1;
		}
		else
		{
			MenuObj.LaunchMenuShip(game);
		}

		// save and proceed, should probably just not save for display tiles
		dashTileSelectIndexXLast = dashTileSelectIndexX;
	}

	/// <summary>
	/// Mirror of SelectTileRight: passing column 0 clamps to 0 and sets cycleMenus to -1.
	/// </summary>
	protected void SelectTileLeft(ref int cycleMenus)
	{
		if (controllingByTitles == true) // title only logic
		{
			lastTileMove = (int)TILE_MOVE.SLIDE_LEFT;
			cycleMenus = -1;
			PlaySound("Menu_Left");
			return;
		}

		// otherwise controlling the tile as normal
		dashTileSelectIndexX--;
		lastTileMove = (int)TILE_MOVE.SINGLE_LEFT;

		if (dashTileSelectIndexX < 0)
		{
			PlaySound("Menu_Left");
			cycleMenus = -1;
			dashTileSelectIndexX = 0;
		}
		else
		{
			MenuObj.LaunchMenuShip(game);
		}

		// save and proceed, should probably just not save for display tiles
		dashTileSelectIndexXLast = dashTileSelectIndexX;
	}

	// This factor predominately relates to the top and bottom tiles
	protected void SelectTileUp()
	{
		// Going above the top row clamps to row 0 and hands control to the titles, with no ship
		// launched on that step.
		dashTileSelectIndexY--;
		if (dashTileSelectIndexY < 0)
		{
			dashTileSelectIndexY = 0;
			controllingByTitles = true;
		}
		else
		{
			MenuObj.LaunchMenuShip(game);
		}

		dashTileSelectIndexYLast = dashTileSelectIndexY;
	}

	protected void SelectTileDown()
	{
		// The first down press from the titles only returns control to the tiles and leaves the
		// row unchanged.
		if (controllingByTitles == true) // just switch the control back over
		{
			controllingByTitles = false;
			return;
		}

		// otherwise real logic
		dashTileSelectIndexY++;
		// The row is clamped to 0..1; only a real row change launches a ship.
		if (dashTileSelectIndexY > 1)
		{
			dashTileSelectIndexY = 1;
		}
		else
		{
			MenuObj.LaunchMenuShip(game);
		}

		dashTileSelectIndexYLast = dashTileSelectIndexY;
	}

}
