using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

//could be done in a more general way, we never need more than one of these, incl nitty tradeoffs about making a new spritesheet, sure whatever
public class HowToScreens : PictureScreenObj
{
    public HowToScreens(GTGame newGame) : base(newGame)
    {
    }

    protected static SpriteSheet spriteSheet;
    protected static SpriteAnimShared[] spriteAnimShared;
    /// <summary>
    /// No initialiser is given, so this is zero until it is assigned.
    /// </summary>
    protected float animTimePerFrame;

    int cellHeight = 30;

    /// <summary>
    /// Pictures of 1 frame each on the blank sheet.
    /// </summary>
    public override void LoadContent(ContentManager content, GTGame newGame)
    {
        base.LoadContent(content, newGame);
        selectionMax = 4;
        spriteAnimShared = LoadPictures(content, selectionMax, 1, animTimePerFrame);
    }
}
