using Microsoft.Xna.Framework;


//B - bendy guns and many flying circles
public class EC6B : WaveController
{
    public EC6B(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
