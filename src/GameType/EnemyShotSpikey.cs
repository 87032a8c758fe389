/*
 * An enemy shot that spins while it is alive.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public class EnemyShotSpikey : EnemyShot
    {
        private static int shotMax = 16;
        protected float[] moveSpeedSpikey;

        private static float angleSpeed = 4.0f;

        public override void Update(FrameTime frameTime)
        {
            base.Update(frameTime);

            if (this.currentState != STATES.DEAD)
            {
                // Skipped once the shot is DEAD. Otherwise the angle grows by 4 per second, scaled
                // by the hero-modified step and timeScale; for example, a 0.016 step with
                // timeScale 1 adds 0.064.
                angle += angleSpeed * frameTime.GetStepHeroMod() * timeScale;
            }
            
        }
    }
}
