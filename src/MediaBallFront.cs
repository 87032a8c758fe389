using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

//could be done in a more general way, we never need more than one of these, incl nitty tradeoffs about making a new spritesheet, sure whatever
public class MediaBallFront : GameObj
{
    protected static SpriteAnimShared[] spriteAnimShared;
    static float playSpeed = 1.0f;

    /// <summary>
    /// At 11 fps: 1 / 11 is about 0.09 s per frame.
    /// </summary>
    protected float animTimePerFrame = 1.0f / (11 * playSpeed);
    protected float currentStateTime;
    protected static SpriteSheet spriteSheet;
    int cellHeight = 30;

    bool animForwardPlay = false;


    static string doesItAllStr = "Press A when all players are ready";
}
