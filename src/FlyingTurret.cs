/*
 * Holds tuning and per-instance state for a TurretOwner: shared sprites, fly and life times, a
 * slow max speed and fly-off acceleration, a gun whose refire times run from start to end values,
 * and death explosion counters. It also holds a turret array with a limit of two.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class FlyingTurret: TurretOwner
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

    static float flytime = 0.25f; //why what?

    /// <summary>
    /// 50000.8 s is about 13.9 hours.
    /// </summary>
    static float lifetime = 50000.8f; //why what?

    static float maxSpeed = 100.0f;

    static float flyOffAccMag = 10.0f;

    Gun gun;
    /// <summary>
    /// 1.2 - 0.5 = 0.7 s.
    /// </summary>
    public static float startGunRefireTime = 1.2f - 0.5f;
    static float endGunRefireTime = 1.2f; //rapidfire shots!
    public static float useGunRefireTime = 1.2f; //auto boost time after hit

    /// <summary>
    /// No initialiser, so it starts at 0.
    /// </summary>
    static float gunRefireTimeSub;

    bool didShotSound = false;

    static float dyingTime = 2.5f;

    static float dieExplodeTime = 0.08f;
    static int smallDieExplosionsMax = 8;

    int smallDieExplosionsCount;
    float explodingTimer;

    static int collSize = 30;

    static int maxTurrets = 2;
    int currentTurretMax;
    AttachTurret[] turrets;
    int shotsFiredMaxTurret;
    float refireRateTurret;

    bool turretsDestroyed = false;
}
