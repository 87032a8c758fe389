/*
 * Part of the effect class, giving properties over protected fields for position, half size, draw
 * depth and the horizontal and vertical directions, plus public alpha and angle.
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
	public partial class BEffect
	{
		#region FX SaveState Junk
		public Texture2D Texture { get { return texture; } }

		public int Horiz
		{ get { return xDir; } set { xDir = value; } }
		public int Vertical
		{ get { return yDir; } set { yDir = value; } }

		public Vector2 HalfSize
		{
			set { halfSize = value; }
			get { return halfSize; }
		}

		public Vector2 Pos
		{
			set { pos = value; }
			get { return pos; }
		}
		public float Depth
		{
			get { return depth; }
			set { depth = value; }
		}
		#endregion

		/// <summary>
		/// Static, so setting it through one effect is seen by every effect.
		/// </summary>
		public static bool beginEffectOn;

		protected float depth;
		protected int xDir;
		protected int yDir;

		public float alpha;
		public float angle;
	}	//***
}
