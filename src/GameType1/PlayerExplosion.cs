/*
 * An explosion kind for the player with an fxMax of two, an explode time, angle speed and alpha,
 * and a 14-pixel collision size.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

namespace GameType1
{
    public class PlayerExplosion : Explosion
    {
        static int fxMax = 2;

        protected static SpriteSheet spriteSheet;

        static float explodeTime = 0.70f;

        static float angleSpeed = 2.1f;

        static float alpha = 1f;

        protected int collSize = 14;
        protected float damageAmount = 200f;

        #region Properties
        /// <summary>
        /// Reports the per-explosion field, which is 200 unless changed.
        /// </summary>
        public override float DamageAmount
        {
            get
            {
                return damageAmount;
            }
        }
        #endregion
    }
}
