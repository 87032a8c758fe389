using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

//could be done in a more general way, we never need more than one of these, incl nitty tradeoffs about making a new spritesheet, sure whatever
public class HowToScreens : PictureScreenObj
{
    protected static SpriteSheet spriteSheet;
    protected static SpriteAnimShared[] spriteAnimShared;
    /// <summary>
    /// No initialiser is given, so this is zero until it is assigned.
    /// </summary>
    protected float animTimePerFrame;

    int cellHeight = 30;
}
