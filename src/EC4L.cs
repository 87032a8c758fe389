using Microsoft.Xna.Framework;


//L - FullLeft by Turnright, and two more FullLefts of which one is creative
public class EC4L : WaveController
{
    public EC4L(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
