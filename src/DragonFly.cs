/*
 * Holds tuning and per-instance state for an Enemy subclass: shared sprites, speed and
 * acceleration limits, a spin acceleration built from a base, an add and a time, a gun with refire
 * times and a three-shot count, a minimum shooting distance and a collision size.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class DragonFly : Enemy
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

    static float lifetime = 0.12f; //why what?

    static float maxSpeed = 200.0f;
    static float maxAcc = 40.0f;

    bool enteredScreen = false;
    float accSpin = 0.0f;
    static float accSpinBase = 40.0f;
    static float accSpinAdd = 9.0f;
    /// <summary>
    /// 3.0 + 1.2 = 4.2 s.
    /// </summary>
    static float accSpinTime = 3.0f + 1.2f;

    Gun gun;
    /// <summary>
    /// 1.2 - 0.5 = 0.7 s, half a second shorter than useGunRefireTime.
    /// </summary>
    public static float startGunRefireTime = 1.2f - 0.5f;
    public static float useGunRefireTime = 1.2f;    //auto boost time after hit

    bool didShotSound = false;

    int shotsFired = 0;
    int shotsFiredMax = 3;

    static float minShootDist = 100.0f;

    static int collSize = 30;
}
