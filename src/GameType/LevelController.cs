/*
 * Holds game-wide level settings: difficulty and game type, scroll speed and radial scroll flags,
 * HUD placement, pool sizes, ship limits, score-hore load fields, and a ship unlock check. Many
 * fields are static, so every controller instance shares them and they outlast a single level. The
 * scroll speed setters only set a target and a flag, and choose a sound by comparing against the
 * old target. Difficulty queries compare difficultyIndex with the easy, normal and hard constants
 * 1, 2 and 4.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public partial class LevelController
    {
        public const int difficultyLoop = 2;

        public const int difficultyEasy = 1;
        public const int difficultyNormal = 2;
        /// <summary>
        /// Works out to 4, which leaves 3 between normal and hard; an index of 3 passes
        /// NormalModeAndOn but fails HardModePlus(0).
        /// </summary>
        public const int difficultyHard = difficultyNormal * 2;

        /// <summary>
        /// EASY_CAMPAIGN is 0, followed by 1, 2 and 3; MAX is 4, one past LOOP.
        /// </summary>
        public enum GAME_TYPE
        {
            EASY_CAMPAIGN = 0,
            NORMAL_CAMPAIGN,
            HARD_CAMPAIGN,
            LOOP,
            MAX
        }
        private GAME_TYPE gameType = GAME_TYPE.EASY_CAMPAIGN;

        /// <summary>
        /// True if the static dropPoints flag is set, or if the game type is LOOP, whatever that
        /// flag holds.
        /// </summary>
        public bool DroppingPoints()
        {
            return ( (dropPoints) || (gameType == GAME_TYPE.LOOP));
        }

        //----------------------------------------
            float noModCurrentStateTime;
            protected float currentStateTime;
            protected int[] shipMaxDuringPlay;

        private String player2HeaderStr = "PLAY_BUTTON_DESCRIPTION";

        private String shipStr = "SHIPS";
        private String shipSoloStr = "SHIP";

        /// <summary>
        /// The hard value is a constant 1.4, while damageDifficultyMod starts at 1.0;
        /// PlayerShotBeam multiplies its damage by damageDifficultyMod.
        /// </summary>
        public const float damageDifficultyModHard = 1.4f;
        public static float damageDifficultyMod = 1.0f;
        private static float difficultyChangeTime = 0.3f;
        private int scoreDifficultyMod;

        //new for the game over menu - there is one screen that is good enough
        // "EASY_DIFFICULTY"
        // "NORMAL_DIFFICULTY"
        // "HARD_DIFFICULTY"
        // "EASY_MULTIPLIER"
        // "NORMAL_MULTIPLIER"
        // "HARD_MULTIPLIER"
        // also one with achievements
        private String[] diffStrs = new String[] {"DIFFICULTY_LOW", "DIFFICULTY_NORMAL", "DIFFICULTY_HIGH"};
        private String multiplierDiffStr = "DIFFICULTY_MULTIPLIER_";
        private String[] trialOverStrs = new String[] { "TRIAL_OVER_1", "TRIAL_OVER_2" };
        private String[] endingStrs = new String[] { "ENDING_00", "ENDING_01", "ENDING_1", "ENDING_2", "ENDING_EGG" };
        private String finishDiffStr = "END_GAME_FINAL_DIFF";
        private String finalDiffStr = "END_GAME_FINAL";
        private String midDiffStr = "END_DIFF_MID";
        private String alertDiffStr = "END_DIFF_ALERT";

        public static bool lifeCheat;

        public static bool dropPoints;

        public static int killsRemaining = 0;

        private static float powerBeamGlowTime;
        private static float powerBeamGlowTimeSpeed;

        private int difficultyIndex;
        private static int scoreHoreAddDifficultyLoops;
        /// <summary>
        /// Exposes the static loaded difficulty index; ScoreHoreBaseLevel tests it together with
        /// the loaded level index.
        /// </summary>
        public int ScoreHoreDiffIndexLoad
        {
            get { return scoreHoreDifficultyIndexLoad; }
        }
        public int ScoreHoreLevelIndexLoad
        {
            get { return scoreHoreLevelIndexLoad; }
        }
        private int maxDifficultyLoops;

        //for score horing- was there a continue- 0 means there was not a problem so far)
        private static int scoreHoreDifficultyIndexLoad;
        private int scoreHoreDifficultyIndex;
        private static int scoreHoreLevelIndexLoad;
        private int scoreHoreLevelIndex;
        private static int[] scoreHoreShipsLoad;
        private int[] scoreHoreShipsCurrent;

        private int[] oldScorePipCount;
        public static int scorePipDiv;
        private static int maxScorePips = 9;

        private int[] startShipsCurrent;

        public static float difficultyYAdd;
        public static float difficultyYAddSmall = 30.0f;
        public static float[] playerHudXPerc;
        public static float hudYShipAdd;
        /// <summary>
        /// HudYPerc picks between these two fractions, 0.775 and 0.394.
        /// </summary>
        public static float hudYPercHigh = 0.775f;
        public static float hudYPercLow = 0.394f;

        private static float hudAlphaMax = 1.0f;
        private static float hudAlphaMin = 0.25f;
        private static float hudYPercStart = 0.0f;
        private static float hudYPercEnd = 0.25f;

        //for boss bars
        public static float hudAlpha;

        public int scoreLoopCount = 0;

        private static int shotsFiredMaxSmallFighterStart = 12;
        private static int shotsFiredMaxMidPopperStart = 18;

        private static int shotsRangeMidPopperStart = 3;


        /// <summary>
        /// Each controller starts with its shot limits copied from the static start values, 12, 18
        /// and a range of 3, and can change its own copies.
        /// </summary>
        public int shotsFiredMaxSmallFighter = shotsFiredMaxSmallFighterStart;
        public int shotsFiredMaxMidPopper = shotsFiredMaxMidPopperStart;

        public int shotsRangeMidPopper = shotsRangeMidPopperStart;

        public static float speedLoopIncrease = 55.0f;

        bool[] gotFirstExtraLife;

        public static bool shipsLostAny;

        private static float trialOverTime = 0.0f;
        private bool showMessageLive = false;

        public static float scrollSpeed;
        public static float scrollSpeedTarget;
        private static bool scrollSpeedUpdated;
        /// <summary>
        /// Two separate accelerations: 120 for radial scrolling and 300 otherwise.
        /// </summary>
        private static float scrollAccRadial = 120.0f;
        private static float scrollAcc = 300.0f;
        public static float scrollAngle;

        /// <summary>
        /// Clears both static radial flags, including the outwards flag that ECRadialOutwards sets
        /// when its warning ends.
        /// </summary>
        public void ResetScrollAngleSettings()
        {
            scrollAngleRadialOutwards = false;
            scrollAngleRadialInwards = false;
        }

        public static bool scrollAngleRadialOutwards;
        public static bool scrollAngleRadialInwards;
        /// <summary>
        /// An exact float comparison, so only an angle of exactly zero counts as normal.
        /// </summary>
        public bool ScrollAngleIsNormal()
        {
            return (scrollAngle == 0.0f);
        }

        /// <summary>
        /// True only after one of the speed setters has run and the current speed is below the
        /// target. Equal speeds, or no setter yet, give false here and in ScrollSpeedSlowDown.
        /// </summary>
        public bool ScrollSpeedBlastOff()
        {
            return ((scrollSpeedUpdated) && (scrollSpeed < scrollSpeedTarget));
        }
        public bool ScrollSpeedSlowDown()
        {
            return ((scrollSpeedUpdated) && (scrollSpeed > scrollSpeedTarget));
        }
        /// <summary>
        /// The takeoff sound plays only when the old target is below 150; for example, going from
        /// 130 to 150 plays it, and a second call at 150 does not.
        /// </summary>
        public void SetScrollSpeedBoss()
        {
            if (scrollSpeedTarget < 150.0f)
            {
                game.PlaySound("ships_takeoff");
            }
            scrollSpeedUpdated = true;
            scrollSpeedTarget = 150.0f;
        }
        /// <summary>
        /// The slowdown sound plays only when the old target is above 130; for example, going from
        /// 150 to 130 plays it.
        /// </summary>
        public void SetScrollSpeedDefault()
        {
            if (scrollSpeedTarget > 130.0f)
            {
                game.PlaySound("ships_slowdown");
            }
            scrollSpeedUpdated = true;
            scrollSpeedTarget = 130.0f;
        }
        /// <summary>
        /// Unlike the other setters, it always plays the takeoff sound, even when the target is
        /// already 130.
        /// </summary>
        public void SetScrollSpeedIntro()
        {
            game.PlaySound("ships_takeoff");
            scrollSpeedUpdated = true;
            scrollSpeedTarget = 130.0f;
        }

        //these are the starting values
        //enable enemies
        private static int maxEnemies = 10;  //minimum - each object should tell me which way to go
        private int currentMaxEnemies;
        public int CurrentMaxEnemies
        {
            get { return currentMaxEnemies; }
        }


        //score objects
        private static int maxScoreObjs = 200;  //things that add to the score (maybe help in bonus bar)
        private int currentMaxScoreObjs;

        //dude shots
        private static int maxPlayerShots = 128;
        public static int maxPlayerShotsSmall = 28;
        public static int maxPlayerShotsBeam = 28;
        private int currentMaxPlayerShots;

        //enemy shots
        private static int maxEnemyShots = 500;
        private int currentMaxEnemyShots;

        //pups picked up to power gun
        private static int maxPowerups = 64;
        private int currentMaxPowerups;

        //fx (could eat some or all of these)
        private static int maxFx = 128;
        private int currentMaxFx;

        private static int maxHitEnemyShots = 10;
        private int currentMaxHitEnemyShots;

        //ships at level start
        private static int shipStartNum = 2;
        private static float shipStartDist = -50.0f;

        /// <summary>
        /// Ship limits: 2 each with two players, 3 with one player.
        /// </summary>
        public static int maxPlayerShipsAllowedTwoPlayer = 2;
        public static int maxPlayerShipsAllowedOnePlayer = 3;

        //players (count how many died, hud, etc.)
        private int maxPlayerShipsAllowedCurrent;
        public int currentMaxPlayerShips;

        private int playerCount;
        public int PlayerCount
        {
            get { return playerCount; }
        }

        private int levelIndex;

        //the starting levels to use for levels 1 & 3 get the index after the last stage (stages go from 0 to 2)
        //so start trial at 3 already, unless you press select during trial, then your ship is launched
        // to level 3, 5th screen (index 4)
        private static int levelAreaTrialMax = 5;

        //boss dying
        public static bool bossDying = false;

        public static bool showBossHealth = false;

        /// <summary>
        /// Exact match with 1; NormalMode below likewise needs exactly 2, so hard returns false
        /// from both.
        /// </summary>
        public bool EasyMode()
        {
            return (difficultyIndex == difficultyEasy);
        }
        public bool NormalMode()
        {
            return (difficultyIndex == difficultyNormal);
        }
        /// <summary>
        /// True for normal and everything above it, including hard.
        /// </summary>
        public bool NormalModeAndOn()
        {
            return (difficultyIndex >= difficultyNormal);
        }
        /// <summary>
        /// True from difficultyHard plus the offset upward; for example, plus 1 needs an index of 5
        /// or more.
        /// </summary>
        public bool HardModePlus(int plus)
        {
            return (difficultyIndex >= (difficultyHard + plus));
        }

        /// <summary>
        /// Picks the high or low HUD fraction from the global GTGame.HUDPlacementHigh setting.
        /// </summary>
        public static float HudYPerc()
        {
            if (GTGame.HUDPlacementHigh)
                return (hudYPercHigh);
            return (hudYPercLow);
        }

        /// <summary>
        /// One less than difficultyIndex: easy 1 gives 0, normal 2 gives 1, hard 4 gives 3.
        /// </summary>
        public int DifficultyUse
        {
            get { return (difficultyIndex - 1); }
        }
        //score horing
        public void CheckForScoreHoreDifficulty()
        {
        }

        /// <summary>
        /// True only when the loaded difficulty index is normal (2) and the loaded level index is
        /// 0.
        /// </summary>
        public bool ScoreHoreBaseLevel()
        {
            return ((scoreHoreDifficultyIndexLoad == difficultyNormal) &&
                (scoreHoreLevelIndexLoad == 0));
        }

        
        /// <summary>
        /// Runs only while ship 1 is still locked and at least two pies have been eaten this
        /// playthrough. It marks award 16 pending, the last of AwardsMenu's 17, unlocks the ship
        /// and clears quickStartSettings.startedOnce. Because the ship flag is checked first, later
        /// calls do not mark the award again.
        /// </summary>
        public void TestUnlockOvoid()
        {
            if ((GTGame.shipsUnlocked[1] == false) && (GTGame.piesEatenThisPlaythrough >= 2))
            {
                AwardsMenu.awardsReceivedPending[16] = true;
                GTGame.shipsUnlocked[1] = true;
                GTGame.quickStartSettings.startedOnce = false;
            }

        }


        /// <summary>
        /// Virtual and empty here, so nothing is drawn unless a subclass overrides it.
        /// </summary>
        public virtual void DrawShadows(SpriteBatch batch)
        {
        }

        public void DrawHUDAwards(SpriteBatch batch)
        {
        }
    }
}
