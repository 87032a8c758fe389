using Microsoft.Xna.Framework;

//G - wave of sideflyers accompanied by donuts
public class EC2G : WaveController
{
    public EC2G(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
