/*
 * Holds settings for a ship powerup: flying, lifetime, spin, explosion and scale values. Its
 * collision point is its own position. ComboMessageObj is an empty GameObj subclass.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class PlayerShipPowerup : Powerup
{
	private static string name = "PlayerShipPowerup";
	private static string nameSolo;

	public static int totalPowerups = 0;

	protected const int animFramesPerSecond = 8;
	/// <summary>
	/// Returns pos with no offset.
	/// </summary>
	public override Vector2 GetCollPos()
	{
		return pos;
	}

	private static int pshipPowerupMax = 10;

	protected static SpriteSheet spriteSheet;
	protected static SpriteAnimShared[] spriteAnimShared;

	protected static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	/// <summary>
	/// playSpeed is initialized first and equals 10, so this gives 0.1 seconds per frame.
	/// </summary>
	protected static float animTimePerFrame = 1.0f / playSpeed;
	protected float currentStateTime;

	protected float startFlyTime = 1.0f;
	protected float lifetime = 6.0f;
	protected float moveSpeed;
	protected float moveSpeedDamp = 50.0f;
	protected float xSpeed;
	protected static float ySpeedStart = 200.0f;
	protected float ySpeed;
	protected float flyTimeOffset;
	private static float explodeTime = 0.3f;
	private static float spinAdd = 360.0f;
	private float spinSpeed;

	protected int collSize;

	private static float pScale = 1.0f;
}

public class ComboMessageObj : GameObj
{
}
