/*
 * Holds tuning values and per-instance state for an Enemy subclass. These cover shared sprites and
 * animation timing, idle, block-shooting and snake-move timings, a front gun with burst counters,
 * a 2.3 s dying time with small explosion counters, and two-entry health threshold and red tint
 * tables. Static fields are set in text order, so the derived ones depend on what is declared
 * above them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class BlockBossRedux : Enemy
{
    const int animFramesPerSecond = 6;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed = 0.41f;
    /// <summary>
    /// 1 / (6 × 0.41) ≈ 0.407 s per frame; playSpeed must be initialised above this line or it
    /// reads 0.
    /// </summary>
    static float animTimePerFrame = 1.0f / (animFramesPerSecond * playSpeed);
    float currentStateTime;

    static int enemyMax = 20;

    static float maxSpeed = 300.0f;

    static float idleWaitTime = 1.0f;
    static float shootBlockStopTime = 8.0f;
    static float shootBlockMakeTime = 0.3f;
    /// <summary>
    /// 300 × 1.29 = 387, and the read runs Donuts' static setup first.
    /// </summary>
    static float shootBlocksSpeedX = Donuts.chunkSpeed * 1.29f;

    int blockNum = -1;

    static float snakeMoveDistY = 1250.0f;
    static float snakeMoveDistX = 300.0f;
    /// <summary>
    /// -(300 + 100) = -400.
    /// </summary>
    static float snakeMoveSpeedY = -(maxSpeed + 100.0f);
    static float snakeMoveSpeedX = 400.0f;

    float totalTime = 0.0f;


    Gun frontGun;

    static float frontGunRefireGlobTime = 0.08f;
    float frontGunRefireGlobTimer;
    static int frontGunGlobMax = 2;
    int frontGunGlobCount = 0;
    float frontGunRandAng;

    static float dyingTime = 2.3f;

    static float dieExplodeTime = 0.08f;
    static int smallDieExplosionsMax = 6;

    int smallDieExplosionsCount;
    float explodingTimer;

    static float[] healthThresholds = { 0.333333f, 0.666666f };
    static float[] bodyRed = { -1.0f, 0.6f };

    int healthThresholdIndex = 0;

    static int collWidth = 30;
    static int collHeight = 135;
    static int cellHeight = 135;
}
