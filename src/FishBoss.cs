/*
 * Holds tuning and per-instance state for an Enemy subclass. It has shared sprites with a
 * breathing timer, rest time and closeness distance, a snake move, and a destination index. A
 * front gun fires bursts of up to three. It also has a 1.9 s dying time with small explosion
 * counters and two-entry health threshold and red tint tables. Derived statics read fields
 * declared above them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class FishBoss: Enemy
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
    float breathTime = 0.0f;
    static float snakeMoveDistY = 400.0f;
    static float snakeMoveDistX = 400.0f;
    /// <summary>
    /// -(400 + 100) = -500.
    /// </summary>
    static float snakeMoveSpeedY = -(maxSpeed + 100.0f);
    static float snakeMoveSpeedX = 400.0f;

    float snakeTime = 0.0f;

    /// <summary>
    /// Starts at -1, outside any valid index.
    /// </summary>
    int destSpotIndex = -1;

    Gun frontGun;

    static float frontGunRefireGlobTime = 0.08f;
    float frontGunRefireGlobTimer;
    static int frontGunGlobMax = 3;
    int frontGunGlobCount = 0;
    float frontGunRandAng;

    static float dyingTime = 1.9f;

    static float dieExplodeTime = 0.08f;
    static int smallDieExplosionsMax = 6;

    int smallDieExplosionsCount;
    float explodingTimer;

    /// <summary>
    /// Thresholds at one third and two thirds; bodyRed has the same two-entry length, and
    /// healthThresholdIndex starts at 0.
    /// </summary>
    static float[] healthThresholds = {0.333333f, 0.666666f};
    static float[] bodyRed = {-1.0f, 0.6f};

    int healthThresholdIndex = 0;

    static int collWidth = 100;
    static int collHeight = 30;
}
