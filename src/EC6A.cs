using Microsoft.Xna.Framework;


//A - guns being the speed companion for miners, with the usual suspects
public class EC6A : WaveController
{
    public EC6A(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
