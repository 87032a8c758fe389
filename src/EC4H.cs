using Microsoft.Xna.Framework;


//H - bristles followed by block boss attacking by circles - oh, thats where they do live. good to know
public class EC4H : WaveController
{
    public EC4H(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
