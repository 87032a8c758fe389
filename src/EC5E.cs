using System.Linq;
using Microsoft.Xna.Framework;


//E - middle bending flyers with three turnups to flank you from below. blockboss makes an entrance in there
public class EC5E : WaveController
{
    public EC5E(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
