/*
 * Holds tuning values for an Enemy subclass: shared sprites, enemyMax of 100, a 2 s lifetime, low
 * speed, spiral and spin speeds, a push magnitude and a front shot time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

class DonutChunks : Enemy
{
    const int animFramesPerSecond = 6;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed = 0.7f;
    /// <summary>
    /// 1 / (6 × 0.7) ≈ 0.238 s per frame.
    /// </summary>
    static float animTimePerFrame = 1.0f / (animFramesPerSecond * playSpeed);
    float currentStateTime;

    static int enemyMax = 100;

    static float lifetime = 2.0f;

    static float maxSpeed = 5.0f; //lol

    float spiralSpeed; //wow

    static float pushMag = 40.0f;

    static int collSize = 16;
    float spinSpeed;
    static float spinSpeedStart = 2.1f;

    static float shootFrontTime = 0.7f;
}
