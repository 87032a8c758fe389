using Microsoft.Xna.Framework;


//C2 - - like EC6C, except in the end they REALLY DON'T LIKE YOU (gun)
public class EC6C2 : WaveController
{
    public EC6C2(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
