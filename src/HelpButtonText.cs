using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

//could be done in a more general way, we never need more than one of these, incl nitty tradeoffs about making a new spritesheet, sure whatever
//<anim file="Sprites\HoldToAccellerate" fpsRate="5" totalFrames="2" rows="2" cols="1" isLooping="1"/>
public class HelpButtonText : GameObj
{
    protected static SpriteAnimShared[] spriteAnimShared;
    static float playSpeed = 0.15f;

    /// <summary>
    /// Uses fps 5 from the anim definition above: 1 / (5 * 0.15) is about 1.33 s per frame.
    /// </summary>
    protected float animTimePerFrame = 1.0f / (5 * playSpeed);
    protected float currentStateTime;

    private bool showHint = false;
    protected static SpriteSheet spriteSheet;
    int cellHeight = 30;
}
