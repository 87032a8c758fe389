using Microsoft.Xna.Framework;


//H - CatBody - intro to boss1
public class EC1H : WaveController
{
    public EC1H(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
