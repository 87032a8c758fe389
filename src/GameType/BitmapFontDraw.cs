using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
	/// <summary>
	/// The full draw calls; each draws into the batch the caller has begun.
	/// </summary>
	public partial class BitmapFont
	{
		private SpriteBatch batch;
		public SpriteBatch Batch
		{
			set { batch = value; }
		}

		public void DrawString( string text, Vector2 pos, Color color, float rotation, float scale )
		{
			batch.DrawString( font, text, pos, color, rotation, Vector2.Zero, scale, SpriteEffects.None, 0f );
		}

		/// <summary>
		/// A black copy two pixels down and right, scaled, then the text.
		/// </summary>
		public void DrawStringShadowed( string text, Vector2 pos, Color color, float rotation, float scale )
		{
			DrawString( text, pos + new Vector2( 2f, 2f ) * scale, Color.Black * ( color.A / 255f ), rotation, scale );
			DrawString( text, pos, color, rotation, scale );
		}

		/// <summary>
		/// Black copies one pixel out on each side, scaled, then the text.
		/// </summary>
		public void DrawStringRimmed( string text, Vector2 pos, Color color, float rotation, float scale )
		{
			Color rim = Color.Black * ( color.A / 255f );
			DrawString( text, pos + new Vector2( -1f, 0f ) * scale, rim, rotation, scale );
			DrawString( text, pos + new Vector2( 1f, 0f ) * scale, rim, rotation, scale );
			DrawString( text, pos + new Vector2( 0f, -1f ) * scale, rim, rotation, scale );
			DrawString( text, pos + new Vector2( 0f, 1f ) * scale, rim, rotation, scale );
			DrawString( text, pos, color, rotation, scale );
		}
	}
}
