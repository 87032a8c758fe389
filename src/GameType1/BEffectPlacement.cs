/*
 * Protected texture, half-size and position fields that derived effect classes read.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType1
{
	public partial class BEffect
	{
		protected Texture2D texture;
		protected Vector2 halfSize;
		protected Vector2 pos;
	}
}
