using Microsoft.Xna.Framework;


//E - drills and FullRight
public class EC1E : WaveController
{
    public EC1E(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
