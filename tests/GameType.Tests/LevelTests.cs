/*
 * Checks the level and wave rules of the running game. Each test starts a game through
 * GameHarness, then either presses keys frame by frame or calls LevelController, wave and area
 * methods directly with a FrameTime from Step. Much of the state tested here is static on
 * LevelController, GTGame, LevelArea, WaveController and the powerups, so it outlives a single
 * game. Tests that change such statics put them back, often in finally blocks, so later tests in
 * the same process start from the values they expect. Tests run one at a time, as the assembly
 * attribute in GameHarness sets.
 */
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameType.Tests
{
    public class LevelTests
    {
        /// <summary>
        /// Reaches play the way a player would: the harness runs the first frame, JumpToGameMenu
        /// moves to the game menu (the assert guards that step), and one Enter press starts the
        /// first level. The press holds the key for a frame and then runs a released frame.
        /// </summary>
        private static GTGame StartPlaying()
        {
            GTGame game = GameHarness.Start();
            game.JumpToGameMenu();
            Assert.Equal(GTGame.STATES.GAME_MENU, GameHarness.State(game));
            GameHarness.Press(game, Keys.Enter);
            return game;
        }

        /// <summary>
        /// Builds a FrameTime whose elapsedSeconds is the given step, so Update calls here advance
        /// by an exact amount instead of the game's clock; Step(0.2f) below is what the scroll test
        /// expects to turn into a rise of 60.
        /// </summary>
        private static FrameTime Step(float seconds)
        {
            FrameTime frameTime = new FrameTime();
            frameTime.elapsedSeconds = seconds;
            return frameTime;
        }

        [Fact]
        public void EnterOnTheGameMenuStartsTheFirstLevelWithItsMusicAndFirstWave()
        {
            GTGame game = StartPlaying();

            Assert.True(game.ActiveGameplay());
            Assert.True(game.LevelControllerAccess.PlayingActive());
            Assert.True(game.MusicPlaying());
            Assert.IsType<Level1Area>(game.LevelControllerAccess.CurrentLevelArea);
            Assert.IsType<EC1A>(game.LevelControllerAccess.CurrentLevelArea.CurrentWave);
            Assert.Equal("Cat Fancies ", game.LevelControllerAccess.CurrentLevelArea.CurrentWave.waveName);
            // Starting the level sets the static scroll target to 130, the value the scroll speed
            // test later reaches.
            Assert.Equal(130.0f, LevelController.scrollSpeedTarget);
        }

        [Fact]
        public void PauseHoldsTimeAndMusicAndItsExitReturnsToTheGameMenu()
        {
            GTGame game = StartPlaying();
            InGamePauseMenu pause = GameHarness.Get<InGamePauseMenu>(game, "pauseMenu");

            // P pauses both the frame clock and the music cue; Enter on the pause menu's first
            // entry resumes them.
            GameHarness.Press(game, Keys.P);
            Assert.True(pause.Active());
            Assert.True(game.FrameTimeAccess.Paused);
            GameHarness.Press(game, Keys.Enter);
            Assert.False(pause.Active());
            Assert.False(game.FrameTimeAccess.Paused);
            Assert.False(GameHarness.Get<Microsoft.Xna.Framework.Audio.Cue>(game, "musicCue").IsPaused);

            // Down moves to the second pause entry, which leaves for the game menu, stops play and
            // music and leaves the clock unpaused.
            GameHarness.Press(game, Keys.P, Keys.Down, Keys.Enter);
            Assert.Equal(GTGame.STATES.GAME_MENU, GameHarness.State(game));
            Assert.False(game.LevelControllerAccess.PlayingActive());
            Assert.False(game.FrameTimeAccess.Paused);
            Assert.False(game.MusicPlaying());
        }

        [Fact]
        public void ASecondPlayerJoiningIsNamedAndCounted()
        {
            GTGame game = StartPlaying();
            Assert.Equal(1, game.LevelControllerAccess.PlayerCount);
            Assert.False(game.CoopMenu.WaitingForPlayer2());

            // The keyboard plays as pad 0, which has joined: Enter adds nobody.
            GameHarness.Press(game, Keys.Enter);
            Assert.Equal(1, game.LevelControllerAccess.PlayerCount);
            // keyboardPlayerIndex is static, so the finally puts the keyboard back on pad 0 even
            // if a press throws. While it is 1, the two Enters are read as pad 1.
            try
            {
                FrontMenu.keyboardPlayerIndex = 1;
                GameHarness.Press(game, Keys.Enter, Keys.Enter);
            }
            finally
            {
                FrontMenu.keyboardPlayerIndex = 0;
            }
            // The joined player enters the level through StartNewPlayerMidGame. The asserts then
            // expect two players, the name "Player 2" at index 1 and a ship cap of twice the
            // two-player allowance.
            game.StartNewPlayerMidGame(1);

            Assert.Equal(2, game.LevelControllerAccess.PlayerCount);
            Assert.Equal(2, FrontMenu.PlayerJoinedCount());
            Assert.Equal("Player 2", FrontMenu.playerNames[1]);
            Assert.Equal(LevelController.maxPlayerShipsAllowedTwoPlayer * 2, game.LevelControllerAccess.currentMaxPlayerShips);
        }

        [Fact]
        public void TheQuickStartChoosesSpeedAndDifficulty()
        {
            try
            {
                // The quick start settings are static and set before StartPlaying; speed index 0
                // is expected to give a 0.75 speed mod, shown as 75 percent.
                GTGame.quickStartSettings.gameplaySpeedIndex = 0;
                GTGame.quickStartSettings.gameType = LevelController.GAME_TYPE.HARD_CAMPAIGN;
                GTGame game = StartPlaying();

                Assert.Equal(0.75f, game.FrameTimeAccess.debugSpeedMod);
                Assert.Equal(75, GTGame.GameSpeedPercentage);
                Assert.True(GTGame.quickStartSettings.startedOnce);
                Assert.True(game.LevelControllerAccess.HardModePlus(0));
                Assert.False(game.LevelControllerAccess.HardModePlus(1));
                Assert.True(game.LevelControllerAccess.NormalModeAndOn());
                Assert.False(game.LevelControllerAccess.NormalMode());
                Assert.Equal(3, game.LevelControllerAccess.DifficultyUse);
                // A shot with base damage 2.0 reports 2.8 in hard campaign, a factor of 1.4,
                // checked to five places.
                PlayerShotSmall shot = new PlayerShotSmall();
                GameHarness.Set(shot, "damageAmount", 2.0f);
                Assert.Equal(2.8f, shot.DamageAmount, 5);
            }
            finally
            {
                GTGame.quickStartSettings = new QuickStartSettings();
            }
            GTGame easy = GameHarness.Start();
            // Here the game type changes after Start but before LevelController.StartPlaying, and
            // that is enough for easy mode to apply and for the static damage mod to be 1.0.
            GTGame.quickStartSettings.gameType = LevelController.GAME_TYPE.EASY_CAMPAIGN;
            easy.LevelControllerAccess.StartPlaying();
            Assert.True(easy.LevelControllerAccess.EasyMode());
            Assert.False(easy.LevelControllerAccess.NormalModeAndOn());
            Assert.Equal(1.0f, LevelController.damageDifficultyMod);
            // Reset again so the easy campaign does not carry into other tests.
            GTGame.quickStartSettings = new QuickStartSettings();
        }

        [Fact]
        public void WavesRunInNameOrderAndTheLastOneStays()
        {
            GTGame game = StartPlaying();
            LevelArea area = game.LevelControllerAccess.CurrentLevelArea;
            Assert.Equal(15, area.Waves.Length);

            // Marking the current wave's emitters finished makes the next Update move on: from
            // EC1A the next wave is EC1A0, which starts with its emitters not finished.
            GameHarness.Set(area.CurrentWave, "emittersFinished", true);
            game.LevelControllerAccess.Update(Step(0.016f));
            Assert.IsType<EC1A0>(area.CurrentWave);
            Assert.False(area.CurrentWave.EmittersFinished);

            // With waveIndex on the last of the 15 waves, finishing it keeps EC1M current instead
            // of running past the end.
            GameHarness.Set(area, "waveIndex", area.Waves.Length - 1);
            GameHarness.Set(area.CurrentWave, "emittersFinished", true);
            game.LevelControllerAccess.Update(Step(0.016f));
            Assert.IsType<EC1M>(area.CurrentWave);
        }

        [Fact]
        public void APieWaveMeasuresFromTheCameraWhereItWasReset()
        {
            GTGame game = GameHarness.Start();
            EC2D wave = new EC2D(game);
            // The camera is moved 25 units left before Reset, so the asserted startCamX must come
            // from the camera as it is at Reset time.
            game.Camera.MoveGeneral(new Microsoft.Xna.Framework.Vector2(-25.0f, 0.0f));
            GameHarness.Set(wave, "madePie", true);

            wave.Reset();

            Assert.Equal(game.Camera.Position.X, GameHarness.Get<float>(wave, "startCamX"));
            Assert.False(GameHarness.Get<bool>(wave, "madePie"));
        }

        [Fact]
        public void TheScrollSpeedMovesToItsTarget()
        {
            GTGame game = StartPlaying();
            LevelController level = game.LevelControllerAccess;
            Assert.True(level.ScrollSpeedBlastOff());

            // 0.2 s adds 60, a rate of 300 per second. A further 1.0 s is expected to land exactly
            // on the 130 target and end blast-off, rather than run past it.
            float before = LevelController.scrollSpeed;
            level.Update(Step(0.2f));
            Assert.Equal(before + 60.0f, LevelController.scrollSpeed, 3);
            level.Update(Step(1.0f));
            Assert.Equal(130.0f, LevelController.scrollSpeed);
            Assert.False(level.ScrollSpeedBlastOff());

            // The boss target is 150. With radial outwards on, 0.1 s is expected to take the speed
            // from 130 to 142, a rise of 12.
            level.SetScrollSpeedBoss();
            Assert.Equal(150.0f, LevelController.scrollSpeedTarget);
            LevelController.scrollAngleRadialOutwards = true;
            level.Update(Step(0.1f));
            Assert.Equal(142.0f, LevelController.scrollSpeed, 3);
            // Going back to the default target from above puts the speed in the slow-down phase.
            level.SetScrollSpeedDefault();
            Assert.True(level.ScrollSpeedSlowDown());
            level.ResetScrollAngleSettings();
            Assert.False(LevelController.scrollAngleRadialOutwards);
        }

        [Fact]
        public void AChoiceAnsweredRightTurnsRadialAndLeftJustResumes()
        {
            GTGame game = StartPlaying();
            // Both answers run through the same steps; the static radial flag is cleared at the
            // start of each pass and after the loop.
            foreach (Keys key in new[] { Keys.Right, Keys.Left })
            {
                GameHarness.Frame(game);
                LevelController.scrollAngleRadialOutwards = false;
                ECRadialOutwardsChoice choice = new ECRadialOutwardsChoice(game);
                choice.Reset();
                choice.Update(Step(0.1f));
                Assert.True(GameHarness.Get<Microsoft.Xna.Framework.Audio.Cue>(game, "musicCue").IsPaused);

                choice.Update(Step(0.1f));
                Assert.False(choice.EmittersFinished);
                // Down holds the key for one game frame and releases it. The asserts expect the
                // choice to have finished after the two updates that follow.
                GameHarness.Down(game, key);
                choice.Update(Step(0.1f));
                choice.Update(Step(0.1f));

                Assert.True(choice.EmittersFinished);
                // Right turns radial outwards on, Left leaves it off, and either answer resumes
                // the music the first update paused.
                Assert.Equal(key == Keys.Right, LevelController.scrollAngleRadialOutwards);
                Assert.False(GameHarness.Get<Microsoft.Xna.Framework.Audio.Cue>(game, "musicCue").IsPaused);
            }
            LevelController.scrollAngleRadialOutwards = false;
        }

        [Fact]
        public void RadialOutwardsTurnsOnceTheWarningTimePassesTheTurnTime()
        {
            GTGame game = GameHarness.Start();
            // turnTimeEnd is static on WaveController and is set to 0.5, so the turn falls between
            // the two 0.3 s steps: 0.3 is short of it and 0.6 is past it.
            GameHarness.SetStatic(typeof(WaveController), "turnTimeEnd", 0.5f);
            try
            {
                LevelController.scrollAngleRadialOutwards = false;
                ECRadialOutwards wave = new ECRadialOutwards(game);
                wave.Reset();
                wave.Update(Step(0.3f));
                Assert.False(LevelController.scrollAngleRadialOutwards);
                wave.Update(Step(0.3f));
                Assert.True(LevelController.scrollAngleRadialOutwards);
                Assert.True(wave.EmittersFinished);

                wave.Reset();
                Assert.False(wave.EmittersFinished);
            }
            finally
            {
                GameHarness.SetStatic(typeof(WaveController), "turnTimeEnd", 0.0f);
                LevelController.scrollAngleRadialOutwards = false;
            }
        }

        [Fact]
        public void LevelRulesForHudPointsAndTheShipUnlock()
        {
            GTGame game = GameHarness.Start();
            LevelController level = game.LevelControllerAccess;

            GTGame.HUDPlacementHigh = true;
            Assert.Equal(LevelController.hudYPercHigh, LevelController.HudYPerc());
            GTGame.HUDPlacementHigh = false;
            Assert.Equal(LevelController.hudYPercLow, LevelController.HudYPerc());

            Assert.False(level.DroppingPoints());
            GameHarness.Set(level, "gameType", "LOOP");
            Assert.True(level.DroppingPoints());

            // The unlock needs two pies in the playthrough: one leaves ship 1 locked, while two
            // unlocks it, raises pending award 16 and clears startedOnce.
            AwardsMenu.awardsReceivedPending[16] = false;
            GTGame.quickStartSettings.startedOnce = true;
            GTGame.piesEatenThisPlaythrough = 1;
            level.TestUnlockOvoid();
            Assert.False(GTGame.shipsUnlocked[1]);
            GTGame.piesEatenThisPlaythrough = 2;
            level.TestUnlockOvoid();
            Assert.True(GTGame.shipsUnlocked[1]);
            Assert.True(AwardsMenu.awardsReceivedPending[16]);
            Assert.False(GTGame.quickStartSettings.startedOnce);

            // With the ship already unlocked, a further check does not raise the award again; the
            // statics are then set back.
            AwardsMenu.awardsReceivedPending[16] = false;
            level.TestUnlockOvoid();
            Assert.False(AwardsMenu.awardsReceivedPending[16]);
            GTGame.shipsUnlocked[1] = false;
            GTGame.piesEatenThisPlaythrough = 0;
        }

        [Fact]
        public void AreaTextTimersAndTheSharedGroundTint()
        {
            Level1Area first = new Level1Area();
            Level2Area second = new Level2Area();
            first.StartSpeedUpStr();
            Assert.Equal(0.4f, GameHarness.Get<float>(first, "speedUpStrTime"));
            GameHarness.Set(first, "drawTime", 3.0f);
            first.ResetDrawTime();
            Assert.Equal(0.0f, GameHarness.Get<float>(first, "drawTime"));

            // GroundRed writes the static groundRed on LevelArea, so setting it on the second area
            // replaces the first area's value.
            first.GroundRed = 0.9f;
            Assert.Equal(0.9f, GameHarness.GetStatic<float>(typeof(LevelArea), "groundRed"));
            second.GroundRed = 0.33f;
            Assert.Equal(0.33f, GameHarness.GetStatic<float>(typeof(LevelArea), "groundRed"));
        }

        [Fact]
        public void GhostShipsRaiseTheirPlayersDamageAndHeroStepsIgnoreSlowMotion()
        {
            GTGame game = GameHarness.Start();
            Assert.Equal(1.0f, GameObj.GetShipDamageMod(game, 0));
            GhostShipsPowerup powerup = new GhostShipsPowerup();
            powerup.LoadContent(game.Content, game);
            // HittingObj with player 0 turns ghost ships on for that player only; player 1 and
            // index -1 keep the mod of 1.0.
            powerup.HittingObj(null, null, 0);
            Assert.True(GhostShipsPowerup.GhostShipActive(0));
            Assert.Equal(GameObj.ghostShipDamageMod, GameObj.GetShipDamageMod(game, 0));
            Assert.Equal(1.0f, GameObj.GetShipDamageMod(game, 1));
            Assert.Equal(1.0f, GameObj.GetShipDamageMod(game, -1));
            // The static active time is zeroed so the ghost ship does not stay on for later tests.
            GameHarness.GetStatic<float[]>(typeof(GhostShipsPowerup), "ghostShipsActiveTime")[0] = 0.0f;

            FrameTime frameTime = Step(0.1f);
            // With a 0.1 s step the hero step is 0.1. In slow motion the hero step is 0.06 and the
            // ordinary step 0.005, so heroes slow far less than everything else.
            Assert.Equal(0.1f, frameTime.GetStepHeroMod());
            frameTime.StartSlowMo();
            Assert.Equal(0.06f, frameTime.GetStepHeroMod(), 5);
            Assert.Equal(0.005f, frameTime.GetStep(), 5);
        }
    }
}
