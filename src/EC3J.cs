using Microsoft.Xna.Framework;


//J - another convergence/divergence. Just more difficult
public class EC3J : WaveController
{
    public EC3J(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
