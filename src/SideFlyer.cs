/*
 * Holds tuning and state for an Enemy subclass: shared sprites, speed and acceleration limits, a
 * faster fly speed, a gun with refire times and a four-shot count, a start direction flag and a
 * collision size.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class SideFlyer : Enemy
{
    const int animFramesPerSecond = 12;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed = 0.30f;
    /// <summary>
    /// 1 / (12 × 0.30) ≈ 0.278 s per frame.
    /// </summary>
    static float animTimePerFrame = 1.0f / (animFramesPerSecond * playSpeed);
    float currentStateTime;

    static int enemyMax = 20;

    static float maxSpeed = 170.0f;
    static float ySpeed = 200.0f;
    static float maxAcc = 100.0f;

    static float flyFastSpeed = 300.0f;

    Gun gun;
    /// <summary>
    /// 1.2 - 0.5 = 0.7 s.
    /// </summary>
    public static float startGunRefireTime = 1.2f - 0.5f;
    public static float useGunRefireTime = 1.2f;

    bool didShotSound = false;

    int shotsFired = 0;
    int shotsFiredMax = 4;

    /// <summary>
    /// Starts true for each new instance.
    /// </summary>
    bool startGoRight = true;

    static int collSize = 30;
}
