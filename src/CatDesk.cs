/*
 * Holds tuning for an enemy with a 224 by 12 collision box, falling health thresholds and
 * snake-style movement distances. Collision starts disallowed, and AllowColl sets that flag from
 * outside.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

class CatDesk : Enemy
{
	private const int animFramesPerSecond = 8;

	private static SpriteSheet spriteSheet;
	private static SpriteAnimShared[] spriteAnimShared;
	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	/// <summary>
	/// 1 / 8 = 0.125 seconds per frame.
	/// </summary>
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;

	private float currentStateTime;

	private static int enemyMax = 1;

	private static int collWidth = 224;
	private static int collHeight = 12;
	
	private static float dyingTime = 2.0f;
	private static float dieExplodeTime = 0.3f;
	private static int smallDieExplosionsMax = 30;
	private int smallDieExplosionsCount = 0;
	private float explodingTimer;

	private static float snakeMoveDistY = 50.0f;
	private static float snakeMoveDistXMax = 175.0f;
	private static float snakeMoveDistXMin = 50.0f;
	/// <summary>
	/// Starting from the 50 minimum, increases of 25 reach the 175 maximum after five steps. Both
	/// the current distance and the target distance start at the minimum.
	/// </summary>
	private static float snakeMoveXIncrease = 25.0f;
	private float snakeMoveDistX = snakeMoveDistXMin;
	private float snakeMoveDistXTarget = snakeMoveDistXMin;
	private static float snakeMoveSpeedY = 1.0f;
	private static float snakeMoveSpeedX = 2.0f;
	private bool allowColl = false;

	/// <summary>
	/// Six falling fractions, from 0.85 down to 0.1 in steps of 0.15. healthThresholdIndex starts
	/// at the first one.
	/// </summary>
	private static float[] healthThresholds = new float[] { 0.85f, 0.7f, 0.55f, 0.4f, 0.25f, 0.1f };
	private int healthThresholdIndex = 0;

	public bool AllowColl
	{
		set { allowColl = value; }
	}
}
