using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameType1
{
    public class SpriteAnimShared
    {
        SpriteSheet sheet;

        /// <summary>
        /// Static, so the dictionary position is shared by all anims.
        /// </summary>
        static int currentDictIndex;
        int dictStartIndex;
        int numFrames;
        bool looping;

        int animIndex;

        /// <summary>
        /// The sheet the dictionary position counts in; a new sheet starts it at 0.
        /// </summary>
        static SpriteSheet currentDictSheet;

        /// <summary>
        /// Takes the next numFrames entries of the sheet: anims built one after another for the
        /// same sheet sit one after another in it.
        /// </summary>
        public SpriteAnimShared(SpriteSheet newSheet, int newNumFrames, bool newLooping, int newAnimIndex)
        {
            if (newSheet != currentDictSheet)
            {
                currentDictSheet = newSheet;
                currentDictIndex = 0;
            }
            sheet = newSheet;
            numFrames = newNumFrames;
            looping = newLooping;
            animIndex = newAnimIndex;
            dictStartIndex = currentDictIndex;
            currentDictIndex += numFrames;
        }

        public SpriteSheet Sheet
        {
            get { return sheet; }
        }

        /// <summary>
        /// Frame numbers are relative to this anim, and dictStartIndex maps them into the sheet.
        /// For example, frame 2 of an anim starting at 10 reads sheet entry 12. The index is not
        /// checked against numFrames here.
        /// </summary>
        public Rectangle SrcRect(int currentFrame)
        {
            return sheet[currentFrame + dictStartIndex];
        }

        public int NumFrames
        {
            get { return numFrames; }
        }

        public bool Looping
        {
            get { return looping; }
        }

        public int AnimIndex
        {
            get { return animIndex; }
            set { animIndex = value; }
        }
    }
}
