using Microsoft.Xna.Framework;


//H - spikes directions and an epic battle with the turret men
public class EC6H : WaveController
{
    public EC6H(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
    FishBoss fishBoss;
}
