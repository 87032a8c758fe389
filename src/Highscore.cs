/*
 * Holds default score records for one level and for a whole game, plus a score group with a
 * highScoresMax of 10. A gameSpeed of 100 means no speed-up. Game records default to the HARD
 * difficulty, stored as an int.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

public class LevelScoreInfo
{
	public int shipMax = 0;
	public int shipsLost = 0;
	public int difficultySetting = 0;
	public bool specialTag = false;
	public int gameSpeed=100; // no speed up specified
}

public class GameScoreInfo
{
	public int shipMax = 0;
	public bool specialTag = false;
	public string name = "MIVENOR";
	public int gameSpeed = 100; // no speed up specified
	public int difficultySetting = (int)Enemy.DIFFICULTY_SETTING.HARD;
}

public class ScoreGroup
{
	private static int highScoresMax = 10;
	private string scoreName;
	private string[] gamerTagCategoryStr;

	public void TurnOn()
	{

	}
}
