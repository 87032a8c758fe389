/*
 * A WaveController holding a start angle of −0.8π ≈ −2.51 rad and a target of 0.25π ≈ 0.785 rad.
 */
using Microsoft.Xna.Framework;

public class ECTurnUpFromDown: WaveController
{
    public ECTurnUpFromDown(GTGame newGame) : base(newGame)
    {
    }

    static float startAngle = -1.6f * MathHelper.Pi / 2.0f;
    static float targetAngle = 0.5f * MathHelper.Pi / 2.0f;
}
