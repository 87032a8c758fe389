/*
 * A WaveController holding one target angle: π/2 − 0.15 ≈ 1.42 rad.
 */
using Microsoft.Xna.Framework;

public class ECTurnDown : WaveController
{
    public ECTurnDown(GTGame newGame) : base(newGame)
    {
    }

    static float targetAngle = MathHelper.Pi * 0.5f - 0.15f;
}
