using Microsoft.Xna.Framework;

//A0 - just the blocks boss and firey chunks - easier level than EC5Hb
public class EC1A0 : WaveController
{
    public EC1A0(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
