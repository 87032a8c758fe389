/*
 * Holds tuning and state for an Enemy subclass: shared sprites, speed and acceleration limits, a
 * spin speed, a gun with refire times and a three-shot count, a minimum shooting distance and a
 * collision size.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class SmallFighter : Enemy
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

    static int enemyMax = 20;

    static float lifetime = 0.12f; //why what?

    static float maxSpeed = 160.0f;
    static float maxAcc = 33.0f;

    bool enteredScreen = false;
    /// <summary>
    /// 360 / (180 / 6π) = 360 × 6π / 180 = 12π ≈ 37.7.
    /// </summary>
    static float spinSpeed = (720.0f / 2.0f) / (180.0f/(6.0f*MathHelper.Pi));    //use to be "720" divided by 2 for half...

    Gun gun;
    /// <summary>
    /// 1.2 - 0.5 = 0.7 s.
    /// </summary>
    public static float startGunRefireTime = 1.2f - 0.5f;
    public static float useGunRefireTime = 1.2f;    //auto boost time after hit

    bool didShotSound = false;

    int shotsFired = 0;
    int shotsFiredMax = 3;

    static float minShootDist = 100.0f;

    static int collSize = 30;
}
