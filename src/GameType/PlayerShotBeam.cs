/*
 * A beam player shot capped at 24, whose damage scales with the level's difficulty damage
 * multiplier.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public class PlayerShotBeam : PlayerShot
    {
        private static SpriteSheet spriteSheet;
        public static int shotMax = 24;
        private static int lastCreateIndex;

        private bool isGhost;

        /// <summary>
        /// Scales the stored damage by LevelController.damageDifficultyMod; for example, 10 becomes
        /// 14 when the multiplier is 1.4.
        /// </summary>
        public override float DamageAmount
        {
            get
            {
                return damageAmount * LevelController.damageDifficultyMod;
            }
        }
    }
}
