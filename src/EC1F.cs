using Microsoft.Xna.Framework;


//F - Convergence
public class EC1F : WaveController
{
    public EC1F(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
