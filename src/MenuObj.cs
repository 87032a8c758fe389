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

    protected GamePadState[] oldPads;
    protected GamePadState[] pads;

    protected enum MENU_INPUT
    {
        NONE,
        UP,
        DOWN,
        LEFT,
        RIGHT,
        ACCEPT,
        BACK,
        START
    }

    /// <summary>
    /// The menu move pressed this frame, on the keyboard or any pad's d-pad and face buttons.
    /// </summary>
    protected MENU_INPUT ReadMenuInput()
    {
        if (NewMenuPress(Keys.Up, Buttons.DPadUp)) return MENU_INPUT.UP;
        if (NewMenuPress(Keys.Down, Buttons.DPadDown)) return MENU_INPUT.DOWN;
        if (NewMenuPress(Keys.Left, Buttons.DPadLeft)) return MENU_INPUT.LEFT;
        if (NewMenuPress(Keys.Right, Buttons.DPadRight)) return MENU_INPUT.RIGHT;
        if (NewMenuPress(Keys.Enter, Buttons.A)) return MENU_INPUT.ACCEPT;
        if (NewMenuPress(Keys.Back, Buttons.B)) return MENU_INPUT.BACK;
        if (NewMenuPress(Keys.P, Buttons.Start)) return MENU_INPUT.START;
        return MENU_INPUT.NONE;
    }

    private bool NewMenuPress(Keys key, Buttons button)
    {
        return game.NewKeyPressed(key) || game.NewButtonPressed(button);
    }

    /// <summary>
    /// Writes the header, then each entry on its own line with the selected one highlighted, then
    /// the selected entry's description. Null strings are left out.
    /// </summary>
    protected void DrawMenuList(SpriteBatch batch, SpriteFont spriteFont, string header, string[] entries, int selectIndex, string[] descriptions)
    {
        Vector2 textPos = new Vector2(96.0f, 64.0f);
        if (header != null)
        {
            batch.DrawString(spriteFont, header, textPos, Color.White);
        }
        textPos.Y += spriteFont.LineSpacing * 2;

        if (entries != null)
        {
            for (int i = 0; i < entries.Length; i++)
            {
                if (entries[i] != null)
                {
                    batch.DrawString(spriteFont, entries[i], textPos, (i == selectIndex) ? Color.Yellow : Color.Gray);
                }
                textPos.Y += spriteFont.LineSpacing;
            }
        }

        if (descriptions != null && selectIndex >= 0 && selectIndex < descriptions.Length && descriptions[selectIndex] != null)
        {
            textPos.Y += spriteFont.LineSpacing;
            batch.DrawString(spriteFont, descriptions[selectIndex], textPos, Color.LightGray);
        }
    }

    /// <summary>
    /// Sends one decoration ship across the menu, if one is free.
    /// </summary>
    public static void LaunchMenuShip(GTGame game)
    {
        MenuShipEffect.Launch(game, 1.0f);
    }

    /// <summary>
    /// Sends every free decoration ship; bunchLot ships are drawn twice the regular size.
    /// </summary>
    public static void LaunchMenuShipBunch(GTGame game, int bunchSize)
    {
        float bunchScale = (bunchSize == bunchLot) ? 2.0f : 1.0f;
        while (MenuShipEffect.Launch(game, bunchScale))
        {
        }
    }

    /// <summary>
    /// Makes one looping anim per picture on the blank full-screen sheet, one after another.
    /// </summary>
    protected SpriteAnimShared[] LoadPictures(ContentManager content, int pictureCount, int framesPerPicture, float timePerFrame)
    {
        int[] frameCounts = new int[pictureCount];
        for (int i = 0; i < pictureCount; i++)
        {
            frameCounts[i] = framesPerPicture;
        }
        SpriteAnimShared[] shared = BuildAnimsShared(LoadSheet(content, 1280, 720), frameCounts, true);
        BuildAnims(shared, timePerFrame);
        return shared;
    }

    protected void DrawBackWords(string str, Vector2 textPos, SpriteBatch batch, SpriteFont spriteFont)
    {
    }
}
