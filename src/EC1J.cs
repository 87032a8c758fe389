using Microsoft.Xna.Framework;


//J - four miners, also killable for your enjoyment, with a cell of spiky boys approaching behind, and rogue fellow
public class EC1J : WaveController
{
    public EC1J(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
