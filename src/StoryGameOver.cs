/*
 * A MovingPictureScreenObj with timing and scaling values: a sub-state timer starting at -1, a
 * ship acceleration, damage start and fade times, a shrinking draw scale, three captions and a
 * high score line. Loading builds its pictures through LoadPictures.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


public class StoryGameOver : MovingPictureScreenObj
{
    public StoryGameOver(GTGame newGame) : base(newGame)
    {
    }

    float subCurrentStateTime = -1.0f;

    /// <summary>
    /// 0.05 / 1.8 ≈ 0.0278.
    /// </summary>
    static float shipAcc = 0.05f / 1.8f;
    static float shipDamStartTime = 1.1f;
    static float shipDamFadeTime = 1.8f;

    float picDrawScale = 1.0f;
    /// <summary>
    /// -0.02 × 1.7 = -0.034, so the scale shrinks.
    /// </summary>
    static float scaleChange = -0.02f * 1.7f; //kind of social now
    
    protected static SpriteSheet spriteSheet;
    protected static SpriteAnimShared[] spriteAnimShared;
    /// <summary>
    /// 1 / (9 × 0.8) = 1 / 7.2 ≈ 0.139 s per frame.
    /// </summary>
    protected float animTimePerFrame = 1.0f / (9 * 0.8f);  
    int cellHeight = 30;

    static float perFrameTime = 0.6f;

    static string[] captions = { "The Crimson Red Army Has Seized Your Home Planet",
                                 "Your Mission and Crew are Lost\nFall Back Into the Asteroid Field",
                                 "The Dash Prototype\nSurvived The Battle...\nFor Now" };

    static string highscoreStr = "However, You Have probably Scored...";

    /// <summary>
    /// Pictures of 9 frames each on the blank sheet.
    /// </summary>
    public override void LoadContent(ContentManager content, GTGame newGame)
    {
        base.LoadContent(content, newGame);
        // Set after base.LoadContent and before LoadPictures, which takes it as the picture count,
        // so one picture is built.
        selectionMax = 1;
        spriteAnimShared = LoadPictures(content, selectionMax, 9, animTimePerFrame);
    }
}
