/*
 * Holds tuning and state for an Enemy subclass: shared sprites, enemyMax of 10, an offset angle
 * and a gun with refire times. It also has a three-shot count, a small collision size, a turret
 * length taken from a sprite index constant and a grow-in wait time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class OrganicTurret : Enemy
{
    const int animFramesPerSecond = 5;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed = 0.30f;
    /// <summary>
    /// 1 / (5 × 0.30) ≈ 0.667 s per frame.
    /// </summary>
    static float animTimePerFrame = 1.0f / (animFramesPerSecond * playSpeed);
    float currentStateTime;

    static int enemyMax = 10;

    bool enteredScreen = false;
    float offsetAngle = 0.0f;
    Gun gun;
    /// <summary>
    /// 1.2 - 0.5 = 0.7 s.
    /// </summary>
    public static float startGunRefireTime = 1.2f - 0.5f;
    public static float useGunRefireTime = 1.2f;

    int shotsFired = 0;
    int shotsFiredMax = 3;

    static int collSize = 4;

    /// <summary>
    /// Half of SpriteSheetIndex.TURRET_BASE_GROW_WIDTH, read while this class's statics are set up.
    /// </summary>
    static float turretLength = SpriteSheetIndex.TURRET_BASE_GROW_WIDTH / 2.0f; //this damn well should be its sprite size

    static float growInWaitTime = 0.1f;
}
