/*
 * Unit tests for timing and small per-frame pieces: FrameTime pause, slow motion and step mode,
 * play time rollover, sound and console countdowns, enemy emitter batches, camera change marking
 * and shake, gun refire and input edges. Most tests build the objects directly, with Step giving a
 * fixed elapsed time. A few start the whole game or read fields by name through GameHarness.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameType.Tests
{
    public class TimingTests
    {
        /// <summary>
        /// The raw step is exactly the given seconds, so any difference in GetStep comes from the
        /// speed modes.
        /// </summary>
        private static FrameTime Step(float seconds)
        {
            FrameTime frameTime = new FrameTime();
            frameTime.elapsedSeconds = seconds;
            return frameTime;
        }

        [Fact]
        public void PauseKeepsTheSpeedItInterruptsAndOnlyTheUnmoddedStepRuns()
        {
            FrameTime frameTime = Step(0.1f);
            // Slow motion sets speedMod to 0.05 before the pause. While paused, GetStep gives 0
            // but GetStepNoMod still gives the raw 0.1, and no slow motion mode can start.
            frameTime.StartSlowMo();
            frameTime.Pause();
            frameTime.Pause();
            Assert.Equal(0.0f, frameTime.GetStep());
            Assert.Equal(0.1f, frameTime.GetStepNoMod());
            Assert.False(frameTime.StartSlowMo());
            Assert.False(frameTime.StartSuperSlowMo());
            Assert.False(frameTime.StartZeroSpeed());
            Assert.False(frameTime.StartDebugSlowMo());

            // After two pauses and two unpauses, speedMod is back at the slow motion's 0.05 rather
            // than 1.0.
            frameTime.Unpause();
            frameTime.Unpause();
            Assert.Equal(0.05f, frameTime.speedMod, 5);
            Assert.False(frameTime.Paused);
        }

        [Fact]
        public void DebugSlowMotionRefusesTheOtherSlowMotionsAndScalesBothSteps()
        {
            FrameTime frameTime = Step(1.0f);
            // Debug slow motion blocks the other three modes and scales GetStepNoMod as well as
            // GetStep, so a 1.0 s step gives 0.05 from each. Reset turns it off but keeps
            // debugSpeedMod at 0.05.
            Assert.True(frameTime.StartDebugSlowMo());
            Assert.False(frameTime.StartSlowMo());
            Assert.False(frameTime.StartSuperSlowMo());
            Assert.False(frameTime.StartZeroSpeed());
            Assert.Equal(0.05f, frameTime.GetStep(), 5);
            Assert.Equal(0.05f, frameTime.GetStepNoMod(), 5);

            frameTime.Reset();
            Assert.False(frameTime.slowMoDebugActive);
            Assert.Equal(0.05f, frameTime.debugSpeedMod);
        }

        [Fact]
        public void SlowMotionRampsBackToRealTimeAndStopsThere()
        {
            FrameTime frameTime = Step(1.0f / 60.0f);
            // At a 1/60 s step, one ReachRealTime lifts speedMod from 0.05 to about 0.3833. After
            // two more calls it stops at exactly 1.0 and slow motion is no longer active.
            frameTime.StartSlowMo();
            Assert.Equal(0.05f, frameTime.speedMod, 4);
            frameTime.ReachRealTime();
            Assert.Equal(0.3833f, frameTime.speedMod, 3);
            frameTime.ReachRealTime();
            frameTime.ReachRealTime();
            Assert.Equal(1.0f, frameTime.speedMod);
            Assert.False(frameTime.slowMoActive);

            frameTime.StartSuperSlowMo();
            frameTime.StopSlowMo();
            Assert.Equal(1.0f, frameTime.speedMod);
            Assert.False(frameTime.superSlowMoActive);

            // Zero speed survives both ReachRealTime and StopSlowMo with speedMod 0; of the calls
            // here, only Reset brings it back to 1.0.
            frameTime.StartZeroSpeed();
            frameTime.ReachRealTime();
            frameTime.StopSlowMo();
            Assert.Equal(0.0f, frameTime.speedMod);
            Assert.True(frameTime.ZeroSpeedActive);
            frameTime.Reset();
            Assert.Equal(1.0f, frameTime.speedMod);
            Assert.False(frameTime.ZeroSpeedActive);
        }

        [Fact]
        public void StepModeClearsTheCountOnlyOnEntry()
        {
            FrameTime frameTime = Step(0.1f);
            // The count of 5 is cleared when step mode is entered. The later count of 3 survives a
            // second entry while already in step mode and survives the exit, and Reset leaves step
            // mode on.
            frameTime.ProgressStepCount(5);
            frameTime.EnterStepMode();
            Assert.Equal(0, GameHarness.Get<int>(frameTime, "stepsRemaining"));
            frameTime.ProgressStepCount(3);
            frameTime.EnterStepMode();
            frameTime.ExitStepMode();
            Assert.False(frameTime.StepMode);
            Assert.Equal(3, GameHarness.Get<int>(frameTime, "stepsRemaining"));
            frameTime.EnterStepMode();
            frameTime.Reset();
            Assert.True(frameTime.StepMode);
        }

        [Fact]
        public void PlayTimeCarriesOneSecondPerStepAndRollsOver()
        {
            GamePlayTime time = new GamePlayTime();
            // Each call carries at most one second. 2500 gives 1 second with 1500 left, the next
            // call makes it 2 with 500 left, and the third leaves it at 2.
            time.AddStep(2500);
            Assert.Equal(1, time.seconds);
            time.AddStep(0);
            Assert.Equal(2, time.seconds);
            time.AddStep(0);
            Assert.Equal(2, time.seconds);

            // At 0:59:59, adding 1000 rolls seconds and minutes to 0 and raises hours to 1.
            time.seconds = 59;
            time.minutes = 59;
            time.AddStep(1000);
            Assert.Equal(0, time.seconds);
            Assert.Equal(0, time.minutes);
            Assert.Equal(1, time.hours);
        }

        [Fact]
        public void TheSoundWatcherWaitsItsTimeAfterEachPlayAndTheConsoleCountsDownOnce()
        {
            SoundWatcher watcher = new SoundWatcher(0.5f);
            Assert.False(watcher.CanPlay());
            watcher.Update(0.5f);
            Assert.True(watcher.CanPlay());
            watcher.DidPlay();
            Assert.False(watcher.CanPlay());

            GameConsole console = new GameConsole();
            // showTime falls from 1.0 to 0.6 after 0.4 s. The next update takes it to -0.4 and the
            // one after leaves it there, so the countdown stops once it is below zero.
            GameHarness.Set(console, "showTime", 1.0f);
            console.Update(0.4f);
            Assert.Equal(0.6f, GameHarness.Get<float>(console, "showTime"), 5);
            console.Update(1.0f);
            console.Update(1.0f);
            Assert.Equal(-0.4f, GameHarness.Get<float>(console, "showTime"), 5);
        }

        [Fact]
        public void AnEmitterWaitsItsOffsetThenLaunchesInBatchesWithRepeats()
        {
            EnemyEmitter emitter = new EnemyEmitter(2, 4, 0.5f, 1.0f, 1, 0, 2.0f);
            FrameTime step = Step(0.6f);

            // With 0.6 s steps, the emitter cannot launch at 1.2 s but can at 1.8 s. One
            // ResetLaunch then puts LaunchedPercentFinished at 0.5, half the batch.
            emitter.Update(step, true);
            emitter.Update(step, true);
            Assert.False(emitter.CanLaunch);
            emitter.Update(step, true);
            Assert.True(emitter.CanLaunch);
            emitter.ResetLaunch();
            Assert.Equal(0.5f, emitter.LaunchedPercentFinished);

            // An update passed false leaves CanLaunch false, and the next one passed true sets it.
            emitter.Update(step, false);
            Assert.False(emitter.CanLaunch);
            emitter.Update(step, true);
            Assert.True(emitter.CanLaunch);
            emitter.ResetLaunch();
            // The batch is done and its one repeat starts a new one.
            Assert.Equal(0, emitter.CurrentLaunched);
            Assert.Equal(1.0f, emitter.RepeatPercentFinished);
            Assert.False(emitter.FinishedLaunches());

            // Two more ResetLaunch calls finish the repeated batch, and Reset clears the repeat
            // progress so the launches are unfinished again.
            emitter.ResetLaunch();
            emitter.ResetLaunch();
            Assert.True(emitter.FinishedLaunches());
            emitter.Reset();
            Assert.Equal(0.0f, emitter.RepeatPercentFinished);
            Assert.False(emitter.FinishedLaunches());
            // An emitter built from zeros reports 0 percent launched and counts as finished from
            // the start.
            Assert.Equal(0.0f, new EnemyEmitter(0, 0, 1, 0, 0, 0, 0).LaunchedPercentFinished);
            Assert.True(new EnemyEmitter(0, 0, 1, 0, 0, 0, 0).FinishedLaunches());
        }

        [Fact]
        public void AnInfiniteEmitterCountsAsFinishedButKeepsLaunching()
        {
            // With the -1 arguments, FinishedLaunches is already true, yet every 0.2 s update
            // still allows a launch.
            EnemyEmitter emitter = new EnemyEmitter(1, 1, 0.1f, 0.0f, -1, -1, 0.0f);
            Assert.True(emitter.InfiniteLaunches());
            Assert.True(emitter.FinishedLaunches());
            for (int i = 0; i < 3; i++)
            {
                emitter.Update(Step(0.2f), true);
                Assert.True(emitter.CanLaunch);
                emitter.ResetLaunch();
            }
            Assert.True(emitter.InfiniteLaunches());
        }

        [Fact]
        public void TheCameraMarksRealChangesAndShakesBackToRest()
        {
            Camera2D camera = new Camera2D();
            // Rotation 0 and zoom 0 leave IsChanged false, while zoom 2 sets it. After
            // ResetChanged, moving by zero leaves it false.
            camera.Rotation = 0.0f;
            camera.Zoom = 0.0f;
            Assert.False(camera.IsChanged);
            camera.Zoom = 2.0f;
            Assert.True(camera.IsChanged);
            camera.ResetChanged();
            camera.MoveGeneral(Vector2.Zero);
            Assert.False(camera.IsChanged);
            camera.MoveGeneral(new Vector2(3.0f, -4.0f));
            // MoveGeneral moves the position the opposite way, so (3, -4) gives (-3, 4).
            Assert.Equal(new Vector2(-3.0f, 4.0f), camera.Position);
            Assert.True(camera.IsChanged);

            // After one 0.05 s update, Y has left 4. Within 30 more updates (1.55 s in all),
            // shaking has stopped with Y back at 4.
            camera.isShaking = true;
            camera.shakeDist = 10.0f;
            camera.shakeDistChange = 10.0f;
            camera.shakeSpeed = 1.0f;
            camera.Update(Step(0.05f));
            Assert.NotEqual(4.0f, camera.Position.Y);
            for (int i = 0; i < 30; i++)
            {
                camera.Update(Step(0.05f));
            }
            Assert.False(camera.isShaking);
            Assert.Equal(4.0f, camera.Position.Y, 4);
        }

        [Fact]
        public void RestartingTheRefirePrimesTheFireTimer()
        {
            Gun gun = new Gun();
            gun.RefireTime = 0.5f;
            gun.RestartRefireTime = 0.2f;
            // With a refire time of 0.5 and a restart time of 0.2, fireTimer reads their
            // difference, 0.3.
            Assert.Equal(0.3f, GameHarness.Get<float>(gun, "fireTimer"), 5);
        }

        [Fact]
        public void InputEdgesCountOnlyTheFrameOfTheChange()
        {
            // Each helper takes the current state first and the last frame's state second. A press
            // counts only for Pressed after Released, a release only for Released after Pressed,
            // and a key only for down after up.
            Assert.True(GameObj.ButtonPressed(ButtonState.Pressed, ButtonState.Released));
            Assert.False(GameObj.ButtonPressed(ButtonState.Pressed, ButtonState.Pressed));
            Assert.True(GameObj.ButtonReleased(ButtonState.Released, ButtonState.Pressed));
            Assert.False(GameObj.ButtonReleased(ButtonState.Released, ButtonState.Released));
            Assert.True(GameObj.KeyPressed(true, false));
            Assert.False(GameObj.KeyPressed(true, true));
            Assert.False(GameObj.KeyPressed(false, true));

            GTGame game = GameHarness.Start();
            // Holding Space over two frames reports a new press only on the first frame, and it
            // stays false after release.
            GameHarness.Keyboard(Keys.Space);
            GameHarness.Frame(game);
            Assert.True(game.NewKeyPressed(Keys.Space));
            GameHarness.Frame(game);
            Assert.False(game.NewKeyPressed(Keys.Space));
            GameHarness.Keyboard();
            GameHarness.Frame(game);
            Assert.False(game.NewKeyPressed(Keys.Space));
        }

        /// <summary>
        /// Subclass that exposes MenuObj's cycle timer and one switch cycle update, with a cycle
        /// time of 1.0 s.
        /// </summary>
        private class CycleMenu : MenuObj
        {
            public CycleMenu()
            {
                cycleTime = 1.0f;
            }

            public float Timer { get { return cycleTimer; } }

            public void Cycle(FrameTime frameTime)
            {
                UpdateOneSwitchCycle(frameTime);
            }
        }

        [Fact]
        public void TheOneSwitchCycleWrapsToZeroAndTheTurretCheckCyclesOverFiveFrames()
        {
            CycleMenu menu = new CycleMenu();
            // Although the step is paused, the timer still gains 0.6 per call, so it does not
            // follow the paused GetStep. At 1.2 it passes the 1.0 cycle and wraps to exactly 0
            // rather than keeping 0.2.
            FrameTime paused = Step(0.6f);
            paused.Pause();
            menu.Cycle(paused);
            Assert.Equal(0.6f, menu.Timer, 5);
            menu.Cycle(paused);
            Assert.Equal(0.0f, menu.Timer);

            AttachTurret turret = new AttachTurret();
            for (int i = 1; i <= 5; i++)
            {
                GameHarness.Call(turret, "UpdateCollCheat");
                // The frame counter goes 1, 2, 3, 4 and back to 0 on the fifth call.
                Assert.Equal(i % 5, GameHarness.Get<int>(turret, "collTestCountFrame"));
            }
        }
    }
}
