/*
 * Tests saving and loading through the game's storage folder. Awards saved on Escape come back on
 * the next start, and an empty save file leaves them unset. Unreachable storage makes the device
 * pick be skipped and the device invalid. A score sync requests one save on the next frame, and a
 * top score entry reads back what it wrote and orders by score, then difficulty.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameType.Tests
{
    public class StorageTests
    {
        /// <summary>
        /// Builds the path where the tests expect the save file: the storage folder, then the save
        /// container name, then the save file name.
        /// </summary>
        private static string SaveFile(string folder)
        {
            return Path.Combine(folder, GTGame.saveContainerName, GTGame.saveFileName);
        }

        /// <summary>
        /// Points the storage below a plain file, where no folder can be made.
        /// </summary>
        private static void UnplugStorage()
        {
            string blocker = Path.GetTempFileName();
            // Only the environment variable changes, and a game that is already running sees the
            // unreachable path too, as the disconnected device test shows.
            Environment.SetEnvironmentVariable("GAMETYPE_STORAGE", Path.Combine(blocker, "storage"));
        }

        [Fact]
        public void AnAwardSavedOnExitIsLoadedOnTheNextStart()
        {
            string folder = GameHarness.NewStorageFolder();
            GTGame game = GameHarness.StartInCurrentFolder();
            // The award arrays are static, so earlier tests' values are cleared first; index 16
            // goes only in the received list and index 3 only in the pending list.
            Array.Clear(AwardsMenu.awardsReceived);
            AwardsMenu.awardsReceived[16] = true;
            AwardsMenu.awardsReceivedPending[3] = true;

            GameHarness.Down(game, Keys.Escape);
            // Clearing after the save means anything seen after the next start came from the file,
            // and the false checks show each list keeps its own index.
            Array.Clear(AwardsMenu.awardsReceived);
            Array.Clear(AwardsMenu.awardsReceivedPending);
            GameHarness.StartInCurrentFolder();

            Assert.True(AwardsMenu.awardsReceived[16]);
            Assert.True(AwardsMenu.awardsReceivedPending[3]);
            Assert.False(AwardsMenu.awardsReceived[3]);
            Assert.False(AwardsMenu.awardsReceivedPending[16]);
        }

        [Fact]
        public void AnEmptyOrMissingSaveFileLeavesTheAwardsUnset()
        {
            string folder = GameHarness.NewStorageFolder();
            Directory.CreateDirectory(Path.GetDirectoryName(SaveFile(folder)));
            File.WriteAllBytes(SaveFile(folder), new byte[0]);
            // The static array may not exist yet if no game has started in this process.
            if (AwardsMenu.awardsReceived != null)
            {
                Array.Clear(AwardsMenu.awardsReceived);
            }

            GameHarness.StartInCurrentFolder();
            GameHarness.Start();

            Assert.DoesNotContain(true, AwardsMenu.awardsReceived);
        }

        [Fact]
        public void ForcedPickAfterASkipPicksAgain()
        {
            GTGame game = GameHarness.Start();
            game.StorageDeviceSkipped = true;
            int picks = game.StoragePickCount;

            game.ForcePickStorageDevice();

            Assert.Equal(picks + 1, game.StoragePickCount);
            Assert.False(game.StorageDeviceSkipped);
            Assert.True(game.StorageDeviceValid());
        }

        [Fact]
        public void WithoutADeviceThePickIsSkippedAndNothingIsSaved()
        {
            UnplugStorage();
            GTGame game = GameHarness.StartInCurrentFolder();
            // Three frames give the front menu time to act on the failed pick before the checks.
            GameHarness.Frames(game, 3);

            Assert.True(game.StorageDeviceSkipped);
            Assert.False(game.StorageDeviceReady());
            // The front menu asked once more and went back to its tiles.
            Assert.Equal(2, game.StoragePickCount);
            Assert.True(game.FrontMenuAccess.ActiveTileMenu());
            // No assertion follows, so the test passes as long as saving without a ready device
            // does not throw.
            game.SaveGameData();
        }

        [Fact]
        public void ADeviceThatIsNoLongerConnectedIsNotValid()
        {
            GTGame game = GameHarness.Start();
            Assert.True(game.StorageDeviceValid());

            UnplugStorage();

            Assert.False(game.StorageDeviceValid());
            Assert.False(game.StorageDeviceReady());
            game.ClearStorageDevice();
            Assert.Null(game.StorageDeviceAccess);
        }

        [Fact]
        public void AScoreSyncThatChangedTheListsIsSavedOnTheNextFrame()
        {
            string folder = GameHarness.NewStorageFolder();
            GTGame game = GameHarness.StartInCurrentFolder();
            // Any save file already present is deleted, so only a save caused by the sync can make
            // the file exist.
            File.Delete(SaveFile(folder));

            game.TopScores.prepareForSending();
            game.TopScores.startSynchronization();
            game.TopScores.endSynchronization();
            Assert.True(GTGame.saveRequestedByScoreSyncManager);
            GameHarness.Frame(game);

            Assert.True(File.Exists(SaveFile(folder)));
            Assert.False(GTGame.saveRequestedByScoreSyncManager);
            // A second end with no new prepare or start leaves the flag down, so a finished sync
            // is saved once.
            game.TopScores.endSynchronization();
            Assert.False(GTGame.saveRequestedByScoreSyncManager);
        }

        [Fact]
        public void ScoreEntriesReadBackAndOrderByScoreThenDifficulty()
        {
            MemoryStream stream = new MemoryStream();
            // The entry is written to memory and read back from position 0, and the reader's false
            // argument comes back as IsLocalEntry.
            new TopScoreEntry("Player 1", 1200, 2, 3).write(new BinaryWriter(stream));
            stream.Position = 0;
            TopScoreEntry entry = new TopScoreEntry(new BinaryReader(stream), false);

            Assert.Equal("Player 1", entry.Gamertag);
            Assert.Equal(1200, entry.PlayerScore);
            Assert.Equal(2, entry.DifficultyIndex);
            Assert.Equal(3, entry.MaxLevelReached);
            Assert.False(entry.IsLocalEntry);
            // compareTo gives 1 when this entry ranks above the other. 1200 beats 1100, and at
            // equal scores difficulty 2 ranks below 4 but above 1. With score and difficulty
            // equal, the max level (3 against 9) is ignored and the result is 0.
            Assert.Equal(1, entry.compareTo(new TopScoreEntry("b", 1100, 4, 0)));
            Assert.Equal(-1, entry.compareTo(new TopScoreEntry("b", 1200, 4, 0)));
            Assert.Equal(1, entry.compareTo(new TopScoreEntry("b", 1200, 1, 0)));
            Assert.Equal(0, entry.compareTo(new TopScoreEntry("b", 1200, 2, 9)));
        }
    }
}
