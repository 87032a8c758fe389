using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO; //for debug

namespace GameType
{
    internal class AwardInfo
    {
        public String title;
        public String rating;
        public String description;
        

    }

    /// <summary>
    /// Screen that shows awards, including ones earned since the last visit.
    /// </summary>
    public class AwardsMenu : PictureScreenObj
    {
        public AwardsMenu(GTGame newGame) : base(newGame)
        {
            if (awardsReceived == null)
            {
                awardsReceived = new bool[awardsMax];
                awardsReceivedPending = new bool[awardsMax];
            }
        }

        /// <summary>
        /// Award indices run from 0 to 16.
        /// </summary>
        public const int awardsMax = 17;

        /// <summary>
        /// One picture per award on the blank sheet.
        /// </summary>
        public override void LoadContent(Microsoft.Xna.Framework.Content.ContentManager content, GTGame newGame)
        {
            base.LoadContent(content, newGame);
            selectionMax = awardsMax;
            spriteAnimShared = LoadPictures(content, selectionMax, 1, animTimePerFrame);
        }

        /// <summary>
        /// Each award is two stored booleans, received then pending, in award order; LoadGame
        /// reads them back in the same order.
        /// </summary>
        public void SaveGame(FileStream fs)
        {
            BinaryWriter writer = new BinaryWriter(fs);
            for (int i = 0; i < awardsMax; i++)
            {
                writer.Write(awardsReceived[i] ? SaveLoad.trueStringShort : SaveLoad.falseStringShort);
                writer.Write(awardsReceivedPending[i] ? SaveLoad.trueStringShort : SaveLoad.falseStringShort);
            }
            writer.Flush();
        }

        public void LoadGame(BinaryReader sr)
        {
            for (int i = 0; i < awardsMax; i++)
            {
                awardsReceived[i] = (sr.ReadString() == SaveLoad.trueStringShort);
                awardsReceivedPending[i] = (sr.ReadString() == SaveLoad.trueStringShort);
            }
        }

        protected float displayStateTime = 0.0f;
        
        //first display at 7 and at 17 (not 19 because of being in the frame - done for frame and for award time)
        //second display at 18 and at 28
        //third display at 29 and end of sequence at 30 (after 30 seconds it exits, otherwise give them until they exit)
        public static bool[] awardsReceived;

        /// <summary>
        /// Awards earned but not yet shown.
        /// </summary>
        public static bool[] awardsReceivedPending;

        String ratingStr = "Rating";
        int newAwardIndex;
        
        protected static SpriteSheet spriteSheet;
        protected static SpriteAnimShared[] spriteAnimShared;

        protected float animTimePerFrame;

        /// <summary>
        /// Opacity for awards not yet earned.
        /// </summary>
        private static float offAlpha = 0.3f;

        private int cellHeight = 900;

        private float checkAwardTime = 0.0f;

        //time displaying
        private static float newAwardTime = 29.0f;

        private static float displayNewAwardTimeIntro = 6.0f;

        private static float displayNewAwardTime = 11.0f;    //how much time between displaying each new award, max 17
        private static float displayNewAwardTimeOutro = 1.0f;

        String headerStr = "AWARDS_MENU_HEADER_STRING";
        String headerCompleteStr = "AWARDS_MENU_HEADER_STRING_COMPLETE";

        String awardReceivedString = "AWARDS_MENU_HEADER_STRING_RECEIVED";
        
    }
}
