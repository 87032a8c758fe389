using Microsoft.Xna.Framework;


//A - 6 bristle-progeny burst onto the screen TWICE. Shouldn't be visitng the center area too much
public class EC4A : WaveController
{
    public EC4A(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
    int flipFlop = 0;
}
