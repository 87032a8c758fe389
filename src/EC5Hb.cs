using Microsoft.Xna.Framework;


//H - Blucky returns! Also blocks, circles, mopeys and baddiefiends returning the favor
public class EC5Hb : WaveController
{
    public EC5Hb(GTGame newGame) : base(newGame)
    {
    }

    /// <summary>
    /// Random spread added to spawn positions.
    /// </summary>
    static float offsetRand = 24.0f;    //makes the spawn a little looser
    BlockBossRedux blockBoss;
    static float startSignTime = 8.0f;
    /// <summary>
    /// Per-instance value, unlike the shared startSignTime.
    /// </summary>
    float firstNameTime = 2.0f;
}
