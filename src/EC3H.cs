using Microsoft.Xna.Framework;


//H - tentacles, squids, these bastards
public class EC3H : WaveController
{
    public EC3H(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
