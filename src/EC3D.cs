using Microsoft.Xna.Framework;


//D - side flyers out the ass. Don't spend too long in the center, or you'll have a bad time
public class EC3D : WaveController
{
    public EC3D(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
