/*
 * Holds the tuning for a turret-owning boss: three side wheel speeds, front, tail and side guns,
 * two-stage snake movement and a dying phase. The front and side guns each have a glob count, a
 * glob maximum and a glob timer. Static values are shared by every boss, while counters and timers
 * belong to each one.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

class SpikeBoss : TurretOwner
{
	private const int animFramesPerSecond = 5;

	private static SpriteSheet spriteSheet;
	private static SpriteAnimShared[] spriteAnimShared;
	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	/// <summary>
	/// 1 / 5 = 0.2 seconds per frame.
	/// </summary>
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;
	private float breathTime = 0;

	private float currentStateTime;

	private static int enemyMax = 1;

	private static float lifetime = 8.0f;
	private static float maxSpeed = 150.0f;

	private static float flyOffSpeed = 0.0f;

	private static float flyInTime = 1.0f;

	private static float idleBodyStartTime = 0.0f;

	private SpikeBossWheel[] sideWheels;

	/// <summary>
	/// 1.1 × 100, 1.2 × 100 and 1.3 × 100 give 110, 120 and 130.
	/// </summary>
	private static float[] sideWheelSpeed = new float[] { 1.1f*100, 1.2f*100, 1.3f*100};

	private Gun frontGun;
	private Gun tailGun;
	private Gun sideGun;

	private static float sideGunRefireGlobTime = 0.06f;
	/// <summary>
	/// Starts at the full 0.06 interval, not at 0.
	/// </summary>
	private float sideGunRefireGlobTimer = sideGunRefireGlobTime;
	/// <summary>
	/// Six side globs, against ten front globs at 0.07.
	/// </summary>
	private static int sideGunGlobMax = 6;
	private int sideGunGlobCount = 0;
	/// <summary>
	/// Starts at 1 on each boss.
	/// </summary>
	private int sideGunTilt = 1;

	private static float frontGunRefireGlobTime = 0.07f;
	private float frontGunRefireGlobTimer = frontGunRefireGlobTime;
	private static int frontGunGlobMax = 10;
	private int frontGunGlobCount = 0;

	private float frontGunRandAng = 0.0f;

	public static float startGunRefireTime = 2.3f;
	/// <summary>
	/// There are two start refire times, 2.3 and 1.6. useGunRefireTime starts at 0 and, being
	/// static, is one value for every boss.
	/// </summary>
	public static float startGunRefireTime2 = 1.6f;
	public static float useGunRefireTime = 0.0f;

	private static float dyingTime = 0.2f;

	private static float dieExplodeTime = 0.3f;
	private static int smallDieExplosionsMax = 20;
	private int smallDieExplosionsCount = 0;
	private float explodingTimer;

	private static int collSize = 50;

	/// <summary>
	/// Starts with four turrets and four shots per turret, and refireRateTurret begins at -1.
	/// </summary>
	private int currentTurretMax = 4;
	private int shotsFiredMaxTurret = 4;

	private float refireRateTurret = -1.0f;

	private static float snakeMoveDistY = 350.0f;
	private static float snakeMoveDistX = 200.0f;
	/// <summary>
	/// Stage two narrows the swing: x goes from 200 to 100 and y from 350 to 150.
	/// </summary>
	private static float snakeMoveDistXStage2 = 100.0f;
	private static float snakeMoveDistYStage2 = 150.0f;
	private static float stage2AngleMult = 1.0f;
	private static float stage2AngleSpeed = 2.0f;
	private static float snakeMoveSpeedY = 2.25f;
	private static float snakeMoveSpeedX = 1.75f;

	private bool wheelsDead = false;

	private static float lastHealthThreshold = 0.1f;

	private static int cellWidthStatic = 240;

	private void InitTurrets()
	{
	}

	private void InitTurretsShell()
	{
	}

	public override void TurretDestroyed( GameObj thisTurret )
	{
	}

	public void KillTurrets()
	{
	}

	private void CheckTurretsShell()
	{
	}

}
