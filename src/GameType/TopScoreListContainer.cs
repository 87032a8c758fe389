using System.Runtime.CompilerServices;

namespace GameType
{
    /// <summary>
    /// Score list that takes part in online score syncing.
    /// </summary>
    public class TopScoreListContainer : IOnlineSyncTarget
    {
        private bool mChanged = false;
        private int mTransferCurrentListIndex;
        private int mTransferCurrentEntryIndex;

        /// <summary>
        /// Lock object used to serialise access during syncing.
        /// </summary>
        private readonly object SYNC = new object();

        /// <summary>
        /// A pass may merge entries into the lists, so it marks them changed; endSynchronization
        /// then asks for the save.
        /// </summary>
        public void startSynchronization()
        {
            lock (SYNC)
            {
                mChanged = true;
            }
        }

        public void endSynchronization()
        {
            // A save is requested only when the sync changed something; the flag is then cleared
            // so the next sync starts fresh.
            if (mChanged)
            {
                //persist next time game exits; saving the file to isolated storage
                GTGame.saveRequestedByScoreSyncManager = true;
                mChanged = false;
            }
        }

        public void prepareForSending()
        {
            // Sending always restarts from the first entry of the first list.
            mTransferCurrentListIndex = 0;
            mTransferCurrentEntryIndex = 0;
        }
    }
}
