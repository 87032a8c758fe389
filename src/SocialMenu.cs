/*
 * Runs a social options page on top of the tile menu. TurnOn clears drawTime, cycleTimer and the
 * exit flag, turns on the menu ads and picks the start selection, and Reset only calls TurnOn.
 * Each Update runs the base update first, then adds the unmodified frame step to drawTime and
 * handles a single input. The exit request is the MenuNeedsExit flag, and the chosen entry can be
 * read through SelectionIndex.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class SocialMenu : TileMenuObj
{
	protected static SpriteSheet spriteSheet;
	protected static SpriteAnimShared[] spriteAnimShared;
	protected float animTimePerFrame;

	private int cellHeight = 39;

	private string pauseStr = "SOCIAL";
	private SpriteFont spriteFont;

	private bool menuNeedsExit;

	public bool MenuNeedsExit
	{
	   get { return menuNeedsExit; }
	   set { menuNeedsExit = value; }
	}

	private float shipTimer = 0.0f;

	private static float shipLaunchTime = 1.5f;

	private int selectIndex = 0;

	/// <summary>
	/// Public and static, so every SocialMenu shares one list. descStr lines up with it by index.
	/// </summary>
	public static string[] selectStr = new string[]{ 
		"RETURN TO MAIN MENU", 
		"RESET GAME STATS",
		"VIEW ONLINE SCORES",
		"BROWSE PLAYERS WORLDWIDE",
		"VIEW FEATURED PLAYERS",
		"ADD THIS GAME TO WINDOWS LIVE",
		"BUY THIS GAME IN THE LIVE MARKETPLACE"
		};

	/// <summary>
	/// Sets the index with no range check, and SelectionIndex reads it back.
	/// </summary>
	public int SelectIndex
	{
		set { selectIndex = value; }
	}

	public void Reset()
	{
		TurnOn();
	}

	private void SelectUp()
	{
		selectIndex--;

		if ( selectIndex < 0)
		{
			// Wraps to 6, the last of the seven entries.
			selectIndex = 6;
		}
		h = 0.0f;
	}
	private void SelectDown()
	{
		selectIndex++;
		// Moving down from 6 returns to 0.
		if (selectIndex > 6)
		{
			selectIndex = 0;
		}
		h = 0.0f;
	}

	public int SelectionIndex()
	{
		return selectIndex;
	}

	/// <summary>
	/// Seven descriptions, one per entry. The first is empty, so the return entry shows no text,
	/// and \n breaks a description into lines.
	/// </summary>
	private string[] descStr = new string[]{
		"",
		"Reset high score of this Game only.\nFor global settings use your Xbox.",
		"Xbox LIVE is required.",
		"Xbox LIVE is required.",
		"Xbox LIVE is required.",
		"Automatically add Game Type to the\nXbox LIVE Arcade Windows LIVE page.",
		"Automatically opens Xbox LIVE Games\nMarketplace in order to purchase GameType.\nXbox LIVE gold membership is required."
	};

	private float drawTime = 0.0f;
	private static float lerpTime = 0.5f;

	/// <summary>
	/// Takes the game and the font, and makes this page's tiles.
	/// </summary>
	public void LoadContent(SpriteFont newFont, ContentManager content, GTGame newGame)
	{
		base.LoadContent(content, newGame);
		spriteFont = newFont;
		// Tiles come from the SOCIAL anim of SmallDashTile.
		LoadContentTiles(content, (int)SmallDashTile.ANIMS.SOCIAL);
	}

	/// <summary>
	/// Resets the timers and turns on the ads before picking the start selection.
	/// </summary>
	public void TurnOn()
	{
		cycleTimer = 0;
		drawTime = 0;
		menuNeedsExit = false;
		game.MenuAds.TurnOn();

		// Runs last, once the timers and the flag have been cleared.
		PickSelectStart();
	}

	public void TurnOff()
	{
		// Clears only the exit flag. The ads and timers are left as they are.
		menuNeedsExit = false;
	}

	/// <summary>
	/// Up and Down move over the list, Left and Right over the tiles and past them to the next
	/// page, Back leaves the page.
	/// </summary>
	public override void Update(FrameTime frameTime)
	{
		// The base update runs before drawTime advances and before input is read.
		base.Update(frameTime);
		drawTime += frameTime.GetStepNoMod();
		switch (ReadMenuInput())
		{
			case MENU_INPUT.UP: SelectUp(); break;
			case MENU_INPUT.DOWN: SelectDown(); break;
			case MENU_INPUT.LEFT: SelectTileLeft(ref cycleMenus); break;
			case MENU_INPUT.RIGHT: SelectTileRight(ref cycleMenus); break;
			case MENU_INPUT.ACCEPT:
				// Accepting any other entry does nothing in this method.
				if (selectIndex == 0)
					menuNeedsExit = true;
				break;
			case MENU_INPUT.BACK: menuNeedsExit = true; break;
		}
	}

	public override void Draw(SpriteBatch batch)
	{
		// Titles are drawn first, so the list is drawn over them where the two overlap.
		DrawTitles(batch, spriteFont);
		DrawMenuList(batch, spriteFont, pauseStr, selectStr, selectIndex, descStr);
	}
}
