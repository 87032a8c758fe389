/*
 * Base class for animated effects. Setting CurrentState zeroes currentStateTime, so IdleUpdate
 * measures time since the last state change. The static anim table is shared by every subclass.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
	public class Explosion : FxObj
	{
		private enum ANIMS
		{
			IDLE,

			MAX
		}

		public enum STATES
		{
			/// <summary>
			/// DEAD is 0, so an explosion whose state was never set counts as dead.
			/// </summary>
			DEAD,

			IDLE,
			FADE
		}

		protected const int animFramesPerSecond = 12;

		protected static SpriteAnimShared[] spriteAnimShared;
		protected float currentStateTime;
		protected float playSpeed = 1;

		protected STATES currentState;
		public virtual STATES CurrentState
		{
			get { return currentState; }
			set
			{
				currentState = value;
				currentStateTime = 0.0f;
			}
		}

		public Explosion()
		{
		}

		public virtual void PlayIdle()
		{
			// Plays at playSpeed, which starts at 1.
			PlayAnim((int)ANIMS.IDLE, playSpeed);
		}

		public override bool IsDead()
		{
			return currentState == STATES.DEAD;
		}

		public virtual void IdleUpdate(FrameTime frameTime)
		{
			currentStateTime += frameTime.GetStep();
		}

		public virtual void FadeUpdate(FrameTime frameTime) { }
	}
}
