/*
 * A MovingPictureScreenObj whose sound cue times form a chain. The monster times start from
 * shipNoiseTime, and the explosion and shooting times start from monsterNoiseTime. Because static
 * initialisers run in text order, each base must stay above the values built on it. It also holds
 * acceleration, scale, damage and shot start and fade times, and eleven captions whose count sets
 * how many pictures load.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class StoryIntroScreens : MovingPictureScreenObj
{
    public StoryIntroScreens(GTGame newGame) : base(newGame)
    {
    }

    float subCurrentStateTime = -1.0f;

    static float shipNoiseTime = 1.4f;

    /// <summary>
    /// 1.4 + 2.7 = 4.1 s.
    /// </summary>
    static float monsterNoiseTime = shipNoiseTime + 2.7f;
    /// <summary>
    /// 4.1 + 1.34 = 5.44 s.
    /// </summary>
    static float monsterNoiseTime2 = monsterNoiseTime + 1.34f;

    /// <summary>
    /// 4.1 plus each offset gives 5.2, 5.64 and 7.4 s.
    /// </summary>
    static float[] explNoiseTime = { monsterNoiseTime + 1.10f,
                                     monsterNoiseTime + 1.54f,
                                     monsterNoiseTime + 3.30f };

    float shootNoiseTimer = 0.0f;
    /// <summary>
    /// 4.1 + 4.8 = 8.9 s.
    /// </summary>
    static float shootNoiseTime = monsterNoiseTime + 4.80f;
    static float shootNoiseTimeInc = 0.50f;



    protected static SpriteSheet spriteSheet;
    protected static SpriteAnimShared[] spriteAnimShared;
    /// <summary>
    /// 1 / (9 × 0.8) ≈ 0.139 s per frame.
    /// </summary>
    protected float animTimePerFrame = 1.0f / (9 * 0.8f);  //testing
    int cellHeight = 30;

    static float perFrameTime = 0.6f;

    static float buildingAcc = 0.02f;

    static float buildingDamStartTime = 2.4f;
    /// <summary>
    /// 0.9 s after buildingDamStartTime.
    /// </summary>
    static float buildingDamFadeTime = 3.3f;

    static float shotStartTime =  6.05f;
    /// <summary>
    /// 0.95 s after shotStartTime.
    /// </summary>
    static float shotFadeTime = 7.0f;

    static float enemiesAcc = 0.8f;

    static float ships1Acc = 0.005f;
    static float ships2Acc = 0.001f;
    static float shipsDownAcc = 0.01f;

    static float enemyAcc = 0.0027f;

    float[] picDrawScale = new float[] { 1.0f, 1.0f };   //why bother calculating, we will always want this data
    static float scaleChange = 0.005f;
    static float scaleChangeEnemy = 0.005f;

    static string[] captions = { "This is your space shuttle...\nThe Story Game",
                                 "Your Unarmed Ship Before the Battle",
                                 "Your Station, Brought Under Control\nBy Force",
                                 "The Dash Warp System Damaged The Station",
                                 "With Your Station Under Attack\nYou Were Forced Into Action",
                                 "You Were Making Headway... Until BLUCKY",
                                 "Your Allies Formed Up To Press\nThe Attack Against The Asteroid Base",
                                 "They Made Short Work of Their Base",
                                 "Returning Home To Your Own System",
                                 "You're Face to Face With a Glutton\nBetter Armed Than YOU!",
                                 "The Bursting Baddies" };

    /// <summary>
    /// Pictures of 9 frames each on the blank sheet.
    /// </summary>
    public override void LoadContent(ContentManager content, GTGame newGame)
    {
        base.LoadContent(content, newGame);
        // Set from the caption count, 11, so LoadPictures builds one 9-frame picture per caption.
        selectionMax = captions.Length;
        spriteAnimShared = LoadPictures(content, selectionMax, 9, animTimePerFrame);
    }
}
