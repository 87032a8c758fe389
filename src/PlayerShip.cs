/*
 * Holds the player ship's settings and its shared per-player state. Many arrays are static and
 * sized by GTGame.playersTotalMax or by four literal entries, so every ship object reads and
 * writes the same copies. Anims are grouped in one block per pad, and gun refire times are derived
 * from one base time. Beam, score multiplier and power beam values are tuned here. Small helpers
 * turn ship counts, pad indexes and shoot input into the values the ship uses.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class PlayerShip : GameObj
{
	private const float RotationRate = 0.0f;
	private const int animFramesPerSecond = 8;

	public static int startLivesCount = 2;

	/// <summary>
	/// Static initializers run in textual order, so lifeCount starts at startLivesCount's value of
	/// 2.
	/// </summary>
	public static int lifeCount = startLivesCount;

	public enum SHIP_TYPE
	{
		CADUCEUS,
		OVOID,
		MAX
	}

	/// <summary>
	/// One slot per player, sized by GTGame.playersTotalMax.
	/// </summary>
	private static bool[] pausePressed = new bool[GTGame.playersTotalMax];

	private int shipListCountIndex;
	private static string maxShipsMessage = "MAX SHIPS. PRESS D-PAD OR LEFT STICK TO CHANGE SHIP";
	private static string maxShipsMessageScoreHore = "MAX SHIPS. PRESS D-PAD TO CHANGE SHIP";

	private int shipArrayIndex = 0;

	/// <summary>
	/// Two speeds, one for each ship type before MAX.
	/// </summary>
	private static float[] moveSpeed = new float[] { 1090.0f, 890.0f };
	private static float moveStickMin = 0.5f;

	private static float[] spinDir = new float[GTGame.playersTotalMax];
	private static float[] spinAngle = new float[GTGame.playersTotalMax];
	private static float spinMag = 10.0f;

	public static int[] shipTypeInt = new int[] { 0, 1 };

	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;
	private SpriteAnim invincAnim;
	public static SpriteAnim blastOffAnim;

	private static float ghostAlpha = 0.5f;

	public static bool soloMode = false;

	/// <summary>
	/// Two ship types times two gives 4 anims per pad.
	/// </summary>
	private static int animMaxInt = (int)SHIP_TYPE.MAX * 2;
	private static SpriteSheet spriteSheet;
	private static SpriteAnimShared[] spriteAnimShared;

	private float currentStateTime;

	private static float baseGunRefireTime = 0.2f;
	private static float sideGunRefireTime = baseGunRefireTime * 0.8f;
	/// <summary>
	/// 0.2 × 0.8 gives 0.16 for the side gun, and 0.2 / √2 gives about 0.141 for the diagonal gun.
	/// </summary>
	private static float diagGunRefireTime = (float)(baseGunRefireTime / Math.Sqrt(2));

	private static float ovoidAngleSpeed = 9.0f;
	private static float ovoidForwardMin = 25.0f;
	private static float ovoidForwardMax = 125.0f;

	private static float[] forwardGunAngles = { 0.0f, 22.5f };

	public static int playerMax;

	/// <summary>
	/// This array has four entries set by its literal, as do beamWaitShootTime,
	/// playedGrowBeamSound, powerBeamEnergy and totalLiveCount.
	/// </summary>
	private static float[] nonShootTime = { 0, 0, 0, 0 };

	public static bool[] lagging = new bool[GTGame.playersTotalMax];

	private static float brakesMod = 1.5f;

	private static float beamWaitShoot = 0.6f;
	public static float[] beamWaitShootTime = new float[]{-1.0f,-1.0f,-1.0f,-1.0f};
	private static float beamWaitShootCharge = 0.8f;

	protected static bool[] shipSpreadStale = new bool[] { false, false, false, false, false, false, false, false, false };
	private static bool perfectSynch = true;

	public static int beamScoreMin = 100000;

	private bool tryingToShoot;
	private bool tryingToKick;

	private static bool[] playedGrowBeamSound = new bool[] { false, false, false, false };

	private static float moneyPullCheckTime = 3.0f;

	private static float scrollBlastOffSpeed = 300.0f;

	private static float spreadMult = 1.0f;
	public static int spreadMax = 8;

	private static float beamGunRefireRate = 1.0f / 6.0f;
	private float beamSparkTime = 0;
	private float beamSparkRefire = beamGunRefireRate;

	private static float scoreMultMax = 8;
	private static float scoreMultCountdownStartTime = 30.0f;

	public static float scoreMultCashAddSmall = 0.075f;
	public static float scoreMultCashAddBig = 0.15f;
	public static float scoreMultReduceRate = 0.05f;
	public float scoreMultCountdownTimer = 0.0f;
	/// <summary>
	/// The multiplier starts at 1 on each ship and is capped by scoreMultMax at 8.
	/// </summary>
	public float scoreMult = 1;

	public static float powerBeamEnergyMax = 10.0f;
	public static float powerBeamEnergyCashFlashNeeded = 5.0f;
	public static float powerBeamEnergyCashFlashUseRate = 12.6f;
	public static float[] powerBeamEnergy = { 20, 20, 20, 20 };
	public static float powerBeamEnergyCashAddSmall = powerBeamEnergyCashFlashUseRate;
	/// <summary>
	/// These are initialized after powerBeamEnergyCashFlashUseRate, so the small add is 12.6 and
	/// the big add is 25.2.
	/// </summary>
	public static float powerBeamEnergyCashAddBig = powerBeamEnergyCashFlashUseRate * 2;
	public static float powerBeamEnergyUseRate = 10.0f;

	private bool touchedEdge = false;

	public static int[] totalLiveCount = new int[] { 0, 0, 0, 0 };
	public static int maxKillsNeeded = 100;
	public static int totalCombinedLiveCount = 0;

	public const int SHIP_GUN_MAX = 4;
	private static int gunMax = SHIP_GUN_MAX;
	/// <summary>
	/// Both start at SHIP_GUN_MAX, which is 4.
	/// </summary>
	private static int gunMaxRealUse = gunMax;
	private static int[] gunMaxLast ;
	private static int[] gunMaxCurrent ;
	private static bool cheatGunsMax;

	private static float pushOutSpeed = 1.0f;
	private static float pullInSpeed = 1.0f;

	public static bool invincible = false;

	protected static float healthMax = 6.0f;
	protected float health;
	protected float damageAmount;

	private static float beamSlowTimeScale = 0.5f;

	private int collSize;
	/// <summary>
	/// One collision size per ship type: 64 and 96.
	/// </summary>
	private static int[] collSizes = new int[] { 64, 96 };
	protected BoundingRect boundingRectGhost;

	public static int canMakeShootSoundsMax = 4;
	private bool canMakeShootSounds;

	/// <summary>
	/// Returns 0 in solo mode. Otherwise it returns beamScoreMin (100000) plus
	/// LevelController.scorePipDiv.
	/// </summary>
	private static int GetBeamMin()
	{
		if (soloMode)
		{
			return 0;
		}
		return beamScoreMin + LevelController.scorePipDiv;
	}

	public override float DamageAmount
	{
		get
		{
			return damageAmount;
		}
	}

	public float Health
	{
		get
		{
			return health;
		}
	}

	public bool CanMakeShootSounds
	{
		set
		{
			canMakeShootSounds = value;
		}
	}

	/// <summary>
	/// Turns a count into a zero-based index: 3 ships give 2, and 0 ships give -1.
	/// </summary>
	private void UpdateOnCountChange(int shipCount)
	{
		shipListCountIndex = shipCount - 1;
	}

	/// <summary>
	/// Each pad gets its own block of animMaxInt (4) anims, so pad 1 with index 2 plays anim 6.
	/// </summary>
	private void PlayAnimShip(int index, float playSpeed)
	{
		PlayAnim(index + (playerPadIndex * animMaxInt), playSpeed);
	}

	/// <summary>
	/// Any playerShipIndex of -1 or less always counts as holding shoot, whatever the input.
	/// </summary>
	public bool PlayerHoldingShoot()
	{
		// no pad number yet
		return (playerShipIndex <= -1 || tryingToShoot || tryingToKick);
	}

	/// <summary>
	/// invincAnim must already be set. A speed of 1 restarts it from frame 0.
	/// </summary>
	private void SetInvincible()
	{
		invincAnim.PlayAnim(1.0f);
	}
}
