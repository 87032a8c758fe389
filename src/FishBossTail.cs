/*
 * Holds the settings for a boss tail piece linked to a FishBoss. These cover movement, a front gun
 * that counts globs, health thresholds with body colour steps, and a dying phase. SetStartScale
 * records a starting scale and applies it at once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

class FishBossTail : Enemy
{
	private const int animFramesPerSecond = 6;

	private static SpriteSheet spriteSheet;
	private static SpriteAnimShared[] spriteAnimShared;
	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	/// <summary>
	/// 1 / 6, about 0.167 seconds per frame.
	/// </summary>
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;
	private float breathTime = 0;

	private float currentStateTime;

	private static int enemyMax = 1;

	private FishBoss ownerBoss;

	private static float maxSpeed = 400.0f;

	private static float restTime = 1.5f;
	private static float destClose = 10.0f;

	private static float snakeMoveDistY = 20.0f;
	private static float snakeMoveDistX = 20.0f;
	private static float snakeMoveSpeedY = 3.0f;
	private static float snakeMoveSpeedX = 4.0f;
	private float snakeTime = 0.0f;

	/// <summary>
	/// Starts at -1, which is outside any array index.
	/// </summary>
	private int destSpotIndex = -1;

	private Gun frontGun;

	private static float frontGunRefireGlobTime = 0.06f;
	/// <summary>
	/// Starts at the full 0.06 interval rather than at 0.
	/// </summary>
	private float frontGunRefireGlobTimer = frontGunRefireGlobTime;
	private static int frontGunGlobMax = 16;
	private int frontGunGlobCount = 0;

	private float frontGunRandAng = 0.0f;

	private static float dyingTime = 4.0f;
	private static float dieExplodeTime = 0.3f;
	private static int smallDieExplosionsMax = 30;
	private int smallDieExplosionsCount = 0;
	private float explodingTimer;

	/// <summary>
	/// Six thresholds falling from 0.85 to 0.1. bodyRed has seven values, one more than the
	/// thresholds, falling from 255 to 181.
	/// </summary>
	private static float[] healthThresholds = new float[] { 0.85f, 0.7f, 0.55f, 0.4f, 0.25f, 0.1f };
	private static float[] bodyRed = new float[] { 255f, 240f, 230f, 220f, 205f, 193f, 181f };
	private int healthThresholdIndex = 0;

	private Vector2 startScale;

	private static int collWidth = 224;
	private static int collHeight = 115;

	/// <summary>
	/// The value is kept in startScale as well as applied through Scale, so the starting size stays
	/// known after Scale changes.
	/// </summary>
	public void SetStartScale( Vector2 newStartScale )
	{
		startScale = newStartScale;
		Scale = startScale;
	}
}
