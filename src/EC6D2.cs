using Microsoft.Xna.Framework;


//D2 - like EC6D, EXCEPT in the middle two waves, they are ferocious murder birds!
public class EC6D2 : WaveController
{
    public EC6D2(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
