/*
 * Declares an eye-stalk enemy. Its static anims are shared by every instance, it picks its anims
 * by adding its own eye index, and it never collides.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    class CatEyeStalk : Enemy
    {
        private const int animFramesPerSecond = 8;
        private static SpriteSheet spriteSheet;
        private static SpriteAnimShared[] spriteAnimShared;
        private static float playSpeed = 1.0f;
        private static float animTimePerFrame;

        //-----------------------
        //AI state time
        private float currentStateTime;
        
        //-----------------------
        private static int enemyMax = 3;

        private static float healthThreshold = 0.0f;
        //-----------------------
        //collisions
        //-----------------------
        private static int collSize;

        private int eyeIndex;

        /// <summary>
        /// For example, base index 1 with eyeIndex 3 plays anim 4.
        /// </summary>
        private void PlayAnimEye(int newIndex, float newPlaySpeed)
        {
            PlayAnim(newIndex + eyeIndex, newPlaySpeed);
        }

        /// <summary>
        /// Returns false whatever the health, so this enemy never takes part in collision.
        /// </summary>
        public override bool CollisionOn()
        {
            return (false);
        }
    }
}
