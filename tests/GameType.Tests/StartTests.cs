/*
 * Checks the game right after starting: the front menu shows its tile menu, gameplay is not active
 * and the top title index is HOME. It also checks that pressing Escape writes the save file into a
 * fresh storage folder.
 */
using System.IO;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameType.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsOnTheFrontMenu()
        {
            GTGame game = GameHarness.Start();

            Assert.True(game.FrontMenuAccess.Active());
            Assert.True(game.FrontMenuAccess.ActiveTileMenu());
            Assert.False(game.ActiveGameplay());
            Assert.Equal((int)TileMenuObj.TOP_TITLE.HOME, TileMenuObj.topTitleIndex);
        }

        [Fact]
        public void EscapeLeavesAndSaves()
        {
            string folder = GameHarness.NewStorageFolder();
            GTGame game = GameHarness.StartInCurrentFolder();

            GameHarness.Down(game, Keys.Escape);

            Assert.True(File.Exists(Path.Combine(folder, GTGame.saveContainerName, GTGame.saveFileName)));
        }
    }
}
