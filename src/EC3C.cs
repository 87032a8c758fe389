using System.Linq;
using Microsoft.Xna.Framework;


//C - mud throwers from exploding monsters and fullscreen0 passing gun posits
public class EC3C : WaveController
{
    public EC3C(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
}
