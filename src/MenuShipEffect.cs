using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class MenuShipEffect : GameObj
{
    static int fxMax = 1;

    protected static SpriteSheet spriteSheet;
    protected float currentStateTime;
    protected static SpriteAnimShared[] spriteAnimShared;
    protected static float playSpeed = 0.60f;

    float flyTime = 0.0f;
    /// <summary>
    /// Base value plus an add part, used for fly time, fly speed and slow speed.
    /// </summary>
    static float flyTimeBase = 1.25f;
    static float flyTimeAdd = 0.15f;

    static float startScale = 0.50f;

    static float flySpeedBase = 300.0f;
    static float flySpeedAdd = 75.0f;

    static float flySpeedSlowBase = 30.0f;
    static float flySpeedSlowAdd = 3.0f;

}
