using Microsoft.Xna.Framework;


//also used for 4rotating dude
public class Powerup : GameObj
{
    /// <summary>
    /// 35 per 60: about 0.583.
    /// </summary>
    static float someshit = 35.0f / 60.0f;
}
