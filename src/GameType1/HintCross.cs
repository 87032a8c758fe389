/*
 * Part of a hint marker object with its own sprite sheet, animation timing, cell height, play
 * direction flag and spin speed.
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
	public partial class HintCross : GameObj
	{
		protected static SpriteAnimShared[] spriteAnimShared;
		static float playSpeed;

		protected float animTimePerFrame;

		protected float currentStateTime;

		protected static SpriteSheet spriteSheet;

		int cellHeight;

		bool animForwardPlay;

		static float spinSpeed;

		/// <summary>
		/// Stores the position only; this method moves nothing itself.
		/// </summary>
		public void SetTargetCrossPos(Vector2 newTargetPos)
		{
			targetPos = newTargetPos;
		}
	}
}
