using Microsoft.Xna.Framework;


//K - full left as an anti-ballistic missile. Also attack pairs behind you while you are busy. And Fullscreen show of FullLeft
public class EC1K : WaveController
{
    public EC1K(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
