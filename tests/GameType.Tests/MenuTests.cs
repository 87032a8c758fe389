/*
 * Drives the dashboard and game menus through real key presses, one frame per press, and checks
 * where selection, pages and game state end up. The tile grid's selection and page are static on
 * TileMenuObj, so most tests begin with StartOnHome, which clears them before a new game starts.
 * Index numbers follow the GetSelectIndex grid: top row 0, 3, 1 and bottom row 2, 3, 4.
 */
using System.IO;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameType.Tests
{
    public class MenuTests
    {
        private static bool ControllingByTitles()
        {
            return GameHarness.GetStatic<bool>(typeof(TileMenuObj), "controllingByTitles");
        }

        /// <summary>
        /// The dashboard's selection is static: clear what earlier games left so the start is on
        /// the top left tile.
        /// </summary>
        private static GTGame StartOnHome()
        {
            TileMenuObj.dashTileSelectIndexXLast = 0;
            TileMenuObj.dashTileSelectIndexYLast = 0;
            // lastTileMove is stored as an int, so the enum value is cast before the reflective
            // set.
            GameHarness.SetStatic(typeof(TileMenuObj), "lastTileMove", (int)TileMenuObj.TILE_MOVE.BACK_TO_TOP);
            GameHarness.SetStatic(typeof(TileMenuObj), "controllingByTitles", false);
            return GameHarness.Start();
        }

        [Fact]
        public void ArrowsMoveOverTheTilesAndPastTheLastOneToTheNextPage()
        {
            GTGame game = StartOnHome();
            FrontMenu front = game.FrontMenuAccess;
            Assert.Equal(0, front.GetSelectIndex());

            // Right from entry 0 lands on the wide tile 3. Down stays on it because it covers both
            // rows, Right then reaches 4, and one more Right leaves the grid.
            GameHarness.Press(game, Keys.Right);
            Assert.Equal(3, front.GetSelectIndex());
            GameHarness.Press(game, Keys.Down);
            Assert.Equal(3, front.GetSelectIndex());
            GameHarness.Press(game, Keys.Right);
            Assert.Equal(4, front.GetSelectIndex());
            GameHarness.Press(game, Keys.Right);

            // The page change moves to SOCIAL and hands input to that page, while the game itself
            // stays in FRONT_MENU.
            Assert.Equal((int)TileMenuObj.TOP_TITLE.SOCIAL, TileMenuObj.topTitleIndex);
            Assert.False(front.Active());
            Assert.Equal(GTGame.STATES.FRONT_MENU, GameHarness.State(game));
        }

        [Fact]
        public void UpReachesTheTitlesWhereLeftAndRightChangePageAndDownReturns()
        {
            GTGame game = StartOnHome();

            // Up leaves the grid for the page titles. There Left from HOME wraps to EXIT, and
            // Right comes back to HOME.
            GameHarness.Press(game, Keys.Up);
            Assert.True(ControllingByTitles());
            GameHarness.Press(game, Keys.Left);
            Assert.Equal((int)TileMenuObj.TOP_TITLE.EXIT, TileMenuObj.topTitleIndex);
            GameHarness.Press(game, Keys.Right);
            Assert.Equal((int)TileMenuObj.TOP_TITLE.HOME, TileMenuObj.topTitleIndex);
            Assert.True(game.FrontMenuAccess.ActiveTileMenu());

            // The first Down only gives control back to the tiles at entry 0; the second moves
            // down to entry 2.
            GameHarness.Press(game, Keys.Down);
            Assert.False(ControllingByTitles());
            Assert.Equal(0, game.FrontMenuAccess.GetSelectIndex());
            GameHarness.Press(game, Keys.Down);
            Assert.Equal(2, game.FrontMenuAccess.GetSelectIndex());
        }

        [Fact]
        public void AListPageWrapsAndBackReturnsHome()
        {
            GTGame game = StartOnHome();
            // Three Rights go 0, 3, 1, and the third goes past the right edge to the social page.
            GameHarness.Press(game, Keys.Right, Keys.Right, Keys.Right);
            SocialMenu social = GameHarness.Get<SocialMenu>(game, "socialMenu");

            // Up from the first entry wraps to the last, 6, and Down wraps back to 0; Back then
            // returns to the home page.
            GameHarness.Press(game, Keys.Up);
            Assert.Equal(6, social.SelectionIndex());
            GameHarness.Press(game, Keys.Down);
            Assert.Equal(0, social.SelectionIndex());

            GameHarness.Press(game, Keys.Back);
            Assert.Equal((int)TileMenuObj.TOP_TITLE.HOME, TileMenuObj.topTitleIndex);
            Assert.True(game.FrontMenuAccess.ActiveTileMenu());
        }

        [Fact]
        public void PickingThisGameOnTheGamesPageOpensItsMenuAndBackReturns()
        {
            GTGame game = StartOnHome();
            // Up to the titles, then four Rights from HOME, reach GAMES.
            GameHarness.Press(game, Keys.Up, Keys.Right, Keys.Right, Keys.Right, Keys.Right);
            Assert.Equal((int)TileMenuObj.TOP_TITLE.GAMES, TileMenuObj.topTitleIndex);

            // The first Down returns control to the tiles, the second reaches the bottom row, and
            // Enter there opens this game's menu.
            GameHarness.Press(game, Keys.Down, Keys.Down, Keys.Enter);
            Assert.Equal(GTGame.STATES.GAME_MENU, GameHarness.State(game));
            Assert.True(TileMenuObj.bottomTileLayerActive == false);

            GameHarness.Press(game, Keys.Back);
            Assert.Equal(GTGame.STATES.FRONT_MENU, GameHarness.State(game));
            Assert.True(game.FrontMenuAccess.Active());
        }

        [Fact]
        public void AMoviePickIsAnsweredByTurningThePageBackOn()
        {
            GTGame game = StartOnHome();
            // Enter on entry 0 asks for a movie; by the end of the press the request has been
            // answered and the tile page is on again.
            GameHarness.Press(game, Keys.Enter);

            Assert.False(game.FrontMenuAccess.MovieRequested());
            Assert.True(game.FrontMenuAccess.ActiveTileMenu());
        }

        [Fact]
        public void TheExitMenuOnTheDashboardLeavesTheGame()
        {
            // The folder is kept so the save file can be looked for in it after the exit.
            string folder = GameHarness.NewStorageFolder();
            GTGame game = GameHarness.StartInCurrentFolder();

            // Back on the home page opens the exit menu, and Down then Up returns to its first
            // entry. Enter is held for one frame, with no released frame after it.
            GameHarness.Press(game, Keys.Back);
            Assert.False(game.FrontMenuAccess.ActiveTileMenu());
            GameHarness.Press(game, Keys.Down, Keys.Up);
            GameHarness.Down(game, Keys.Enter);

            Assert.True(game.FrontMenuAccess.GameNeedsExit);
            // The exit writes the save under the storage folder, in saveContainerName and then
            // saveFileName.
            Assert.True(File.Exists(Path.Combine(folder, GTGame.saveContainerName, GTGame.saveFileName)));
        }

        [Fact]
        public void TheExitMenuClosesOnItsSecondEntry()
        {
            GTGame game = StartOnHome();
            // Back, Down and Enter pick the exit menu's second entry, which closes it and leaves
            // the game running.
            GameHarness.Press(game, Keys.Back, Keys.Down, Keys.Enter);

            Assert.False(game.FrontMenuAccess.GameNeedsExit);
            Assert.True(game.FrontMenuAccess.ActiveTileMenu());
        }

        [Fact]
        public void StartOpensTheOptionsAndTheirFirstEntryGoesBack()
        {
            GTGame game = StartOnHome();
            // P opens the options over the tiles; Enter on their first entry goes back to the
            // tiles.
            GameHarness.Press(game, Keys.P);
            Assert.False(game.FrontMenuAccess.ActiveTileMenu());

            GameHarness.Press(game, Keys.Enter);
            Assert.True(game.FrontMenuAccess.ActiveTileMenu());
        }

        [Fact]
        public void AStoryClosesAfterItsLastPicture()
        {
            GTGame game = StartOnHome();
            game.FrontMenuAccess.TurnOnStoryEnding();
            // One frame lets the story turn on before it is read.
            GameHarness.Frame(game);
            StoryEndingScreens story = GameHarness.Get<StoryEndingScreens>(game.FrontMenuAccess, "storyEnding");
            Assert.True(story.Active());

            // Two Enters leave the story showing; the third passes its last picture and returns to
            // the tiles.
            GameHarness.Press(game, Keys.Enter, Keys.Enter);
            Assert.True(story.Active());
            GameHarness.Press(game, Keys.Enter);

            Assert.False(story.Active());
            Assert.True(game.FrontMenuAccess.ActiveTileMenu());
        }

        [Fact]
        public void PictureScreensCloseBeforeTheFirstPictureAndWrapVersionsGoRound()
        {
            GTGame game = GameHarness.Start();
            HowToScreens screens = new HowToScreens(game);
            screens.LoadContent(game.Content, game);

            // From picture 0, BackFrameWrap goes to 3 and NextFrameWrap returns to 0; the plain
            // BackFrame at 0 closes the screens.
            screens.TurnOn();
            screens.BackFrameWrap();
            Assert.Equal(3, GameHarness.Get<int>(screens, "selectionIndex"));
            screens.NextFrameWrap();
            Assert.Equal(0, GameHarness.Get<int>(screens, "selectionIndex"));
            screens.BackFrame();
            Assert.False(screens.Active());
        }

        [Fact]
        public void MenuShipsFlyAcrossAndABunchSendsEveryFreeShip()
        {
            GTGame game = GameHarness.Start();
            // 180 frames let any ship already flying land, so the check starts with none in the
            // air.
            GameHarness.Frames(game, 180);
            MenuShipEffect[] ships = GameHarness.GetStatic<MenuShipEffect[]>(typeof(MenuShipEffect), "fxList");
            Assert.DoesNotContain(ships, ship => GameHarness.Get<bool>(ship, "flying"));

            // A bunch of bunchLot sends every ship in the static list, the first at twice
            // startScale. LaunchMenuShip is then called with all of them flying, and 180 more
            // frames bring them all down.
            MenuObj.LaunchMenuShipBunch(game, MenuObj.bunchLot);
            Assert.All(ships, ship => Assert.True(GameHarness.Get<bool>(ship, "flying")));
            Assert.Equal(MenuShipEffectScale(ships[0]) * 2.0f, ships[0].Scale.X, 3);
            MenuObj.LaunchMenuShip(game);

            GameHarness.Frames(game, 180);
            Assert.DoesNotContain(ships, ship => GameHarness.Get<bool>(ship, "flying"));
        }

        private static float MenuShipEffectScale(MenuShipEffect ship)
        {
            return GameHarness.GetStatic<float>(typeof(MenuShipEffect), "startScale");
        }
    }
}
