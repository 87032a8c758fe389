/*
 * Checks menu rules without key input. Menus are built directly, given the shared testGame by
 * reflection, and driven by calling their selection methods or by setting selectIndex and
 * currentState. TestTileMenu subclasses TileMenuObj to reach its tile indices and moves. Tile
 * statics such as controllingByTitles carry over between tests, so tests set them first through
 * Titles.
 */
using Xunit;

namespace GameType.Tests
{
    public class MenuRuleTests
    {
        /// <summary>
        /// One game, started when the class is first used, supplies content and the game reference
        /// for every menu here.
        /// </summary>
        private static readonly GTGame testGame = GameHarness.Start();

        /// <summary>
        /// Loads the page 0 tiles and exposes the protected selection fields and moves, so tests
        /// can place the cursor and read it back.
        /// </summary>
        private class TestTileMenu : TileMenuObj
        {
            public TestTileMenu()
            {
                LoadContent(testGame.Content, testGame);
                LoadContentTiles(testGame.Content, 0);
            }

            public void SetTile(int x, int y)
            {
                dashTileSelectIndexX = x;
                dashTileSelectIndexY = y;
            }

            public int X { get { return dashTileSelectIndexX; } }
            public int Y { get { return dashTileSelectIndexY; } }

            /// <summary>
            /// Left and Right take cycleMenus by ref; a move off the grid's side leaves -1 or 1
            /// there as the page change.
            /// </summary>
            public void Left() { SelectTileLeft(ref cycleMenus); }
            public void Right() { SelectTileRight(ref cycleMenus); }
            public void Up() { SelectTileUp(); }
            public void Down() { SelectTileDown(); }
        }

        private static void Titles(bool on)
        {
            GameHarness.SetStatic(typeof(TileMenuObj), "controllingByTitles", on);
        }

        [Fact]
        public void EachListWrapsAtItsOwnEnds()
        {
            // Each entry pairs a menu with its last select index. SelectUp from 0 wraps to that
            // index, and SelectDown wraps back to 0; for example 6 for SocialMenu and 1 for
            // ExitGameMenu.
            object[][] menus = new object[][]
            {
                new object[] { new SocialMenu(), 6 }, new object[] { new TVMenu(), 6 },
                new object[] { new MovieMenu(), 6 }, new object[] { new FeaturedGameMenu(), 5 },
                new object[] { new ExitDashMenu(), 10 }, new object[] { new GameTopMenu(), 5 },
                new object[] { new AudioFakeMenu(), 5 }, new object[] { new GamesGameMenu(), 5 },
                new object[] { new GameStartMenu(), 4 }, new object[] { new ExitGameMenu(), 1 },
                new object[] { new FrontPauseMenu(), 4 }, new object[] { new InGamePauseMenu(), 4 },
                new object[] { new ResetScoreHoreMenu(), 1 },
            };
            foreach (object[] entry in menus)
            {
                GameObj menu = (GameObj)entry[0];
                // Menus built with new have no game, so each is given testGame by reflection
                // before its selection methods run.
                GameHarness.Set(menu, "game", testGame);

                GameHarness.Call(menu, "SelectUp");
                Assert.Equal(entry[1], GameHarness.Get<int>(menu, "selectIndex"));
                GameHarness.Call(menu, "SelectDown");
                Assert.Equal(0, GameHarness.Get<int>(menu, "selectIndex"));
            }
        }

        [Fact]
        public void GetSelectIndexMapsTheGridOntoTheMainMenuOrder()
        {
            TestTileMenu menu = new TestTileMenu();
            // Rows are y and columns x. Tiles (1,0) and (1,1) both map to entry 3, so the middle
            // tile spans both rows; (2,0) is 1 and (0,1) is 2.
            int[,] expected = { { 0, 3, 1 }, { 2, 3, 4 } };
            for (int y = 0; y < 2; y++)
            {
                for (int x = 0; x < 3; x++)
                {
                    menu.SetTile(x, y);
                    Assert.Equal(expected[y, x], menu.GetSelectIndex());
                }
            }
            // Positions off the grid still map: (2,5) gives 1, like (2,0), and (7,1) gives 0.
            menu.SetTile(2, 5);
            Assert.Equal(1, menu.GetSelectIndex());
            menu.SetTile(7, 1);
            Assert.Equal(0, menu.GetSelectIndex());
        }

        [Fact]
        public void TileMovesClampAtTheEdgesAndHandBackThePageChange()
        {
            Titles(false);
            TestTileMenu menu = new TestTileMenu();
            menu.SetTile(2, 1);

            // At the right edge, Right keeps X at 2 and reports 1; Down on the bottom row keeps Y
            // at 1; Left at (0,0) reports -1.
            menu.Right();
            Assert.Equal(1, menu.CycleMenus);
            Assert.Equal(2, menu.X);
            menu.CycleMenus = 0;
            menu.Down();
            Assert.Equal(1, menu.Y);

            menu.SetTile(0, 0);
            menu.Left();
            Assert.Equal(-1, menu.CycleMenus);
            Assert.Equal(0, menu.X);
        }

        [Fact]
        public void ThePageEnteredStartsWhereTheLastMoveCameFrom()
        {
            Titles(false);
            TestTileMenu menu = new TestTileMenu();
            // Up, Down, then Left off the left edge: the new page is expected to start at (2,1),
            // the far column on the same row. The mirror case from (2,0) going right starts at
            // (0,0).
            menu.SetTile(0, 1);
            menu.Up();
            menu.Down();
            menu.Left();
            menu.PickSelectStart();
            Assert.Equal(2, menu.X);
            Assert.Equal(1, menu.Y);

            menu.SetTile(2, 0);
            menu.Down();
            menu.Up();
            menu.Right();
            menu.PickSelectStart();
            Assert.Equal(0, menu.X);
            Assert.Equal(0, menu.Y);

            // From the titles every move slides and the new page starts top left.
            menu.Up();
            Assert.True(GameHarness.GetStatic<bool>(typeof(TileMenuObj), "controllingByTitles"));
            menu.SetTile(2, 1);
            menu.CycleMenus = 0;
            // Left from the titles at (2,1) still reports -1 and leaves X as it was;
            // PickSelectStart then puts the cursor at (0,0).
            menu.Left();
            Assert.Equal(-1, menu.CycleMenus);
            Assert.Equal(2, menu.X);
            menu.PickSelectStart();
            Assert.Equal(0, menu.X);
            Assert.Equal(0, menu.Y);

            // The first Down from the titles only hands control back.
            menu.Down();
            Assert.Equal(0, menu.Y);
            menu.Down();
            Assert.Equal(1, menu.Y);
        }

        /// <summary>
        /// Sets the selection and parses the state name into the menu's currentState enum, so the
        /// Requested checks can be read without driving input.
        /// </summary>
        private static void Pick(GameObj menu, int index, string state)
        {
            GameHarness.Set(menu, "selectIndex", index);
            GameHarness.Set(menu, "currentState", state);
        }

        [Fact]
        public void OnlyTheirOwnEntriesAskForMoviesOrAGame()
        {
            GameTopMenu games = new GameTopMenu();
            AudioFakeMenu music = new AudioFakeMenu();
            FrontMenu home = new FrontMenu();
            for (int i = 0; i <= 6; i++)
            {
                Pick(games, i, "SELECTION_MADE");
                // Requests are tied to entries. On GameTopMenu, movies are at 0, 1 and 4, the game
                // at 2 and the next menu at 6. On the front menu, movies are at 0 to 2 and the
                // game at 5.
                Assert.Equal(i == 0 || i == 1 || i == 4, games.MovieRequested());
                Assert.Equal(i == 2, games.GameStartRequested());
                Assert.Equal(i == 6, games.NextMenuRequested());

                Pick(music, i, "SELECTION_MADE");
                Assert.Equal(i == 0 || i == 1 || i == 2 || i == 4, music.MovieRequested());
                Assert.False(music.GameStartRequested());

                Pick(home, i, "SELECTION_MADE");
                Assert.Equal(i <= 2, home.MovieRequested());
                Assert.Equal(i == 5, home.GameStartRequested());
            }

            // A movie request still holds in PLAYING_MOVIE, but nothing is requested in ACTIVE.
            Pick(games, 0, "PLAYING_MOVIE");
            Assert.True(games.MovieRequested());
            Pick(music, 0, "PLAYING_MOVIE");
            Assert.True(music.MovieRequested());
            Pick(home, 0, "ACTIVE");
            Assert.False(home.MovieRequested());
            Pick(games, 2, "ACTIVE");
            Assert.False(games.GameStartRequested());
        }

        [Fact]
        public void ScoreHoreMenuSkipsEntryZeroOnTheBaseLevel()
        {
            ScoreHoreMenu menu = new ScoreHoreMenu();
            GameHarness.Set(menu, "game", testGame);
            try
            {
                // With normal difficulty on level 0, entry 0 is skipped: TurnOn starts at 1, Up
                // from 1 wraps to 3 and Down from 3 returns to 1. On level 1, Up from 1 reaches 0.
                GameHarness.SetStatic(typeof(LevelController), "scoreHoreDifficultyIndexLoad", LevelController.difficultyNormal);
                GameHarness.SetStatic(typeof(LevelController), "scoreHoreLevelIndexLoad", 0);
                menu.TurnOn();
                Assert.Equal(1, GameHarness.Get<int>(menu, "selectIndex"));
                GameHarness.Call(menu, "SelectUp");
                Assert.Equal(3, GameHarness.Get<int>(menu, "selectIndex"));
                GameHarness.Call(menu, "SelectDown");
                Assert.Equal(1, GameHarness.Get<int>(menu, "selectIndex"));

                GameHarness.SetStatic(typeof(LevelController), "scoreHoreLevelIndexLoad", 1);
                GameHarness.Call(menu, "SelectUp");
                Assert.Equal(0, GameHarness.Get<int>(menu, "selectIndex"));
            }
            finally
            {
                // Both load statics go back to 0 whatever the asserts did.
                GameHarness.SetStatic(typeof(LevelController), "scoreHoreDifficultyIndexLoad", 0);
                GameHarness.SetStatic(typeof(LevelController), "scoreHoreLevelIndexLoad", 0);
            }
        }
    }
}
