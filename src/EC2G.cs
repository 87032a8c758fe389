using Microsoft.Xna.Framework;

//G - wave of sideflyers accompanied by donuts
public class EC2G : WaveController
{
    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
