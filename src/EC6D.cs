using Microsoft.Xna.Framework;


//D - three miners, but this time buried under an entire fricking army
public class EC6D : WaveController
{
    public EC6D(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
