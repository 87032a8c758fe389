/*
 * Holds the firing state of a gun: refire time, restart refire time, a fire timer, a can-fire
 * flag, the shot start offset and the shooting angle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public partial class Gun
    {
        // What fire input last time
        private bool fireButtonHeld;

        //the angle that the player shoots
        private float shootVelAngle = -MathHelper.PiOver2;




        /// <summary>
        /// Setting this also moves fireTimer to refireTime minus the new value; for example, a
        /// refireTime of 0.5 with a restart of 0.2 gives a fireTimer of 0.3. The setter reads the
        /// current refireTime, so set RefireTime first.
        /// </summary>
        public float RestartRefireTime
        {
            get { return restartRefireTime; }
            set 
            { 
                restartRefireTime = value;
                fireTimer = refireTime - restartRefireTime;
            }
        }

       
        public Vector2 ShotStartOfs
        {
            set { shotStartOfs = value; }
            get { return shotStartOfs; }
        }

        public float ShootVelAngle
        {
            get { return this.shootVelAngle; }
        }

        public Vector2 ShootVelVec
        {
            get { return shootVelVec; }
        }

        public float RefireTime
        {
            get { return refireTime; }
            set { refireTime = value; }
        }

        private float refireTime;
        
        
        private float restartRefireTime;

        private float fireTimer;

        /// <summary>
        /// Write-only; it lets a caller place the timer directly, without going through
        /// RestartRefireTime.
        /// </summary>
        public float FireTimer
        {
            set { fireTimer = value; }
        }
        private bool canFire;

        public bool CanFire
        {
            get { return canFire; }
            set { canFire = value; }
        }
    }
}
