using Microsoft.Xna.Framework;


//B - like nesting dolls. Though coded just as a level, nice for testing
public class EC3B : WaveController
{
    public EC3B(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
