using Microsoft.Xna.Framework;


//B2 - the songstress and the flying break dancer
public class EC3B2 : WaveController
{
    public EC3B2(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
