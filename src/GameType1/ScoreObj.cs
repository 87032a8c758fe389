/*
 * A floating score object with a font, a score string and index, a message and lifetime timers.
 * Its limit, sounds, lifetimes, point values and upward accelerations are statics shared by all
 * scores.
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
	public class ScoreObj : GameObj
	{
		protected static SpriteAnimShared[] spriteAnimShared;
		protected static float playSpeed;	//start playing instantly


		static int scoreMax = 40;
		SpriteFont spriteFont;
		protected static SpriteSheet spriteSheet;

		static string[] scoreSoundNames = { "score1", "score2", "score3", "score4" };

		public int ScoreIndex
		{
			get { return scoreIndex; }
		}

		string scoreStr;
		int scoreIndex;

		string messageStr;

		static float[] lifeTimes = { 500, 1.5f, 1.0f, 1f, 1f };
		static float scaleLifetime = 0.2f;

		float lifetime;
		float currentStateTime;

		int leftMaxWidth;
		int rightMaxWidth;
		int topMaxWidth;
		int collWidth;
		int collHeight;
		int cellHeight;

		float scaleBackY;
		float scaleBackTime;

		float dyingTime;

		/// <summary>
		/// Public statics, so other code reads the same small and big point values.
		/// </summary>
		public static int pointsSmall = 1000;
		public static int pointsBig = 10000;

		/// <summary>
		/// Nine values: 0, then falling in steps of 1 to 2 down to -11.5.
		/// </summary>
		static float[] scoreAccY = { 0f, -2.0f, -3f, -4f, -5.5f, -7f, -8.5f, -10f, -11.5f };
		
		static float speedXStart = 4f;
		static float speedYStart = -18f;
		static float speedYMin = 1f;

		int targetPlayerIndex;
		static float targetFlySpeed = 7f;
		static float startGrabDist = 5f;

		/// <summary>
		/// Reports dead exactly when Deleted is true.
		/// </summary>
		public override bool IsDead()
		{
			return Deleted;
		}


		public string MessageStr
		{
			set { messageStr = value; }
		}
	}
}
