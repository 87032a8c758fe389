using Microsoft.Xna.Framework;

//H - adds tentacles to SquidBoss fight

public class EC2H : WaveController
{
    public EC2H(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
    SpikeBoss spikeBoss;
}
