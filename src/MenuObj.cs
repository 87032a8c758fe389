using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

public class MenuObj : GameObj
{

    protected float currentStateTime;

    protected string helpStr;
    protected float cycleTime;
    protected float cycleTimer;
    protected static float selectTime;


    /// <summary>
    /// One glow timer per player. The initializer lists four values, so this only compiles while
    /// playersTotalMax is 4.
    /// </summary>
    public static float[] glowTime = new float[GTGame.playersTotalMax] { 0.0f, 0.0f, 0.0f, 0.0f };
    public static float minStickMag = 0.0016f;
    public static float minStickMagMenu = 0.2f;

    public static int bunchReg = 0; // normal size icons
    public static int bunchLot = 1; // extra large icons

    protected static float menuDisplayWidthPerc = 0.82f;

    public float CurrentStateTime
    { 
        get { return currentStateTime; }
    }

    /// <summary>
    /// Counts unscaled step time and wraps to zero once past cycleTime; the overshoot is dropped,
    /// not carried over.
    /// </summary>
    protected void UpdateOneSwitchCycle(FrameTime frameTime)
    {
        cycleTimer += frameTime.GetStepNoMod();
        if (cycleTimer > cycleTime)
        {
            cycleTimer = 0.0f;
        }
    }

    protected void DrawBackWords(string str, Vector2 textPos, SpriteBatch batch, SpriteFont spriteFont)
    {
    }
}
