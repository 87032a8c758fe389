using Microsoft.Xna.Framework;


//F - full screen with three miners and a lair space minefield. DON'T LOOK BACK
public class EC4F : WaveController
{
    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
