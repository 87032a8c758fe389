using Microsoft.Xna.Framework;


//C - offensive coordinated strike of three miners, waves down to top, which they really don't like
public class EC6C : WaveController
{
    public EC6C(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
