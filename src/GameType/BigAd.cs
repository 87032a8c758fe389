using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;


namespace GameType
{    public class BigAd : GameObj
    {
        /// <summary>
        /// Animated full-screen ad built from 28 frames.
        /// </summary>
        private static String fakeAdStr = "big_ad";
        protected static SpriteAnimShared[] spriteAnimShared;
        
        /// <summary>
        /// Plays at 1.5 times normal speed.
        /// </summary>
        private static float playSpeed = 1.0f*1.5f;
        protected float animTimePerFrame;

        protected float currentStateTime;

        protected static SpriteSheet spriteSheet;

        private int cellHeight = 900;

        //all ad files contain 28 frames
        //start is frame 0
        //sleep is 0 to 8
        //last is 26
        //end is 27
        private int thisAnimIndex; //go to 27 when end of frame reached

        private int lastAnimIndex;
        /// <summary>
        /// Last frame index, since 28 frames run from 0 to 27.
        /// </summary>
        private int endAnimIndex = 27;

        
        private int startAnimIndex;
        private float adShowTime = 0.0f;

        /// <summary>
        /// One anim through all 28 ad frames on the blank sheet.
        /// </summary>
        public override void LoadContent(ContentManager content, GTGame newGame)
        {
            base.LoadContent(content, newGame);
            spriteSheet = LoadSheet(content, 1600, cellHeight);
            spriteAnimShared = BuildAnimsShared(spriteSheet, new int[] { endAnimIndex + 1 }, true);
            BuildAnims(spriteAnimShared, SpriteAnim.defaultTimePerFrame);
        }

        /// <summary>
        /// Starts the ad over from its start frame.
        /// </summary>
        public void TurnOn()
        {
            adShowTime = 0.0f;
            thisAnimIndex = startAnimIndex;
            lastAnimIndex = thisAnimIndex;
            PlayAnim(0, playSpeed);
        }
    }
}
