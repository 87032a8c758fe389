/*
 * Shows a full-screen sequence of pictures, each played as one anim from the inherited anims
 * array, with selectionIndex naming the current one. TurnOn starts at picture 0. NextFrame and
 * BackFrame step through the pictures and, on passing either end, switch the screen off and launch
 * a bunch of menu ships; the Wrap variants loop instead. anims must hold at least selectionMax
 * entries before TurnOn, since PlayAnim indexes it directly.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class MovingPictureScreenObj : MenuObj
{
	protected enum STATES
	{
		INACTIVE,
		ACTIVE,
	};

	protected STATES currentState;
	protected STATES CurrentState
	{
		get { return currentState; }
		set { currentState = value; }
	}

	private string headerStr;
	private SpriteFont spriteFont;
	protected float playSpeed;
	protected int oldIndex;
	protected int selectionIndex;
	protected int selectionMax;
	protected float currentImageTime;
	protected float fadeTime;

	public MovingPictureScreenObj(GTGame newGame)
	{
		headerStr = "";
		playSpeed = 1.0f;

		selectionMax = 1;

		fadeTime = 0.5f;

        game = newGame;
	}

    public virtual void TurnOn()
	{
		currentImageTime = 0.0f;
		// -1 marks that no earlier picture has been shown yet; each later step stores the index it
		// leaves in oldIndex.
		oldIndex = -1;
		selectionIndex = 0;
		PlayAnim(selectionIndex, playSpeed);
		CurrentState = STATES.ACTIVE;
	}

	public virtual void NextFrame()
	{
		currentImageTime = 0.0f;
		oldIndex = selectionIndex;
		selectionIndex++;
		// With selectionMax 3, stepping from 2 gives 3, which ends the show without playing an
		// anim. selectionIndex then stays at 3 while the screen is inactive.
		if (selectionIndex >= selectionMax) // last one
		{
			MenuObj.LaunchMenuShipBunch(game, MenuObj.bunchReg);
			CurrentState = STATES.INACTIVE;
			return;
		}

		PlayAnim(selectionIndex, playSpeed);
	}

	public virtual void BackFrame()
	{
		currentImageTime = 0.0f;
		oldIndex = selectionIndex;
		selectionIndex--;
		if (selectionIndex < 0)
		{
			MenuObj.LaunchMenuShipBunch(game, MenuObj.bunchReg);
			CurrentState = STATES.INACTIVE;
			return;
		}

		PlayAnim(selectionIndex, playSpeed);
	}

	public virtual void NextFrameWrap()
	{
		currentImageTime = 0.0f;
		oldIndex = selectionIndex;
		selectionIndex++;
		if (selectionIndex >= selectionMax) // last one
		{
			selectionIndex = 0;
		}

		PlayAnim(selectionIndex, playSpeed);
	}

	public virtual void BackFrameWrap()
	{
		currentImageTime = 0.0f;
		oldIndex = selectionIndex;
		selectionIndex--;
		if (selectionIndex < 0)
		{
			// Wraps from the first picture to the last, for example from 0 to 2 when selectionMax
			// is 3.
			selectionIndex = selectionMax - 1;
		}

		PlayAnim(selectionIndex, playSpeed);
	}

    public void TurnOff()
    {
        CurrentState = STATES.INACTIVE;
    }

	public bool Active()
	{
		return currentState != STATES.INACTIVE;
	}

    /// <summary>
    /// The current picture fills the screen while the screen is on.
    /// </summary>
    public override void Draw(SpriteBatch batch)
    {
        if (Active())
        {
            DrawCurrentAnim(batch, batch.GraphicsDevice.Viewport.Width, batch.GraphicsDevice.Viewport.Height);
        }
    }

    virtual public void ActiveUpdate(FrameTime frameTime, GamePadState[] oldPads, GamePadState[] pads)
    { 
    
    }

}
