/*
 * Stores one high-score entry and its binary form. The field constructor creates a local entry,
 * and the reader constructor rebuilds one from a stream in the order write uses. compareTo orders
 * entries by score, then by difficulty.
 */
using System.IO;


namespace GameType
{
	public class TopScoreEntry
	{
		private string mGamertag;
		private int mPlayerScore;
		private int mDifficultyIndex;
		private int mMaxLevelReached;
		private bool mIsLocalEntry;
		/// <summary>
		/// Not part of the saved form; only the setter changes it.
		/// </summary>
		private int mRankAtLastPageFill;

		public string Gamertag
		{
			get { return mGamertag; }
		}

		public int PlayerScore
		{
			get { return mPlayerScore; }
		}

		public int DifficultyIndex
		{
			get { return mDifficultyIndex; }
		}

		public int MaxLevelReached
		{
			get { return mMaxLevelReached; }
		}

		public bool IsLocalEntry
		{
			get { return mIsLocalEntry; }
			set { mIsLocalEntry = value; }
		}

		public int RankAtLastPageFill
		{
			get { return mRankAtLastPageFill; }
			set { mRankAtLastPageFill = value; }
		}


		public TopScoreEntry( string gamertag, int playerScore, int difficultyIndex,
			int maxLevelReached )
		{
			this.mGamertag = gamertag;
			this.mPlayerScore = playerScore;
			this.mDifficultyIndex = difficultyIndex;
			this.mMaxLevelReached = maxLevelReached;
			mIsLocalEntry = true;
		}

		/// <summary>
		/// Reads the gamertag, score, difficulty and max level in write's order, so changing one
		/// side alone breaks saved data. Whether an entry is local is not stored, so the caller
		/// supplies it.
		/// </summary>
		public TopScoreEntry( BinaryReader reader, bool isLocalEntry )
		{
			mGamertag = reader.ReadString();
			mPlayerScore = reader.ReadInt32();
			mDifficultyIndex = reader.ReadInt32();
			mMaxLevelReached = reader.ReadInt32();
			mIsLocalEntry = isLocalEntry;
		}

		/// <summary>
		/// Returns -1, 0 or 1 for ascending order; for example, a score of 500 against 400 gives 1.
		/// Equal scores fall back to the difficulty index, and max level never affects the result.
		/// </summary>
		public int compareTo( TopScoreEntry other )
		{
			if ( mPlayerScore < other.mPlayerScore )
				return -1;

			if ( mPlayerScore > other.mPlayerScore )
				return 1;

			if ( mDifficultyIndex < other.mDifficultyIndex )
				return -1;

			if ( mDifficultyIndex > other.mDifficultyIndex )
				return 1;

			return 0;
		}

		public void write( BinaryWriter writer )
		{
			writer.Write( mGamertag );
			writer.Write( mPlayerScore );
			writer.Write( mDifficultyIndex );
			writer.Write( mMaxLevelReached );
		}
	}
}
