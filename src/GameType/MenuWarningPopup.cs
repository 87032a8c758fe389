/*
 * Holds the state of a warning popup: phase timings, control and question prompt indices, sound
 * name keys, and static answer fields. The answer fields are static, so one answer is shared by
 * every popup and read from outside. The constructor sets a cell width of 449 and sixteen-slot
 * anim arrays, and PlayIntroSound plays the warning sound.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace GameType
{
    public class MenuWarningPopup : MenuBobble
    {
        private bool systemsPassed = true;

        //------------------------------------------
        private int controlStrIndex;
        private float controlStateTime;
        private float checkWaitTime;
        private float noShootTime;


        private bool proceedSet;
        private bool noShoot;

        /// <summary>
        /// Both answer fields are static, so the latest answer and its picked flag are shared by
        /// every popup.
        /// </summary>
        public static ANSWER answerStatic;
        public static bool answerPickedStatic;
        //for questions
        private bool isQuestion;
        private int askStrIndex;
        private float askStateTime;
        public static float askWaitTime = 0.25f;

        private static int fxMax = 32;
        protected static SpriteSheet spriteSheet;
        private static float warningTime = 0.3f;
        private static float shrinkTime = 0.3f;
        private static float growTime = 0.3f;
        private static float emptyTime = 0.1f;
        private static float waitTime = 0.5f;
        private static float inputWaitTime = 0.2f;
        private static float shieldTime = 0.5f;
        private static string checkStr = "CHECK_";

        
        private static String systemFailedStr = "back_warning_systems_warning";

        public static string endButtonStr;

        private static string[] controlStrs = new string[] {
                                                      "back_warning_cockpit"};
        static string controlStrOneSwitchMove = "back_warning_cockpit_move";

        private static string[] askStrs = new string[] { "back_warning_question_male", 
        "_question", "_question_male"};

        /// <summary>
        /// Both target indices start at -1.
        /// </summary>
        static int finalTargetIndex = -1;
        public static int finalTargetIndexPublic = -1;

        public MenuWarningPopup()
        {
            cellWidth = 449;

            // The anims and spriteAnimShared arrays get 16 slots each, set up here per instance.
            anims = new SpriteAnim[16];
            spriteAnimShared = new SpriteAnimShared[16];
        }

        private int cellHeight = 95;

        private bool showAll;

        public bool ShowAll
        {
            get { return showAll; }
            set { showAll = value; }
        }
        /// <summary>
        /// LEFT is 0 and RIGHT is 1; ECTurnRightChoice starts and resets its answer at LEFT.
        /// </summary>
        public enum ANSWER { LEFT = 0, RIGHT};

        public static void PlayIntroSound(GTGame game)
        {
            game.PlaySound("back_warning");
        }

        
         bool isFinalTarget = false;

        private static string warningStrsFinal = "back_warning_final";
        private int bossIndex;

        private static string[] warningStrs = new String[] {
        };

        private static String targetStr0 = "TARGETING_SERVER_BUSY_";

        private static String targetStr1 = "TARGETING_MINED_OUT_";

        private static String targetStr2 = "TARGETING_HARMONIUM_";

        static String targetStrNew = "back_warning_final_new";
        /// <summary>
        /// Lists the three TARGETING prefixes and then targetStrNew. Static initializers run in
        /// text order, so these four fields must stay declared above this array or it would be
        /// filled with nulls.
        /// </summary>
        private static string[] bossStrs = new String[] {
          targetStr0,
             targetStr1,
              targetStr2,
              targetStrNew
        };
	}
}
