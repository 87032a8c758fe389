using Microsoft.Xna.Framework;


//L - hive mind
public class EC1L : WaveController
{
    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
