using Microsoft.Xna.Framework;

//C - spiral of spiky bits, flyer and donuts
public class EC2C : WaveController
{
    public EC2C(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
