using Microsoft.Xna.Framework;

//L - FullLeft and vanguard of the red army
public class EC2L : WaveController
{
    public EC2L(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
