using Microsoft.Xna.Framework;


//L - hive mind
public class EC1L : WaveController
{
    public EC1L(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
