/*
 * Holds the tuning and per-instance state of a TurretOwner. It has shared sprites with a breathing
 * timer, a fly-in time and a fast fly-off speed. A front and a tail gun have burst counters, and
 * death explosions have their own counters. Turret limits include a live count for the shell
 * turrets. A snake move has a sideways distance with a 0 to 150 range, a 30 increase value, and
 * current and target fields.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class ShellBossBody: TurretOwner
{
    const int animFramesPerSecond = 5;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed = 0.30f;
    /// <summary>
    /// 1 / (5 × 0.30) ≈ 0.667 s per frame.
    /// </summary>
    static float animTimePerFrame = 1.0f / (animFramesPerSecond * playSpeed);
    float breathTime = 0.0f;
    float currentStateTime;

    static int enemyMax = 20;

    static float lifetime = 0.12f; //why what?

    static float maxSpeed = 200.0f;
    /// <summary>
    /// 2500 is 12.5 times maxSpeed of 200.
    /// </summary>
    static float flyOffSpeed = 2500.0f;
    static float flyInTime = 1.5f;

    static float idleBodyStartTime = 1.0f; //time till it settles down to a wave, weird but true

    Gun frontGun;
    Gun tailGun;

    static float frontGunRefireGlobTime = 0.08f;
    float frontGunRefireGlobTimer;
    /// <summary>
    /// An instance field, so each body holds its own copy starting at 2, while the glob timing
    /// above is shared.
    /// </summary>
    int frontGunGlobMax = 2;
    int frontGunGlobCount = 0;
    float frontGunRandAng;

    public static float startGunRefireTime = 0.55f;
    public static float useGunRefireTime = 0.55f; //really interesting that this was modified from max, but... ok

    static float dyingTime = 2.5f;

    static float dieExplodeTime = 0.08f;
    static int smallDieExplosionsMax = 6;

    int smallDieExplosionsCount;
    float explodingTimer;

    static int collSize = 30;
    static int maxTurrets = 2;
    int currentTurretMax;
    int shotsFiredMaxTurret;
    float refireRateTurret;

    static int maxTurretsShell = 2;
    AttachTurret[] turretsShell;
    int turretsShellLive;   //counts down, zero is destroyed

    static float snakeMoveDistY = 1100.0f;
    static float snakeMoveDistXMax = 150.0f;
    static float snakeMoveDistXMin = 0.0f;
    static float snakeMoveXIncrease = 30.0f;
    float snakeMoveDistX;
    float snakeMoveDistXTarget;
    /// <summary>
    /// -(200 + 100) = -300; needs maxSpeed initialised above it.
    /// </summary>
    static float snakeMoveSpeedY = -(maxSpeed + 100.0f);
    static float snakeMoveSpeedX = 450.0f;


    bool turretsDestroyed = false;
    bool oneMechTurretDead = false;
}
