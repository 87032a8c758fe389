/*
 * A WaveController holding a start angle of 0.95π ≈ 2.98 rad and a target angle of 0.3π ≈ 0.942
 * rad.
 */
using Microsoft.Xna.Framework;

public class ECTurnUpFromRight : WaveController
{
    public ECTurnUpFromRight(GTGame newGame) : base(newGame)
    {
    }

    static float startAngle = 1.9f * MathHelper.Pi / 2.0f;
    static float targetAngle = 0.6f * MathHelper.Pi / 2.0f;
}
