using Microsoft.Xna.Framework;


//C - a walls shooting dude and a fridge shooting dude, plus our old friends the nested doll dudes, who will not give up until you take them down
public class EC4C : WaveController
{
    public EC4C(GTGame newGame) : base(newGame)
    {
    }

    static float offsetRand = 24.0f;    //makes the spawn a little looser
    /// <summary>
    /// Per-instance toggle counter that starts at zero.
    /// </summary>
    int flipFlop = 0;
}
