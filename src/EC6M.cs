using Microsoft.Xna.Framework;


//M - spawn turnright as they leap into the sim, and l as they make their death rise
public class EC6M : WaveController
{
    public EC6M(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser

    static float travelTime = .7f;     //time to get into the idle position
    static float travelMax = .8f;      //time to get into the idle position
    static float redStart = -1.0f;   //left on click
    static float redStop = .8f;    //left on click
    /// <summary>
    /// Per-instance flag that starts false.
    /// </summary>
    bool madePie = false;
}
