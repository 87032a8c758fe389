using Microsoft.Xna.Framework;


//B2 - sideflyers, circles on up
public class EC1B2 : WaveController
{
    public EC1B2(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
