/*
 * A WaveController holding a start angle of −0.95π ≈ −2.98 rad and a target angle of 0.6π ≈ 1.88
 * rad.
 */
using Microsoft.Xna.Framework;

public class ECTurnRightFromDown : WaveController
{
    public ECTurnRightFromDown(GTGame newGame) : base(newGame)
    {
    }

    static float startAngle = -1.9f * MathHelper.Pi / 2.0f;
    static float targetAngle = 1.2f * MathHelper.Pi / 2.0f;
}
