using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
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

    static MenuShipEffect[] fxList;

    bool flying;
    float flySpeed;
    float flySpeedSlow;

    /// <summary>
    /// Makes the pool of fxMax ships, each with its one looping anim on the blank sheet.
    /// </summary>
    public static void LoadContentAll(ContentManager content, GTGame newGame)
    {
        spriteSheet = LoadSheet(content, 64, 64);
        spriteAnimShared = BuildAnimsShared(spriteSheet, new int[] { 1 }, true);
        fxList = new MenuShipEffect[fxMax];
        for (int i = 0; i < fxMax; i++)
        {
            fxList[i] = new MenuShipEffect();
            fxList[i].LoadContent(content, newGame);
            fxList[i].BuildAnims(spriteAnimShared, SpriteAnim.defaultTimePerFrame);
        }
    }

    /// <summary>
    /// Sends a free ship from the bottom left corner, at startScale times bunchScale; false when
    /// every ship is already flying.
    /// </summary>
    public static bool Launch(GTGame newGame, float bunchScale)
    {
        if (fxList == null)
        {
            return false;
        }
        foreach (MenuShipEffect fx in fxList)
        {
            if (!fx.flying)
            {
                fx.Start(bunchScale);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Fly time, fly speed and slow speed are each their base plus a random part of their add.
    /// </summary>
    void Start(float bunchScale)
    {
        flying = true;
        currentStateTime = 0.0f;
        flyTime = flyTimeBase + (float)game.Rand.NextDouble() * flyTimeAdd;
        flySpeed = flySpeedBase + (float)game.Rand.NextDouble() * flySpeedAdd;
        flySpeedSlow = flySpeedSlowBase + (float)game.Rand.NextDouble() * flySpeedSlowAdd;
        scale = new Vector2(startScale * bunchScale);
        pos = new Vector2(0.0f, game.GraphicsDevice.Viewport.Height);
        PlayAnim(0, playSpeed);
    }

    /// <summary>
    /// Flies up and right at full speed until flyTime, then drifts at the slow speed for as long
    /// again, or until it leaves the screen.
    /// </summary>
    public override void Update(FrameTime frameTime)
    {
        if (!flying)
        {
            return;
        }
        base.Update(frameTime);
        float step = frameTime.GetStepNoMod();
        currentStateTime += step;
        float speed = (currentStateTime < flyTime) ? flySpeed : flySpeedSlow;
        pos += new Vector2(speed, -speed * 0.5f) * step;
        if (currentStateTime > flyTime * 2.0f || pos.X > game.GraphicsDevice.Viewport.Width || pos.Y < -64.0f)
        {
            flying = false;
        }
    }

    public override void Draw(SpriteBatch batch)
    {
        if (flying)
        {
            DrawCurrentAnim(batch, 64, 64);
        }
    }

    public static void UpdateAll(FrameTime frameTime)
    {
        foreach (MenuShipEffect fx in fxList)
        {
            fx.Update(frameTime);
        }
    }

    public static void DrawAll(SpriteBatch batch)
    {
        foreach (MenuShipEffect fx in fxList)
        {
            fx.Draw(batch);
        }
    }
}
