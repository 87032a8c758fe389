using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
	/// <summary>
	/// A texture cut into equal cells, numbered row by row from the top left.
	/// </summary>
	public partial class SpriteSheet
	{
		private Texture2D texture;
		private int cellWidth;
		private int cellHeight;
		private int columns;

		public SpriteSheet( Texture2D newTexture, int newCellWidth, int newCellHeight )
		{
			texture = newTexture;
			cellWidth = newCellWidth;
			cellHeight = newCellHeight;
			columns = System.Math.Max( 1, texture.Width / cellWidth );
		}

		public Rectangle this[int index]
		{
			get { return new Rectangle( ( index % columns ) * cellWidth, ( index / columns ) * cellHeight, cellWidth, cellHeight ); }
		}
	}
}
