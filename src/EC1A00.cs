using Microsoft.Xna.Framework;


//A00 - just the blocks boss and donuts - right second pass only
public class EC1A00 : WaveController
{
    public EC1A00(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
