/*
 * Sets up a beam spark chunk effect with one anim slot and a 31-wide cell. Chunk scale comes from
 * a 0.1 base and a 0.2 addition, which together make 0.3.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class ShipBeamSpark : ChunksObj
{
	public ShipBeamSpark()
	{
		anims = new SpriteAnim[1];
		spriteAnimShared = new SpriteAnimShared[1];
		cellWidth = 31;
	}

	private static int fxMax = 16;
	private static float chunkScaleBase = 0.1f;
	private static float chunkScaleAdd = 0.2f;
	protected static SpriteSheet spriteSheet;

	/// <summary>
	/// -1 is outside any index.
	/// </summary>
	private int shipIndex = -1;
}
