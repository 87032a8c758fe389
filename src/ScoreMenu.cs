/*
 * Holds the text and timing for a high score screen. This includes seventeen score group names,
 * trial messages, footers, column headers and a page size of ten entries. It also keeps timers for
 * ship launches and for drawing. LoadContent keeps only the font for later drawing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class ScoreMenu : MenuObj
{
	/// <summary>
	/// Seventeen names, and scoreGroupIndex starts at the first.
	/// </summary>
	private static string[] scoreNames = { "CURRENT", "CURRENT 1P", "CURRENT 2P", "CURRENT 3P", "CURRENT 4P", "CURRENT 5P", "GLOBAL", "SPECIAL", "BEATEN", "BABY 1P", "BABY 2P", "BABY 3P", "BABY 4P", "BABY 5P", "MASTER", "LEVEL", "PLAYER" };

	private float alphaVal = 0.0f;
	private static float trialAlpha = 1.0f;
	/// <summary>
	/// The second message holds a line break and a trailing bar character inside the string.
	/// </summary>
	private static string[] trialMessage = { "Highscore is not saved in Trial Mode", "Enlarge Window To 1280 x 720p\nTo Save Highscore|" };
	private int scoreGroupIndex = 0;

	/// <summary>
	/// Ten entries per page, and pageIndex starts on the first page.
	/// </summary>
	private static int pageEntryMax = 10;
	private int pageIndex = 0;

	private float yPushAdd = 0.0f;
	private static float yPushAddSize = 110.0f;

	private static float minWaitTime = 1.0f;
	private bool showMyScore = false;

	private float shipTimer = 0.0f;

	private static float shipLaunchTime = 1.5f;

	private string saveStr = "";
	private SpriteFont spriteFont;

	/// <summary>
	/// Index 0 is empty, followed by two category labels.
	/// </summary>
	private string[] gamerTagCategoryStr = { "", "TOTAL LEVEL", "PLAYER SCORE" };

	private string footerAll = "PAGE 1 of 3  |  LEFT/RIGHT BUMPERS OR LEFT/RIGHT ON D-PAD TO SEE MORE\nSTART BUTTON TO DETAILS  |  PAGE UP/DOWN TO MOVE BETWEEN PAGES";
	private string footerGlobal = "NAMEME+PASSWORD ARE XBOX LIVE GAMERTAG+SCORE\nMAN IS HIGH SCORE SETTER  |  1NE IS LEVEL 1 BOSS  |  ALL IS FINISH FINAL BOSS";
	private string footer2 = "HIGHEST SCORES ARE RANKED GLOBALLY AROUND THE WORLD\nRANK ARE YOU BEST!  |  ONLY XBOX LIVE USER HAVE THEIR NAME LISTED";

	private string head1 = "HIGH SCORES -> ";

	private string head2 = "<NAMEME>#<PASSWORD> SCORE ";

	private string header1 = "SCORE";
	private string header2 = "ACCURACY";
	private string header3 = "MULTIPLIER";


	private float drawTime = 0.0f;
	private static float lerpTime = 0.5f;

	// load content before graphics are turned on and before TurnOn is activated
	public void LoadContent( SpriteFont newFont, ContentManager content, GraphicsDeviceManager graphics )
	{
		spriteFont = newFont;
	}

	// game has started and there was a callback to get the currently signed in gamer
	public void GameStarted()
	{

	}
}
