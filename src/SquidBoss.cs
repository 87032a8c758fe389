/*
 * Holds tuning and per-instance state for an Enemy subclass. It has shared sprites, rest and
 * closeness values, a snake move, tentacle radii and three index-aligned tentacle tables, and a
 * destination index. A front gun has burst counters. It also has a 1.9 s dying time with explosion
 * counters and two-entry health threshold and red tint tables. Derived statics read fields
 * declared above them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class SquidBoss: Enemy
{
    const int animFramesPerSecond = 6;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed = 0.2f; //something horrible, which is a lie
    /// <summary>
    /// 1 / (6 × 0.2) ≈ 0.833 s per frame.
    /// </summary>
    static float animTimePerFrame = 1.0f / (animFramesPerSecond * playSpeed);
    float currentStateTime;

    static int enemyMax = 20;

    static float maxSpeed = 400.0f;
    static float restTime = 2f;
    static float destClose = 30.0f;
    static float snakeMoveDistY = 400.0f;
    static float snakeMoveDistX = 400.0f;
    /// <summary>
    /// -(400 + 100) = -500.
    /// </summary>
    static float snakeMoveSpeedY = -(maxSpeed + 100.0f);
    static float snakeMoveSpeedX = 400.0f;

    float snakeTime = 0.0f;

    public static float tentacleStartRadius = 250.0f; //lower, the closer to each other the tentacle chunks start - not counting the sideways push
    public static float tentacleRadius = 300.0f;

    /// <summary>
    /// Three entries, index-aligned with tentacleAngle and startTentacleTimes; they sum to 10.
    /// </summary>
    static int[] tentacleChunkLengths  = {5, 3, 2};
    /// <summary>
    /// In degrees: -90, -157.5 and -191.25.
    /// </summary>
    static float[] tentacleAngle = {-MathHelper.Pi/2.0f, -MathHelper.Pi*7.0f/8.0f, -MathHelper.Pi*17.0f/16.0f};
    /// <summary>
    /// Three start times, a quarter second apart.
    /// </summary>
    static float[] startTentacleTimes = {0.0f, 0.25f, 0.5f};

    int destSpotIndex = -1;

    float tentacleCreateTime = 0.0f;

    Gun frontGun;

    static float frontGunRefireGlobTime = 0.08f;
    float frontGunRefireGlobTimer;
    static int frontGunGlobMax = 2;
    int frontGunGlobCount = 0;
    float frontGunRandAng;

    static float dyingTime = 1.9f;

    static float dieExplodeTime = 0.08f;
    static int smallDieExplosionsMax = 6;

    int smallDieExplosionsCount;
    float explodingTimer;

    /// <summary>
    /// Thresholds at one third and two thirds, the same length as bodyRed.
    /// </summary>
    static float[] healthThresholds = {0.333333f, 0.666666f};
    static float[] bodyRed = {-1.0f, 0.6f};

    int healthThresholdIndex = 0;

    static int collWidth = 85;
    static int collHeight = 60;
}
