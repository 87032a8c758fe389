/*
 * Base for flying chunk effects, with base and added speeds and reverse-acceleration factors in
 * separate pairs for normal chunks and for sparks, a per-chunk spark flag, and a per-chunk
 * lifetime and frame rate.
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
    public class ChunksObj : FxObj
    {
        /// <summary>
        /// Static, so every chunk kind shares one array; the SmallChunks constructor replaces it
        /// with a new one each time it runs.
        /// </summary>
        protected static SpriteAnimShared[] spriteAnimShared;
        protected static float playSpeed;	//start playing instantly

        protected int animFramesPerSecond;

        protected float currentStateTime;

        static float addSpeed = 2.7f;
        static float baseSpeed = 5.6f;

        static float addSpeedSpark = 4f;
        static float baseSpeedSpark = 9f;

        protected static float lifeTimeAdd = 0.20f;
        protected static float lifeTimeBase = 0.50f;

        protected float lifeTime;

        protected bool isSpark;

        static float accReverseMod = 8f;
        static float accReverseModSpark = 11f;

		/// <summary>
		/// Plays animation 0 at the shared static playSpeed.
		/// </summary>
		public virtual void PlayIdle()
		{
			PlayAnim(0, playSpeed);
		}   
   
    }
}
