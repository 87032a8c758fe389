/*
 * Declares a small enemy shot type capped at 36, with two speed arrays.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public class EnemyShotSmall : EnemyShot
    {
        private static int shotMax = 36;

        protected float[] moveSpeedTwoBlob;
        protected float[] moveSpeedSmall;

    }
}
