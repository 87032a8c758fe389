using Microsoft.Xna.Framework;


//F - full screen with three miners and a lair space minefield. DON'T LOOK BACK
public class EC4F : WaveController
{
    public EC4F(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
