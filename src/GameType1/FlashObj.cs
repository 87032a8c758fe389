/*
 * Base for flash effects, with a per-flash frame time, cell height, idle animation index and state
 * timer, and an owner object that callers can read and set.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

namespace GameType1
{
	public class FlashObj : FxObj
	{
		protected static SpriteAnimShared[] spriteAnimShared;
		static float playSpeed;	//start playing instantly

		/// <summary>
		/// 1f / 12 is float division, about 0.083 s per frame.
		/// </summary>
		protected float animTimePerFrame = 1f / 12;

		protected int cellHeight = 1;

		int idleAnimIndex;

		protected float currentStateTime;

		protected GameObj owner;
		public GameObj Owner
		{
			get { return owner; }
			set { owner = value; }
		}


	}	//*** class FlashObj
}	//*** namespace GameType1
