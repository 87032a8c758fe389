/*
 * A WaveController holding one target angle, π − 0.15 ≈ 2.99 rad.
 */
using Microsoft.Xna.Framework;

public class ECTurnRight : WaveController
{
    public ECTurnRight(GTGame newGame) : base(newGame)
    {
    }

    static float targetAngle = MathHelper.Pi - 0.15f; //technically -pi+.15, but whatevs
}
