using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

/// <summary>
/// Social menu with seven entries. selectStr and descStr are parallel, so entry i uses descStr[i].
/// </summary>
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

	public static string[] selectStr = new string[]{ 
		"RETURN TO MAIN MENU", 
		"RESET GAME STATS",
		"VIEW ONLINE SCORES",
		"BROWSE PLAYERS WORLDWIDE",
		"VIEW FEATURED PLAYERS",
		"ADD THIS GAME TO WINDOWS LIVE",
		"BUY THIS GAME IN THE LIVE MARKETPLACE"
		};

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
		// Wraps within 0 to 6 to match the seven entries.
		selectIndex--;

		if ( selectIndex < 0)
		{
			selectIndex = 6;
		}
		// Resetting h restarts the highlight for the newly selected entry.
		h = 0.0f;
	}
	private void SelectDown()
	{
		selectIndex++;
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
}
