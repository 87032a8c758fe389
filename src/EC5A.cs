using Microsoft.Xna.Framework;


//A - like EC1A00 but fewer miners
public class EC5A : WaveController
{
    public EC5A(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
