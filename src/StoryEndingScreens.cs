using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


public class StoryEndingScreens : MovingPictureScreenObj
{
    public StoryEndingScreens(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// A value of -1 means the sub-state timer has not started.
    /// </summary>
    float subCurrentStateTime = -1.0f;

    static float startShipPosX = 1.05f;
    static float shipNoiseTime = 0.8f;

    /// <summary>
    /// Each value is scaled by 1.2: -0.02 * 1.2 = -0.024.
    /// </summary>
    static float front1Acc = -0.02f * 1.2f;

    static float planetAcc = -0.006f * 1.2f;    //so little, it'll come from off screen and probably hollywood up the screen

    /// <summary>
    /// One scale per picture, both starting at 1.
    /// </summary>
    float[] picDrawScale = new float[] { 1.0f, 1.0f };   //why bother calculating, we will always want this data
    /// <summary>
    /// 0.005 * 1.2 = 0.006 per step.
    /// </summary>
    static float scaleChange = 0.005f * 1.2f; //strong elliptical scaling

    static string[] captions = { "You Saved Your\nSolar System",
                                 "But, the Starship\nCorrupted\nYour Home Planet",
                                 "The Chapter II:\nMonster Planet" };

    protected static SpriteSheet spriteSheet;
    protected static SpriteAnimShared[] spriteAnimShared;
    /// <summary>
    /// 1 / 9 is about 0.11 s per frame.
    /// </summary>
    protected float animTimePerFrame = 1.0f / (9 * 1.0f);  //testing
    int cellHeight = 30;

    static float perFrameTime = 0.7f;

    /// <summary>
    /// Pictures of 9 frames each on the blank sheet.
    /// </summary>
    public override void LoadContent(ContentManager content, GTGame newGame)
    {
        base.LoadContent(content, newGame);
        selectionMax = captions.Length;
        spriteAnimShared = LoadPictures(content, selectionMax, 9, animTimePerFrame);
    }
}
