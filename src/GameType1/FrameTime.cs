/*
 * Scales each frame's elapsedSeconds, which callers fill in, into the steps the game moves by.
 * GetStep multiplies it by speedMod and debugSpeedMod, GetStepNoMod by debugSpeedMod alone, and
 * GetStepHeroMod uses heroSpeedMod during slow motion. Pause, slow motion, super slow motion and
 * zero speed each set speedMod, and ReachRealTime ramps slow motion back up to realTime. Pause
 * saves speedMod for Unpause to restore. The slow-motion starters return false while paused or in
 * debug slow motion.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameType1
{
    public class FrameTime
    {
        public float avgMs = 30f;

        public float elapsedSeconds;
        public float totalSeconds;

        static float slowMoReturnTime = 20f;
        static float slowMoStart = 0.05f;
        static float superSlowMoStart = 0.001f;

        public float speedMod = 1f;
        /// <summary>
        /// Holds speedMod as it was at the moment of Pause, so Unpause can put it back.
        /// </summary>
        float oldSpeedMod = 1f;
        public float debugSpeedMod = 1f;

        static float heroSpeedMod = 0.6f;

        protected bool paused;
        protected int stepsRemaining;
        protected bool stepMode;

        public bool slowMoActive;
        public bool superSlowMoActive;
        bool zeroSpeedActive;
        public bool slowMoDebugActive;

        /// <summary>
        /// Static target that slow motion ramps back to.
        /// </summary>
        public static float realTime = 1f;

        public static float fakeMs = 4.5f;

        #region Properties

        public float SpeedModEffective
        {
            get { return speedMod * debugSpeedMod; }
        }

        public bool Paused
        {
            get { return paused; }
        }

        public bool StepMode
        {
            get { return stepMode; }
        }

        public bool ZeroSpeedActive
        {
            get { return zeroSpeedActive; }
        }

        #endregion

        #region Physics stuff
        public void Pause()
        {
            // The guard keeps a second Pause from saving the 0 it set earlier as the value to
            // restore.
            if (!paused)
            {
                oldSpeedMod = speedMod;

                paused = true;

                speedMod = 0f;
            }
        }

        public void Unpause()
        {
            // A slow motion caught mid-ramp resumes at the value saved by Pause.
            if (paused)
            {
                speedMod = oldSpeedMod;

                paused = false;
            }
        }

        public void EnterStepMode()
        {
            if (!stepMode)
            {
                // The count resets only when step mode is entered, not while it is already on.
                stepsRemaining = 0;
                stepMode = true;
            }
        }

        public void ExitStepMode()
        {
            if (stepMode)
            {
                stepMode = false;
            }
        }

        public void ProgressStepCount(int newCount)
        {
            // Overwrites the remaining count rather than adding to it.
            stepsRemaining = newCount;
        }

        /// <summary>
        /// Ignores speedMod, so it keeps advancing while paused or in slow motion; the menus use it
        /// for their timers.
        /// </summary>
        public float GetStepNoMod()
        {
            return elapsedSeconds * debugSpeedMod;
        }

        /// <summary>
        /// The step for hero-side motion: in slow motion it runs at heroSpeedMod of real time
        /// rather than at the slowed speed, so the hero stays quicker than the world around it.
        /// </summary>
        public float GetStepHeroMod()
        {
            if (slowMoActive || superSlowMoActive)
            {
                return heroSpeedMod * debugSpeedMod * elapsedSeconds;
            }
            return GetStep();
        }

        public float GetStep()
        {
            // At speedMod 0.05, debugSpeedMod 1 and a 1/60 s frame this gives about 0.00083 s. It
            // is 0 while paused or at zero speed.
            return speedMod * debugSpeedMod * elapsedSeconds;
        }

        /// <summary>
        /// While slow motion is active, raises speedMod by slowMoReturnTime * realTime per second.
        /// At 1/60 s per frame that is a third per frame, so a start of 0.05 passes 1 within three
        /// frames. It then caps at realTime and clears both slow-motion flags. Zero speed clears
        /// slowMoActive, so it is not ramped here.
        /// </summary>
        public void ReachRealTime()
        {
            if (!paused && !slowMoDebugActive && slowMoActive)
            {
                    speedMod += elapsedSeconds * slowMoReturnTime * realTime;
                    // Super slow motion starts at 0.001 and, rising a third per 1/60 s frame, also
                    // passes 1 on the third frame.
                    if (speedMod > realTime)
                    {
                        speedMod = realTime;

                        slowMoActive = false;
                        superSlowMoActive = false;
                    }
            }
        }

        /// <summary>
        /// Unlike StartSlowMo it leaves zeroSpeedActive as it was, and its start value does not use
        /// realTime.
        /// </summary>
        public bool StartSuperSlowMo()
        {
            if (!paused && !slowMoDebugActive)
            {
                slowMoActive = true;
                superSlowMoActive = true;
                speedMod = superSlowMoStart;

                return true;
            }
            return false;
        }

        public bool StartSlowMo()
        {
            if (!paused && !slowMoDebugActive)
            {
                slowMoActive = true;
                superSlowMoActive = false;
                zeroSpeedActive = false;
                // realTime * slowMoStart = 1 * 0.05 = 0.05.
                speedMod = realTime * slowMoStart;

                return true;
            }
            return false;
        }

        public bool StartZeroSpeed()
        {
            if (!paused && !slowMoDebugActive)
            {
                // Clearing slowMoActive keeps ReachRealTime from raising the speed, so it stays 0
                // until another starter or Reset changes it.
                slowMoActive = false;
                zeroSpeedActive = true;
                superSlowMoActive = false;
                speedMod = 0f;

                return true;
            }
            return false;
        }

        public void StopSlowMo()
        {
            // Acts only on slow motion; with zero speed alone on, slowMoActive is false and
            // nothing changes. It resets speed to 1 rather than to realTime.
            if (slowMoActive)
            {
                slowMoActive = false;
                zeroSpeedActive = false;
                superSlowMoActive = false;
                speedMod = 1f;
            }
        }

        public bool StartDebugSlowMo()
        {
            if (!paused)
            {
                // Once this is set, StartSlowMo, StartSuperSlowMo, StartZeroSpeed and
                // ReachRealTime all do nothing. Reset clears the flag but leaves debugSpeedMod at
                // its current value.
                slowMoDebugActive = true;
                debugSpeedMod = slowMoStart;

                return true;
            }
            return false;
        }

		/// <summary>
		/// Step mode, debugSpeedMod and oldSpeedMod are left untouched.
		/// </summary>
		public void Reset()
		{	
			paused = false;

			slowMoActive = false;
			zeroSpeedActive = false;
			superSlowMoActive = false;
			slowMoDebugActive = false;

			speedMod = 1f;
		}
        #endregion
    }
}
