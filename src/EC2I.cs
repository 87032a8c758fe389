using Microsoft.Xna.Framework;

//I - Variation on H, with variability!
public class EC2I : WaveController
{
    public EC2I(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
