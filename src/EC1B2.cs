using Microsoft.Xna.Framework;


//B2 - sideflyers, circles on up
public class EC1B2 : WaveController
{
    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
