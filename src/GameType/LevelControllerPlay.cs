/*
 * Runs one playthrough. LoadContent builds six level areas and gives area i the i-th wave list.
 * StartPlaying takes the difficulty, speed, player count and ship limits from the quick start
 * settings and starts the first area's waves and music. Update moves the scroll speed toward its
 * target and runs the current area's waves, and StopPlaying ends play and stops the music. The
 * playing flag gates Update and Draw, and CurrentLevelArea needs LoadContent to have run first.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    /// <summary>
    /// Running a playthrough: the level areas and their waves, the players, the scroll speed, and
    /// the level's music.
    /// </summary>
    public partial class LevelController
    {
        private GTGame game;
        private LevelArea[] levelAreas;
        private bool playing;

        public LevelController(GTGame newGame)
        {
            game = newGame;
        }

        /// <summary>
        /// Reads levelAreas at levelIndex; StartPlaying sets levelIndex to 0 before using it.
        /// </summary>
        public LevelArea CurrentLevelArea
        {
            get { return levelAreas[levelIndex]; }
        }

        /// <summary>
        /// Makes the six level areas, each with the waves of its level number in name order.
        /// </summary>
        public void LoadContent(ContentManager content)
        {
            // The two arrays are matched by position, so the area order must follow the wave list
            // order.
            levelAreas = new LevelArea[] { new Level1Area(), new Level2Area(), new Level3Area(),
                                           new Level4Area(), new Level5Area(), new Level6Area() };
            WaveController[][] waves = new WaveController[][]
            {
                new WaveController[] { new EC1A(game), new EC1A0(game), new EC1A00(game), new EC1B(game), new EC1B2(game),
                    new EC1C(game), new EC1E(game), new EC1F(game), new EC1G(game), new EC1H(game), new EC1I(game),
                    new EC1J(game), new EC1K(game), new EC1L(game), new EC1M(game) },
                new WaveController[] { new EC2C(game), new EC2D(game), new EC2G(game), new EC2H(game), new EC2I(game), new EC2L(game) },
                new WaveController[] { new EC3B(game), new EC3B2(game), new EC3C(game), new EC3D(game), new EC3H(game), new EC3J(game) },
                new WaveController[] { new EC4A(game), new EC4C(game), new EC4F(game), new EC4H(game), new EC4L(game) },
                new WaveController[] { new EC5A(game), new EC5C(game), new EC5D(game), new EC5E(game), new EC5Hb(game), new EC5J(game) },
                new WaveController[] { new EC6A(game), new EC6B(game), new EC6C(game), new EC6C2(game), new EC6D(game),
                    new EC6D2(game), new EC6H(game), new EC6M(game) },
            };
            for (int i = 0; i < levelAreas.Length; i++)
            {
                // Each area loads its content before it receives its waves.
                levelAreas[i].LoadContent(content, game, this);
                levelAreas[i].Waves = waves[i];
            }
        }

        /// <summary>
        /// Starts the first level with the quick start's game type, the joined players, the intro
        /// scroll speed, the level's music and its first wave.
        /// </summary>
        public void StartPlaying()
        {
            // Easy and hard campaigns pick their own difficulty index, and every other game type
            // uses normal. Only the hard campaign gets the extra damage mod; all others use 1.0.
            gameType = GTGame.quickStartSettings.gameType;
            switch (gameType)
            {
                case GAME_TYPE.EASY_CAMPAIGN: difficultyIndex = difficultyEasy; break;
                case GAME_TYPE.HARD_CAMPAIGN: difficultyIndex = difficultyHard; break;
                default: difficultyIndex = difficultyNormal; break;
            }
            damageDifficultyMod = (gameType == GAME_TYPE.HARD_CAMPAIGN) ? damageDifficultyModHard : 1.0f;

            // The chosen speed index is copied into the game's shared setting and applied at once.
            GTGame.gameSpeedIndex = GTGame.quickStartSettings.gameplaySpeedIndex;
            game.UpdateGameSpeed();
            GTGame.quickStartSettings.startedOnce = true;

            playerCount = FrontMenu.PlayerJoinedCount();
            // Example: with two joined players each gets the two-player allowance, and the team
            // limit is that allowance times 2.
            maxPlayerShipsAllowedCurrent = (playerCount > 1) ? maxPlayerShipsAllowedTwoPlayer : maxPlayerShipsAllowedOnePlayer;
            currentMaxPlayerShips = maxPlayerShipsAllowedCurrent * playerCount;
            levelIndex = 0;
            currentStateTime = 0.0f;
            noModCurrentStateTime = 0.0f;
            // Scroll speed starts at 0, and SetScrollSpeedIntro sets the target that Update eases
            // toward.
            scrollSpeed = 0.0f;
            scrollAngle = 0.0f;
            ResetScrollAngleSettings();
            SetScrollSpeedIntro();

            // playing is set before the area starts so that Update and Draw run from the next
            // frame.
            playing = true;
            CurrentLevelArea.ResetDrawTime();
            CurrentLevelArea.StartWaves();
            StartCurrentMusic();
        }

        public void StopPlaying()
        {
            // Music is only stopped when a playthrough is running, so calling this from the menus
            // leaves menu music alone.
            if (playing)
            {
                playing = false;
                game.StopMusic();
            }
        }

        public bool PlayingActive()
        {
            return playing;
        }

        public void StartCurrentMusic()
        {
            CurrentLevelArea.PlayMusic();
        }

        /// <summary>
        /// Takes the first free joined slot for the new player's pad and gives the team the
        /// two-player ship allowance.
        /// </summary>
        public void StartNewPlayerMidGame(int newPlayerIndex)
        {
            for (int i = 0; i < FrontMenu.playerJoinedIndices.Length; i++)
            {
                // A pad that has already joined returns here without changing the count.
                if (FrontMenu.playerJoinedIndices[i] == newPlayerIndex)
                {
                    return;
                }
                if (FrontMenu.playerJoinedIndices[i] < 0)
                {
                    FrontMenu.playerJoinedIndices[i] = newPlayerIndex;
                    break;
                }
            }
            playerCount++;
            // After any mid-game join the two-player allowance applies. Example: going from 1 to 2
            // players sets the team limit to that allowance times 2.
            maxPlayerShipsAllowedCurrent = maxPlayerShipsAllowedTwoPlayer;
            currentMaxPlayerShips = maxPlayerShipsAllowedCurrent * playerCount;
        }

        /// <summary>
        /// Moves the scroll speed toward its target (slower in radial mode) and runs the waves.
        /// </summary>
        public void Update(FrameTime frameTime)
        {
            if (!playing)
            {
                return;
            }

            float step = frameTime.GetStep();
            currentStateTime += step;
            // The modded step drives the state time and scrolling, while the unmodded step is kept
            // separately for timing that ignores game speed.
            noModCurrentStateTime += frameTime.GetStepNoMod();

            // Radial scroll modes use their own, separate acceleration.
            float acc = (scrollAngleRadialOutwards || scrollAngleRadialInwards) ? scrollAccRadial : scrollAcc;
            if (scrollSpeed < scrollSpeedTarget)
            {
                // Min and Max clamp the speed so it never passes the target. Example: at speed 0,
                // target 100, acc 40 and step 1, the speed becomes 40.
                scrollSpeed = MathHelper.Min(scrollSpeed + acc * step, scrollSpeedTarget);
            }
            else if (scrollSpeed > scrollSpeedTarget)
            {
                scrollSpeed = MathHelper.Max(scrollSpeed - acc * step, scrollSpeedTarget);
            }

            CurrentLevelArea.UpdateWaves(frameTime);
        }

        public void Draw(SpriteBatch batch)
        {
            // Nothing is drawn unless a playthrough is running.
            if (playing)
            {
                CurrentLevelArea.DrawGroundReg(batch);
            }
        }
    }
}
