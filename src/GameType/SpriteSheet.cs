/*
 * Exposes the sheet's texture through a read-only property.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;			//Save the game

namespace GameType
{
	public partial class SpriteSheet
	{
		public Texture2D Texture
	    {
	        get { return texture; }
	    }
	}
}
