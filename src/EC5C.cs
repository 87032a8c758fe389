using Microsoft.Xna.Framework;


//C - goes through the motions of a real shoot em up with a least a couple baddies and the culmination, darting circles
public class EC5C : WaveController
{
    public EC5C(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
