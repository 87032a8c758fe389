/*
 * An effect object tied to an owner object. It has a cell width of 79, shared static sprite data
 * and a frame time of one twelfth of a second.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public class InvincibleEffect : GameObj
    {
        protected static SpriteSheet spriteSheet;
        protected GameObj owner;

        protected static SpriteAnimShared[] spriteAnimShared;

        /// <summary>
        /// 1/12 ≈ 0.0833 s per frame, which is 12 frames per second.
        /// </summary>
        protected float animTimePerFrame = (1.0f) / 12;

        protected float currentStateTime;

        public GameObj Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public InvincibleEffect()
        {
            cellWidth = 79;
            // The array is static, so each new instance replaces it with a fresh one-slot array
            // that every instance then shares.
            spriteAnimShared = new SpriteAnimShared[1];
        }
    }
}
