/*
 * Holds tuning and state for an Enemy subclass: shared sprites, a live timer, enemyMax of 10, a 12
 * s lifetime, a 700 max speed, a velocity lerp, a target player index and float and fly times.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

class EnemySeekerShot : Enemy
{
    const int animFramesPerSecond = 8;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed = 1.0f;
    /// <summary>
    /// 1 / (8 × 1.0) = 0.125 s per frame.
    /// </summary>
    static float animTimePerFrame = 1.0f / (animFramesPerSecond * playSpeed);
    float liveTime = 0.0f;
    float currentStateTime;

    static int enemyMax = 10;

    static float lifetime = 12.0f;

    static float maxSpeed = 700.0f;

    static float accReverseMod = -1.0f;

    static int collSize = 11;
    float velLerp;

    /// <summary>
    /// Starts at -1, outside any valid index.
    /// </summary>
    int attackPlayerIndex = -1;
    static float floatTime = 0.5f;
    static float flyTime = 1.7f;
}
