/*
 * Holds tuning values for an Enemy subclass: shared sprites, enemyMax of 100, a 2 s lifetime, a
 * low max speed, a chunk speed other classes read, a spiral speed, a push magnitude and a front
 * shot time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

class Donuts : Enemy
{
    const int animFramesPerSecond = 6;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed = 0.4f;
    /// <summary>
    /// 1 / (6 × 0.4) ≈ 0.417 s per frame.
    /// </summary>
    static float animTimePerFrame = 1.0f / (animFramesPerSecond * playSpeed);
    float currentStateTime;

    static int enemyMax = 100;

    static float lifetime = 2.0f;

    static float maxSpeed = 7.0f; //lol

    /// <summary>
    /// Internal static; reading it from another class runs this class's static initialisers first.
    /// </summary>
    internal static float chunkSpeed = 300.0f;

    float spiralSpeed; //wow

    static float pushMag = 40.0f;

    static int collSize = 15;

    static float shootFrontTime = 0.7f;
}
