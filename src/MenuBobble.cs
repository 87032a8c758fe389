using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

//could be done in a more general way, we never need more than one of these, incl nitty tradeoffs about making a new spritesheet, sure whatever
//<anim file="Sprites\MenuBackDupe2" fpsRate="10" totalFrames="4" rows="3" cols="3" isLooping="1"/>   //keyboard, default, menu, default
public class MenuBobble : GameObj
{
    protected static SpriteAnimShared[] spriteAnimShared;
    static float playSpeed = 0.45f;

    /// <summary>
    /// Uses fps 10 from the anim definition above: 1 / (10 * 0.45) is about 0.22 s per frame.
    /// </summary>
    protected float animTimePerFrame = 1.0f / (10 * playSpeed);
    protected float currentStateTime;
}
