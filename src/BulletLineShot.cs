/*
 * Holds static tuning for an Enemy subclass: animation timing, enemyMax of 100, a 2.6 s lifetime
 * with a crack time before it, a flash time, a reverse acceleration factor and a collision size.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

class BulletLineShot: Enemy
{
    const int animFramesPerSecond = 8;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed = 0.8f;
    /// <summary>
    /// 1 / (8 × 0.8) = 0.15625 s per frame.
    /// </summary>
    static float animTimePerFrame = 1.0f / (animFramesPerSecond * playSpeed);
    float currentStateTime;

    static int enemyMax = 100;

    static float lifetime = 2.6f;

    /// <summary>
    /// 2.6 - 0.4 = 2.2 s; lifetime must stay declared above it.
    /// </summary>
    static float cracktime = lifetime - 0.4f;

    static float flashTime = 0.04f;

    static float accReverseMod = -3.7f;

    static int collSize = 16;
}
