using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

/// <summary>
/// Where an object is and how it is drawn, the game it belongs to, the shared damage rules, and
/// building and drawing anims.
/// </summary>
public partial class GameObj
{
    protected Vector2 pos;
    protected Vector2 origin;
    protected Vector2 scale = Vector2.One;
    protected Color color = Color.White;
    protected GTGame game;

    /// <summary>
    /// Damage multiplier of a player's shots while that player's ghost ships are out.
    /// </summary>
    public static float ghostShipDamageMod = 2.0f;

    /// <summary>
    /// The damage mod from the ghost ships: a pad whose ghost ships are active hits harder. Pads
    /// outside the players' range (enemy damage) are not modified.
    /// </summary>
    public static float GetShipDamageMod(GTGame game, int playerPadIndex)
    {
        if (playerPadIndex >= 0 && playerPadIndex < GTGame.playersTotalMax &&
            GhostShipsPowerup.GhostShipActive(playerPadIndex))
        {
            return ghostShipDamageMod;
        }
        return 1.0f;
    }

    /// <summary>
    /// Reports a state that the object's state machine does not handle.
    /// </summary>
    protected void StateErrorAssert()
    {
        System.Diagnostics.Trace.TraceWarning(GetType().Name + ": state not handled");
    }

    /// <summary>
    /// All art is the blank placeholder sheet.
    /// </summary>
    public const string placeholderTexture = "Sprites/Blank";

    protected static SpriteSheet LoadSheet(ContentManager content, int cellWidth, int cellHeight)
    {
        return new SpriteSheet(content.Load<Texture2D>(placeholderTexture), cellWidth, cellHeight);
    }

    /// <summary>
    /// One shared anim per entry of frameCounts, laid one after another in the sheet.
    /// </summary>
    protected static SpriteAnimShared[] BuildAnimsShared(SpriteSheet sheet, int[] frameCounts, bool looping)
    {
        SpriteAnimShared[] shared = new SpriteAnimShared[frameCounts.Length];
        for (int i = 0; i < frameCounts.Length; i++)
        {
            shared[i] = new SpriteAnimShared(sheet, frameCounts[i], looping, i);
        }
        return shared;
    }

    protected void BuildAnims(SpriteAnimShared[] shared, float timePerFrame)
    {
        anims = new SpriteAnim[shared.Length];
        for (int i = 0; i < shared.Length; i++)
        {
            anims[i] = new SpriteAnim(shared[i], timePerFrame);
        }
    }

    /// <summary>
    /// Draws the current frame at pos, scaled to width by height, in the object's color.
    /// </summary>
    protected void DrawCurrentAnim(SpriteBatch batch, int width, int height)
    {
        if (currentAnim != null)
        {
            Rectangle dest = new Rectangle((int)pos.X, (int)pos.Y, (int)(width * scale.X), (int)(height * scale.Y));
            batch.Draw(currentAnim.Sheet.Texture, dest, currentAnim.SrcRect, color);
        }
    }
}
