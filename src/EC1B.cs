using Microsoft.Xna.Framework;


//B - sideflyers, circles on up
public class EC1B : WaveController
{
    public EC1B(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
