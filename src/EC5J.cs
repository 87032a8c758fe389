using Microsoft.Xna.Framework;


//J - Red and Green getting their starkest - worship the stark contrast, noted by the numerous squid monsters
public class EC5J : WaveController
{
    public EC5J(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
