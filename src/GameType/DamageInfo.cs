/*
 * Carries one damage event: the amount, a score multiplier, the object that dealt the damage and a
 * player pad index.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
    public class DamageInfo
    {
        private float damageAmount;
        public float DamageAmount
        {
            get { return damageAmount; }
            set { damageAmount = value; }
        }
        /// <summary>
        /// Defaults to 1.0, so a score that is multiplied by it is unchanged unless a caller sets
        /// it.
        /// </summary>
        private float scoreMult = 1.0f;

        public float ScoreMult
        {
            get { return scoreMult; }
            set { scoreMult = value; }
        }

        private GameObj damager;

        public GameObj Damager
        {
            get { return damager; }
            set { damager = value; }
        }

        /// <summary>
        /// Defaults to -1 until a caller assigns a pad index.
        /// </summary>
        private int playerPadIndex =-1;
        public int PlayerPadIndex
        {
            get { return playerPadIndex; }
            set { playerPadIndex = value; }
        }
    }
}
