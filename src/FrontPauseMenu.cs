/*
 * Keeps a pause menu's active flag, its highlighted entry and an exit request. Each Update adds
 * the frame step to a selection timer, then reads one menu input. That input moves the highlight
 * with wrap-around, sets the exit flag or turns the menu off. The exit request is only a flag,
 * read back through GameNeedsExit, and Active reports whether the menu is on. LoadContent must run
 * before Draw so the font is set.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class FrontPauseMenu : MenuObj
{
	private float holdCheatTime = 0;
	private static float holdCheatTimeMax = 5.0f;

	/// <summary>
	/// Drawn as the title above the list.
	/// </summary>
	private string pauseStr = "MAIN MENU";

	private SpriteFont spriteFont;

	private bool gameNeedsExit;

	public bool GameNeedsExit
	{
	   get { return gameNeedsExit; }
	   set { gameNeedsExit = value; }
	}

	private int selectIndex = 0;
	/// <summary>
	/// Only the first entry acts in Update. Accepting any other entry leaves the menu state as it
	/// is.
	/// </summary>
	private string[] selectStr = new string[] { "MAIN MENU", "LOWER AUDIO SETTINGS", "BACK WARDS IMAGE", "ENABLE VIBRATION", "ENABLE DIRECT CONTROL" };
	private string[] backwordsStr = new string[] { "PHOTOGRAPH IS THIS.  BACKDROP BLACK WAS  ECSIM.  LOL SCREEN METAL GEAR SOLID!", "PHOTOGRAPH IS THIS.  BACKDROP RED WAS  ECSIM.  LOL SCREEN METAL GEAR SOLID!" };

	private static float selectChangeTimeMax = 0.1f;
	/// <summary>
	/// Counts seconds since the last highlight move. Both moves reset it to 0, and TurnOn sets it
	/// to the 0.1 maximum.
	/// </summary>
	private float selectChangeTime = selectChangeTimeMax;

	private void SelectUp()
	{
		// LaunchMenuShip runs on every move, before the index changes.
		MenuObj.LaunchMenuShip( game );

		selectIndex--;

		// The index wraps within the entries.
		if ( selectIndex < 0)
		{
			// With five entries, moving up from 0 lands on 4.
			selectIndex = selectStr.Length - 1;
		}
		selectChangeTime = 0.0f;
	}
	private void SelectDown()
	{
		MenuObj.LaunchMenuShip( game );

		selectIndex++;
		// Moving down from the last entry, 4, goes back to 0.
		if (selectIndex >= selectStr.Length)
		{
			selectIndex = 0;
		}
		selectChangeTime = 0.0f;
	}

	private bool active;

	public void LoadContent( SpriteFont newFont, ContentManager content, GTGame newGame )
	{
		base.LoadContent( content, newGame );
		spriteFont = newFont;
	}

	/// <summary>
	/// Opens on the first entry with no exit asked for yet.
	/// </summary>
	public void TurnOn()
	{
		active = true;
		gameNeedsExit = false;
		selectIndex = 0;
		selectChangeTime = selectChangeTimeMax;
	}

	public void TurnOff()
	{
		active = false;
	}

	public bool Active()
	{
		return active;
	}

	/// <summary>
	/// Picking the first entry asks to go back to the main menu; Back closes the menu.
	/// </summary>
	public override void Update( FrameTime frameTime )
	{
		// The timer is added to before input is read, so a move made in this frame leaves it at 0
		// when Update ends.
		selectChangeTime += frameTime.GetStepNoMod();
		switch ( ReadMenuInput() )
		{
			case MENU_INPUT.UP: SelectUp(); break;
			case MENU_INPUT.DOWN: SelectDown(); break;
			case MENU_INPUT.ACCEPT:
				if ( selectIndex == 0 )
				{
					gameNeedsExit = true;
				}
				break;
			case MENU_INPUT.BACK: TurnOff(); break;
		}
	}

	public override void Draw( SpriteBatch batch )
	{
		DrawMenuList( batch, spriteFont, pauseStr, selectStr, selectIndex, null );
	}
}
