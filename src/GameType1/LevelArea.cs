/*
 * Base for a level's area. LoadContent binds the game and its level controller, and the Waves
 * array is set from outside. StartWaves resets the first wave, then UpdateWaves runs the current
 * wave on each call and moves to the next wave when the current one's emitters finish. The area
 * also draws the ground texture, tinted by red, green and blue channels that are static and so
 * shared by every area. It holds the text and timers for level messages and leaves PlayMusic empty
 * for subclasses to override.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

namespace GameType1
{
	public class LevelArea
	{
		/// <summary>
		/// Returns the area's own name, not the current wave's name.
		/// </summary>
		public string WaveName
		{
			get { return levelAreaName; }
		}

		protected const int numTiles = 5;

		#region Messaging Junk
		private string tipPrefix;

		static int tipSentenceLength = 55;
		private string[] gameplayTips;

		static int tipIndex;

		#endregion

		static float showBestWaitTime = 1.5f;
		bool[] proceedReady;

		static float speedUpStrTimeStart = 0.4f;
		float speedUpStrTime;

		string loopStr;
		string speedUpMoreStr;
		string speedUpStr;

		protected float currentStateTime;

		protected LevelController levelController;
		protected GTGame game;

		/// <summary>
		/// Binds the area to the game and the controller that runs it.
		/// </summary>
		public virtual void LoadContent(ContentManager content, GTGame newGame, LevelController newLevelController)
		{
			game = newGame;
			levelController = newLevelController;
		}

		protected int waveIndex;

		protected WaveController[] waves;
		public WaveController[] Waves
		{
			get { return waves; }
			set { waves = value; }
		}

		public WaveController CurrentWave
		{
			// Throws if waves is null or waveIndex is past its end, so Waves must be set first.
			get { return waves[waveIndex]; }
		}

		/// <summary>
		/// Goes back to the first wave and resets it.
		/// </summary>
		public void StartWaves()
		{
			// Needs at least one wave; an empty array throws here.
			waveIndex = 0;
			currentStateTime = 0f;
			waves[waveIndex].Reset();
		}

		/// <summary>
		/// Runs the current wave; once its emitters are finished the next wave is reset and
		/// takes over. The last wave stays current.
		/// </summary>
		public void UpdateWaves(FrameTime frameTime)
		{
			// Uses scaled time, so it stops while speedMod is 0.
			currentStateTime += frameTime.GetStep();
			waves[waveIndex].Update(frameTime);
			// The check runs after the update, so a wave that finishes on this call hands over on
			// the same call. With three waves, index 2 never advances.
			if (waves[waveIndex].EmittersFinished && waveIndex < waves.Length - 1)
			{
				waveIndex++;
				// The next wave is reset before its first update on the following call.
				waves[waveIndex].Reset();
			}
		}

		public void StartSpeedUpStr()
		{
			speedUpStrTime = speedUpStrTimeStart;
		}

		protected SpriteSheet groundSheet;
		protected SpriteSheet cloudSheet;
		protected float groundLayerScale;
		protected SpriteSheet extraSheet;

		protected static float groundIntensityFull = 0.55f;
		protected static float groundIntensityNormal = 0.4f;
		protected static float groundIntensityLow = 0.25f;
		protected static float groundIntensityBlack = 0f;

		protected static float groundIntensity = 0.35f;

		/// <summary>
		/// Static, so the setters below change the ground tint of every area at once.
		/// </summary>
		protected static float groundRed = 0.33f;
		protected static float groundBlue = 0.33f;
		protected static float groundGreen = 0.33f;
		public float GroundRed
		{
			set { groundRed = value; }
		}
		public float GroundBlue
		{
			set { groundBlue = value; }
		}
		public float GroundGreen
		{
			set { groundGreen = value; }
		}

		static float fadeOutWaitTime = 0.8f;
		static float fadeOutTime = 1f;

		static float transTime = 2.5f;

		static float textFadeTime = 0.4f;
		/// <summary>
		/// Declared after textFadeTime, so textFadeTime is initialized first: the end is 0.6 and
		/// the start is 0.4.
		/// </summary>
		static float textFadeEnd = 1f - textFadeTime;
		static float textFadeStart = textFadeTime;
		

		protected float cloudAlpha;

		static string levelTransStr;
		static string levelBeatStr;

		protected string levelAreaName;
		
		protected static string levelBestStr1;
		protected static string levelBestStr2;
		protected static string levelScoreStr;
		protected static string levelShipMaxStr;
		protected static string levelShipsLostStr;
		protected static string proceedStr;
		protected static string proceedStrEnd;
		protected static string proceedStrWait;
		protected static string vsStr;


		float drawHeightPerc;

		float drawTime;

		static float lerpTime;

		public void ResetDrawTime()
		{
			drawTime = 0f;
		}

		/// <summary>
		/// Fills the screen with the ground sheet, tinted by the shared ground channels at the
		/// current intensity.
		/// </summary>
		public virtual void DrawGroundReg(SpriteBatch batch)
		{
			if (groundSheet != null)
			{
				// With every channel at 0.33 and intensity 0.35, each component is about 0.12, a
				// dark grey at full alpha.
				Color tint = new Color(groundRed * groundIntensity, groundGreen * groundIntensity, groundBlue * groundIntensity);
				// The texture is stretched over the whole viewport.
				batch.Draw(groundSheet.Texture, game.GraphicsDevice.Viewport.Bounds, tint);
			}
		}

		/// <summary>
		/// Empty here; Level3Area and Level6Area override it to start their tracks.
		/// </summary>
		public virtual void PlayMusic()
		{
		}
	}
}
