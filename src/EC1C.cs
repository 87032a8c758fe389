using Microsoft.Xna.Framework;


//C - drills, sideflyers
public class EC1C : WaveController
{
    public EC1C(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser

    float waitTimer = 0.0f;
    static float waitTime = 0.35f;
}
