/*
 * Checks level music, the sound and music switches, cue names and the release of audio. Each test
 * gets its own game, because xUnit builds a new instance per test and the field initializer runs
 * each time. Dispose turns both static switches back on, so one test switching them off can't
 * silence the next.
 */
using System;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameType.Tests
{
    public class AudioTests : IDisposable
    {
        /// <summary>
        /// Instance field, so GameHarness.Start runs again for each test.
        /// </summary>
        private readonly GTGame game = GameHarness.Start();

        /// <summary>
        /// The debug switches are static and outlive the instance, so they are restored here after
        /// every test.
        /// </summary>
        public void Dispose()
        {
            GTGame.debugSoundOn = true;
            GTGame.debugMusicOn = true;
        }

        private Cue MusicCue()
        {
            return GameHarness.Get<Cue>(game, "musicCue");
        }

        /// <summary>
        /// Enter pressed on the game menu must start gameplay; every music-in-play check depends on
        /// it.
        /// </summary>
        private void StartPlaying()
        {
            game.JumpToGameMenu();
            GameHarness.Press(game, Keys.Enter);
            Assert.True(game.ActiveGameplay());
        }

        /// <summary>
        /// Pausing must mark the cue paused and resuming must clear it; with the music switch off,
        /// CheckToggleMusic must stop the track.
        /// </summary>
        [Fact]
        public void LevelTrackPlaysPausesResumesAndTogglesOff()
        {
            StartPlaying();
            Assert.True(game.MusicPlaying());

            game.PauseMusic();
            Assert.True(MusicCue().IsPaused);

            game.ResumeMusic();
            Assert.False(MusicCue().IsPaused);
            Assert.True(game.MusicPlaying());

            GTGame.debugMusicOn = false;
            game.CheckToggleMusic();
            Assert.False(game.MusicPlaying());
        }

        /// <summary>
        /// In menus, the toggle must leave music stopped; once in play, it must start the level
        /// track again after StopMusic.
        /// </summary>
        [Fact]
        public void ToggleOnInPlayStartsTheLevelTrackAndInMenusLeavesItOff()
        {
            game.StopMusic();
            game.CheckToggleMusic();
            Assert.False(game.MusicPlaying());

            StartPlaying();
            game.StopMusic();
            game.CheckToggleMusic();
            Assert.True(game.MusicPlaying());
        }

        /// <summary>
        /// With the sound switch off, an unknown cue name must be ignored by the game and by game
        /// objects; with it on, the same name must throw ArgumentException.
        /// </summary>
        [Fact]
        public void SoundsPlayOnlyWhileTheSwitchIsOn()
        {
            GTGame.debugSoundOn = false;
            game.PlaySound("no such cue");
            new TestObj(game).PlaySound("no such cue");

            GTGame.debugSoundOn = true;
            Assert.Throws<ArgumentException>(() => game.PlaySound("no such cue"));
            Assert.Throws<ArgumentException>(() => new TestObj(game).PlaySound("no such cue"));
        }

        /// <summary>
        /// Since an unknown cue throws, getting through this loop means every listed name exists.
        /// Each level area must then start its own music after loading.
        /// </summary>
        [Fact]
        public void EveryCueTheCodePlaysExists()
        {
            foreach (string cue in new[] { "Menu_Left", "Menu_Right", "back_warning", "cat_start", "powerup_grab",
                "ships_slowdown", "ships_takeoff", "ships_turning", "wrap_up_track", "score1", "score2", "score3", "score4" })
            {
                game.PlaySound(cue);
            }

            foreach (LevelArea area in new LevelArea[] { new Level1Area(), new Level2Area(), new Level3Area(),
                new Level4Area(), new Level5Area(), new Level6Area() })
            {
                game.StopMusic();
                area.LoadContent(game.Content, game, game.LevelControllerAccess);
                area.PlayMusic();
                Assert.True(game.MusicPlaying());
            }
        }

        /// <summary>
        /// Holding Escape must tear the audio down and leave the sound bank, wave bank and engine
        /// fields null.
        /// </summary>
        [Fact]
        public void DisposeAudioReleasesEverythingOnce()
        {
            GameHarness.Down(game, Keys.Escape);
            Assert.Null(game.soundBank);
            Assert.Null(game.waveBank);
            Assert.Null(game.audioEngine);
        }

        private class TestObj : GameObj
        {
            public TestObj(GTGame newGame)
            {
                LoadContent(newGame.Content, newGame);
            }
        }
    }
}
