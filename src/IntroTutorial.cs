using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

//could be done in a more general way, we never need more than one of these, incl nitty tradeoffs about making a new spritesheet, sure whatever
//<anim file="Sprites\ORI_GameIntro" fpsRate="15" totalFrames="9" rows="3" cols="3" isLooping="1"/>
public class IntroTutorial : GameObj
{
    protected static SpriteAnimShared[] spriteAnimShared;
    static float playSpeed = 0.66f;

    /// <summary>
    /// Uses fps 15 from the anim definition above: 1 / (15 * 0.66) is about 0.1 s per frame.
    /// </summary>
    protected float animTimePerFrame = 1.0f / (15 * playSpeed);
    protected float currentStateTime;

    string firstPickStr;
    protected static SpriteSheet spriteSheet;
    int cellHeight = 30;
}
