/*
 * Wraps a SpriteFont for measuring and drawing text. The three short draw methods forward to their
 * five-argument overloads, passing 0f and 1f for the extra arguments.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{	
	/// <summary>
	/// Summary description for BitmapFont.
	/// </summary>
	public partial class BitmapFont
	{
		private SpriteFont font;

		private float lineHeight = 1;
		public float LineHeight
		{
			get { return lineHeight; }
		}

		public Vector2 MeasureStringSizes( string checkText )
		{
			// Returns the unscaled width and height of the text in pixels, as measured by the
			// SpriteFont.
			return font.MeasureString( checkText );
		}

		private SpriteFont Font
		{
			get { return font; }
		}

		public BitmapFont( SpriteFont newFont )
		{
			font = newFont;
		}
		
		public void DrawString( string text, Vector2 pos, Color color )
		{
			DrawString( text, pos, color, 0f, 1f );
		}

		public void DrawStringShadowed( string text, Vector2 pos, Color color )
		{
			DrawStringShadowed( text, pos, color, 0f, 1f );
		}

		public void DrawStringRimmed( string text, Vector2 pos, Color color )
		{
			DrawStringRimmed( text, pos, color, 0f, 1f );
		}
	}
}
