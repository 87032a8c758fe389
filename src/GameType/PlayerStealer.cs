/*
 * An enemy tied to a player pad. Each pad gets two anims, chosen by offsetting indices by twice
 * the pad index. It never collides and calls IsDead on any damage. Static strings hold the join
 * prompt text.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    class PlayerStealer : Enemy
    {
        private const int animFramesPerSecond = 8;
        private static SpriteSheet spriteSheet;
        private static SpriteAnimShared[] spriteAnimShared;
        private static float playSpeed = 1.0f;
        private static float animTimePerFrame;

        private static int attackMaxSeconds = 5;
        private static int attackNumSeconds = 3;
        private static float attackTimer;

        //-----------------------
        //AI state time
        private float currentStateTime;
        //-----------------------
        //movement
        //----------------------1
        private static float moveSpeed = 2.0f;
        //-----------------------
        //collisions
        //-----------------------
        private static int collSize;
        // Touch displaying strings
        private static string join1 = "Join";
        private static string doneStr = "Done";
        private static string endButtonStr = "Press Back";
        private static string join2a = "Press";

        private static string join2b = "to Join";

        private static float joinStrTime = 0.5f;

        private float joinStrTimer;

        //-----------------------
        public override bool CollisionOn()
        {
            return (false);
        }

        /// <summary>
        /// For example, pad 1 with index 1 plays anim 3.
        /// </summary>
        private void PlayAnimStealer(int index, float playSpeed)
        {
            PlayAnim(index + this.playerPadIndex * 2, playSpeed);
        }

        /// <summary>
        /// Undoes the offset from PlayAnimStealer; anim 3 on pad 1 gives 1.
        /// </summary>
        private int GetAnimIndexStealer()
        {
            return currentAnim.AnimIndex - this.playerPadIndex * 2;
        }
        
        /// <summary>
        /// The damage amount is never read; any damage goes straight to IsDead.
        /// </summary>
        public override void TakeDamage(DamageInfo damage)
        {
            this.IsDead();
        }

        /// <summary>
        /// Integer 5 - 3 = 2, returned as 2.0.
        /// </summary>
        public float GetAttackTime()
        {
            return attackMaxSeconds - attackNumSeconds;
        }
    }
}
