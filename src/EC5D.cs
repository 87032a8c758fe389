using Microsoft.Xna.Framework;


//D - yay FullScreen0
public class EC5D : WaveController
{
    public EC5D(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser

    static float moveFactor = 256.0f;
    static float emitTime = 20;
}
