/*
 * Declares the fields of an Enemy subclass with no initialisers, so every field other than the
 * constant starts at 0.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

class DrillFighter : Enemy
{
    const int animFramesPerSecond = 8;
    static SpriteSheet spriteSheet;
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed;
    /// <summary>
    /// Unlike a value computed from playSpeed, it has no initialiser and reads 0 until assigned.
    /// </summary>
    static float animTimePerFrame;
    float currentStateTime;

    static int enemyMax;

    static float lifetime;

    static float maxSpeed;

    float spiralSpeed;

    static int collSize;
    static int collHeight;

    static float shootFrontTime;
}
