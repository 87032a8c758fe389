/*
 * Holds a two-entry confirm menu with a warning title and a question. Moving the highlight
 * launches a menu ship and resets the selection timer. The exit request is kept as a flag read
 * through MenuNeedsExit.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class ResetScoreHoreMenu : MenuObj
{
	private string pauseStr = "WARNING";
	private string pauseStr2 = "ARE YOU SURE?";

	private SpriteFont spriteFont;

	private bool menuNeedsExit;

	public bool MenuNeedsExit
	{
	   get { return menuNeedsExit; }
	   set { menuNeedsExit = value; }
	}

	private int selectIndex = 0;
	private static float selectChangeTimeMax = 1.0f;
	private float selectChangeTime = 0.0f;

	private string[] selectStr = new string[] { "YES, RESET THEM", "NO RETURN"};

	private float drawTime = 0.0f;
	private static float lerpTime = 1.0f;

	private void SelectUp()
	{
		MenuObj.LaunchMenuShip( game );

		selectIndex--;

		if ( selectIndex < 0)
		{
			// Wraps to the literal 1, the last of the two entries, so moving up from 0 goes to 1.
			selectIndex = 1;
		}
		selectChangeTime = 0.0f;
	}
	private void SelectDown()
	{
		MenuObj.LaunchMenuShip( game );

		selectIndex++;
		// Moving down from 1 goes back to 0.
		if (selectIndex > 1)
		{
			selectIndex = 0;
		}
		selectChangeTime = 0.0f;
	}
}
