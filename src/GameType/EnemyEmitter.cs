/*
 * Paces enemy launches in batches. Update advances launchTimer while launches remain, or always
 * for an infinite emitter, and raises canLaunch once the timer passes relaunchTime and the caller
 * asks to try. The caller spawns an enemy and calls ResetLaunch, which counts it. At the end of a
 * batch with repeats left, ResetLaunch starts the next batch after a repeatStartTime delay. Reset
 * restores the counts and the start offset for a new run.
 */
namespace GameType
{
	public class EnemyEmitter
	{
		protected float launchTimer;
		protected float relaunchTime = 1;
		protected int currentLaunched;
		protected int maxLaunched;
		protected int maxLaunchedHard;
		protected bool canLaunch;

		private int repeatCountOrig;
		private int repeatCountHardOrig;
		private int repeatCount;
		private int repeatCountHard;
		private float repeatStartTime;
		private float startOffsetTime;

		public float RelaunchTime
		{
			set { relaunchTime = value; }
		}
		
		public int CurrentLaunched
		{
			get { return currentLaunched; }
		}

		public float LaunchedPercentFinished
		{
			// Fraction of the current batch launched, for example 3 of 4 gives 0.75. It returns 0
			// when maxLaunched is 0 instead of dividing by zero.
			get 
			{ 
				if ( maxLaunched == 0 ) return 0;
				else return (float)currentLaunched / maxLaunched; 
			}
		}

		public float RepeatPercentFinished
		{
			// Fraction of repeats used: with 4 repeats and 1 left, (4 - 1) / 4 = 0.75. It returns
			// 0 when there were no repeats.
			get 
			{ 
				if ( repeatCountOrig == 0 ) return 0;
				else return (float)(repeatCountOrig - repeatCount) / repeatCountOrig; 
			}
		}


		public int MaxLaunched
		{
			set { maxLaunched = value; }
		}

		public int MaxLaunchedHard
		{
			set { maxLaunchedHard = value; }
		}

		public bool CanLaunch
		{
			get { return canLaunch; }
		}

		public int RepeatCountOrig
		{
			// Sets both the live count and the original, so Reset restores the same value.
			set 
			{
				repeatCount = value;
				repeatCountOrig = value; 
			}
		}

		public int RepeatCountHard
		{
			set { repeatCountHard = value; }
		}

		public float RepeatStartTime
		{
			set { repeatStartTime = value; }
		}

		public EnemyEmitter( int newMaxLaunched, int newMaxLaunchedHard, float newRelaunchTime,
			float newStartOffsetTime, 
			int newRepeatCount, int newRepeatCountHard, float newRepeatStartTime )
		{
			currentLaunched = 0;
			maxLaunched = newMaxLaunched;
			maxLaunchedHard = newMaxLaunchedHard;
			// A negative start delays the first launch by startOffsetTime. With an offset of 2 and
			// relaunchTime 1, the timer must climb from -2 past 1, which takes 3 units of frame
			// step.
			launchTimer = -newStartOffsetTime;
			relaunchTime = newRelaunchTime;

			repeatCountOrig = newRepeatCount;
			repeatCountHardOrig = newRepeatCountHard;
			repeatCount = newRepeatCount;
			repeatCountHard = newRepeatCountHard;
			repeatStartTime = newRepeatStartTime;
			startOffsetTime = newStartOffsetTime;
		}

		public void Reset()
		{
			currentLaunched = 0;
			launchTimer = -startOffsetTime; 
			repeatCount = repeatCountOrig;
			repeatCountHard = repeatCountHardOrig;
		}

		public bool InfiniteLaunches()
		{
			// A repeat count of -1 marks an emitter that never runs out.
			return repeatCount == -1;
		}

		/// <summary>
		/// An emitter counts as finished if it is infinite or has maxLaunched 0. Otherwise it is
		/// finished only when the batch is full and no repeats remain.
		/// </summary>
		public bool FinishedLaunches()
		{
			if ( InfiniteLaunches() )
				return true;

			if ( maxLaunched == 0 )
				return true;

			if ( ( currentLaunched >= maxLaunched )  && ( repeatCount <= 0 ) )
				return true;

			return false;
		}

		/// <summary>
		/// Call after each launch: it clears canLaunch and counts the enemy. Example with
		/// maxLaunched 3 and repeatCount 2: the third launch resets the count to 0, drops
		/// repeatCount to 1 and sets launchTimer to -repeatStartTime, so the next batch waits.
		/// </summary>
		public void ResetLaunch()
		{
			canLaunch = false;
			currentLaunched++;
			
			if ( currentLaunched >= maxLaunched )
			{
				if ( ( repeatCount > 0 )  || ( InfiniteLaunches() ) )
				{
					currentLaunched = 0;
					// -1 is left unchanged so an infinite emitter stays infinite.
					if ( repeatCount != -1 )
						repeatCount--;
					launchTimer = -repeatStartTime;
				}
			}
		}

		public void Update( FrameTime frameTime, bool tryLaunch )
		{
			// The timer is not capped. If tryLaunch stays false it keeps growing, and the first
			// frame it is true sets canLaunch at once.
			if ( !FinishedLaunches() || InfiniteLaunches() )
			{
				launchTimer += frameTime.GetStep();
				if ( launchTimer > relaunchTime )
				{
					if ( tryLaunch )
					{
						// Resetting to 0 rather than subtracting relaunchTime drops any overshoot,
						// so each launch can come up to one frame step later than the exact
						// interval.
						launchTimer = 0;
						canLaunch = true;
					}
				}
			}
		}
	}
}
