using Microsoft.Xna.Framework;


//I - Drills then guys that have a chance of shattering into a million pieces that lag your computer
public class EC1I : WaveController
{
    public EC1I(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
