/*
 * Pages through images, one anim per page, numbered 0 to selectionMax - 1. TurnOn shows page 0.
 * NextFrame and BackFrame step one page and close the screen when stepping past either end, while
 * the Wrap versions cycle around. Every step stores the previous page in oldIndex and restarts
 * currentImageTime. Draw shows the current anim at viewport size, but only while ACTIVE.
 */
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameType
{
	public class PictureScreenObj : MenuObj
	{
		protected enum STATES
		{
			INACTIVE,
			ACTIVE
		}
		
		protected STATES currentState;
		protected STATES CurrentState { get { return currentState; } set { currentState = value; } }
		protected float playSpeed = 1f;
		string headerStr;
		private SpriteFont spriteFont;

		protected int oldIndex;
		protected int selectionIndex;
		protected int selectionMax;
		protected float currentImageTime;
		
		protected float fadeTime = 0.5f;
		
		
		public PictureScreenObj( GTGame newGame )
		{
			// One page by default, so NextFrame from page 0 closes the screen.
			selectionMax = 1;
			headerStr = "";
			game = newGame;
		}
		
		public virtual void TurnOn()
		{
			currentImageTime = 0;
			// -1 stands for no earlier page when the screen opens.
			oldIndex = -1;
			selectionIndex = 0;
			PlayAnim(selectionIndex, playSpeed );
			CurrentState = STATES.ACTIVE;
		}
		
		public virtual void NextFrame()
		{
			currentImageTime = 0;
			oldIndex = selectionIndex;
			selectionIndex++;
			if ( selectionIndex < selectionMax )
			{
				PlayAnim(selectionIndex, playSpeed );
			}
			else
			{
				// Past the last page, the screen launches the regular menu ship bunch and turns
				// off, leaving selectionIndex at selectionMax.
				MenuObj.LaunchMenuShipBunch( game, MenuObj.bunchReg );
				CurrentState = STATES.INACTIVE ;
			}
		}
		
		public virtual void BackFrame()
		{
			currentImageTime = 0;
			oldIndex = selectionIndex;
			selectionIndex--;
			if ( selectionIndex >= 0 )
			{
				PlayAnim(selectionIndex, playSpeed );
			}
			else
			{
				// Stepping back from page 0 also closes the screen, leaving selectionIndex at -1.
				MenuObj.LaunchMenuShipBunch( game, MenuObj.bunchReg );
				CurrentState = STATES.INACTIVE ;
			}
		}

		/// <summary>
		/// With selectionMax 3, stepping forward from page 2 goes to 0, and BackFrameWrap from 0
		/// goes to 2.
		/// </summary>
		public virtual void NextFrameWrap()
		{
			currentImageTime = 0;
			oldIndex = selectionIndex;
			selectionIndex++;
			if ( selectionIndex < selectionMax )
			{
				PlayAnim( selectionIndex, playSpeed );
			}
			else
			{
				selectionIndex = 0;
				PlayAnim( selectionIndex, playSpeed );
			}
		}
		
		public virtual void BackFrameWrap()
		{
			currentImageTime = 0;
			oldIndex = selectionIndex;
			selectionIndex--;
			if ( selectionIndex >= 0 )
			{
				PlayAnim( selectionIndex, playSpeed );
			}
			else
			{
				selectionIndex = selectionMax - 1;
				PlayAnim( selectionIndex, playSpeed );
			}
		}

		public void TurnOff()
		{
			CurrentState = STATES.INACTIVE;
		}

		public bool Active()
		{
			if ( currentState == STATES.INACTIVE )
				return false;

			return true;
		}
		
		public override void Draw( SpriteBatch batch )
		{
			if ( Active() )
			{
				DrawCurrentAnim( batch, batch.GraphicsDevice.Viewport.Width, batch.GraphicsDevice.Viewport.Height );
			}
		}

		public virtual void ActiveUpdate( FrameTime frameTime, GamePadState[] oldPads, GamePadState[] pads )
		{
		}
	}
}
