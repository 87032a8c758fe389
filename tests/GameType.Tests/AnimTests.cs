/*
 * Checks sprite animation from the sheet's cell maths up to tiles, story screens, game objects,
 * ships and stealers. All tests share one started game, whose content supplies the textures. Small
 * nested subclasses expose protected anim members, and GameHarness calls reach other members by
 * name. Most SpriteAnim tests build a fresh anim that the tests treat as having a 0.1-second frame
 * time, then drive it with Update steps just over or under that time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace GameType.Tests
{
    public class AnimTests
    {
        /// <summary>
        /// Static, so the game is started once and shared by every test in the class.
        /// </summary>
        private static readonly GTGame game = GameHarness.Start();

        /// <summary>
        /// With 16-pixel cells on a 64-pixel texture, the sheet's columns come out as 64 / 16 = 4,
        /// so cell 4 begins the second row.
        /// </summary>
        private static SpriteSheet Sheet()
        {
            // The blank texture is 64 pixels wide: four 16-pixel cells to a row.
            return new SpriteSheet(game.Content.Load<Texture2D>("Sprites/Blank"), 16, 16);
        }

        /// <summary>
        /// The SpriteAnimShared is made here for each call, so no two anims from this helper share
        /// frame data.
        /// </summary>
        private static SpriteAnim Anim(int frames, bool looping)
        {
            return new SpriteAnim(new SpriteAnimShared(Sheet(), frames, looping, 0), 0.1f);
        }

        /// <summary>
        /// Only the elapsed time is set; other FrameTime fields keep their defaults, so the step is
        /// unpaused.
        /// </summary>
        private static FrameTime Step(float seconds)
        {
            FrameTime frameTime = new FrameTime();
            frameTime.elapsedSeconds = seconds;
            return frameTime;
        }

        /// <summary>
        /// Exposes the index of the protected current anim so a test can see which anim TurnOn
        /// picked.
        /// </summary>
        private class TestTile : SmallDashTile
        {
            public int AnimIndex { get { return currentAnim.AnimIndex; } }
        }

        /// <summary>
        /// Builds two one-shot anims of 2 and 3 frames on one sheet, and wraps the protected play
        /// and done calls.
        /// </summary>
        private class TestObj : GameObj
        {
            public TestObj()
            {
                BuildAnims(BuildAnimsShared(Sheet(), new int[] { 2, 3 }, false), 0.1f);
            }

            public void Play(int index, float speed)
            {
                PlayAnim(index, speed);
            }

            public bool Done()
            {
                return AnimDone();
            }
        }

        /// <summary>
        /// The tile must show the anim picked by TurnOn and stay alive until TurnOff.
        /// </summary>
        [Fact]
        public void ADashTileTurnedOnShowsItsImage()
        {
            TestTile tile = new TestTile();
            tile.LoadContent(game.Content, game);

            tile.TurnOn((int)SmallDashTile.ANIMS.GAMES);

            Assert.Equal((int)SmallDashTile.ANIMS.GAMES, tile.AnimIndex);
            Assert.False(tile.IsDead());
            tile.TurnOff();
            Assert.True(tile.IsDead());
        }

        /// <summary>
        /// The test expects each 0.2-second update to step the story screen by exactly one frame
        /// from 0.
        /// </summary>
        [Fact]
        public void AStoryScreenStepsItsFramesAsTimePasses()
        {
            StoryIntroScreens story = new StoryIntroScreens(game);
            story.LoadContent(game.Content, game);

            story.TurnOn();
            Assert.Equal(0, story.GetAnimFrame());
            story.Update(Step(0.2f));
            Assert.Equal(1, story.GetAnimFrame());
            story.Update(Step(0.2f));
            Assert.Equal(2, story.GetAnimFrame());
        }

        [Fact]
        public void AnimFramesMapIntoTheirSheet()
        {
            SpriteSheet sheet = Sheet();
            SpriteAnimShared first = new SpriteAnimShared(sheet, 3, true, 0);
            SpriteAnimShared second = new SpriteAnimShared(sheet, 2, true, 1);

            // Cell 1 is column 1 of row 0, so x = 1 * 16 = 16 and y = 0.
            Assert.Equal(new Rectangle(16, 0, 16, 16), first.SrcRect(1));
            // The second anim starts after the first one's three frames.
            Assert.Equal(new Rectangle(0, 16, 16, 16), second.SrcRect(1));
            // A new sheet starts counting from its first cell again.
            Assert.Equal(new Rectangle(0, 0, 16, 16), new SpriteAnimShared(Sheet(), 2, true, 0).SrcRect(0));
        }

        /// <summary>
        /// Two 0.11-second steps pass two frame times; the 2-frame one-shot must stop on frame 1
        /// and report done, while the loop wraps to frame 0 and keeps playing.
        /// </summary>
        [Fact]
        public void AOneShotAnimStopsOnItsLastFrameAndALoopStartsOver()
        {
            SpriteAnim oneShot = Anim(2, false);
            SpriteAnim loop = Anim(2, true);
            oneShot.PlayAnim(1.0f);
            loop.PlayAnim(1.0f);

            for (int i = 0; i < 2; i++)
            {
                // Checked before each step, so the one-shot may not finish early.
                Assert.False(oneShot.AnimDone());
                oneShot.Update(0.11f);
                loop.Update(0.11f);
            }

            Assert.True(oneShot.AnimDone());
            Assert.Equal(1, oneShot.CurrentFrame);
            Assert.True(loop.Playing);
            Assert.Equal(0, loop.CurrentFrame);
        }

        /// <summary>
        /// A step of exactly the frame time must not advance. A 0.25 step advances only one frame
        /// although it covers two frame times, and the following zero step must still reach frame
        /// 2.
        /// </summary>
        [Fact]
        public void UpdateStepsAtMostOneFramePerCallAndOnlyPastTheFrameTime()
        {
            SpriteAnim anim = Anim(5, true);
            anim.PlayAnim(1.0f);
            anim.Update(0.1f);
            Assert.Equal(0, anim.CurrentFrame);

            anim.Update(0.25f);
            Assert.Equal(1, anim.CurrentFrame);
            anim.Update(0.0f);
            Assert.Equal(2, anim.CurrentFrame);
        }

        /// <summary>
        /// Speed zero holds frame 0 but the anim still counts as playing. Negative speed starts on
        /// the last frame (2), counts down to 0 in two steps, and a third step ends the one-shot.
        /// </summary>
        [Fact]
        public void SpeedZeroHoldsTheFrameAndReversePlayCountsDown()
        {
            SpriteAnim still = Anim(3, true);
            still.PlayAnim(0.0f);
            still.Update(1.0f);
            Assert.Equal(0, still.CurrentFrame);
            Assert.True(still.Playing);

            SpriteAnim reverse = Anim(3, false);
            reverse.PlayAnim(-1.0f);
            Assert.Equal(2, reverse.CurrentFrame);
            Assert.Equal(-1.0f, reverse.PlaySpeed);
            reverse.Update(0.11f);
            reverse.Update(0.11f);
            Assert.Equal(0, reverse.CurrentFrame);
            reverse.Update(0.11f);
            Assert.True(reverse.AnimDone());
        }

        /// <summary>
        /// Anim 1 has 3 frames, so frame 2 is its last; one step past the frame time must finish
        /// it.
        /// </summary>
        [Fact]
        public void GameObjectsPlayAndSetTheirCurrentAnim()
        {
            TestObj obj = new TestObj();
            obj.Play(1, 1.0f);
            obj.SetAnimFrame(2);
            Assert.Equal(2, obj.GetAnimFrame());
            obj.Update(Step(0.11f));
            Assert.True(obj.Done());
        }

        /// <summary>
        /// Reads the private current anim so offsets added by a subclass show in its index.
        /// </summary>
        private static int CurrentAnimIndex(GameObj obj)
        {
            return GameHarness.Get<SpriteAnim>(obj, "currentAnim").AnimIndex;
        }

        /// <summary>
        /// Playing anim 1 must land on index 5 both for a ship on pad 1 and for a stealer on pad 2.
        /// The stealer's own getter must remove the pad offset and give back 1.
        /// </summary>
        [Fact]
        public void ShipsAndStealersOffsetTheirAnimsByPad()
        {
            PlayerShip ship = new PlayerShip();
            GameHarness.GiveAnims(game, ship, 8, 1);
            ship.PlayerPadIndex = 1;
            GameHarness.Call(ship, "PlayAnimShip", 1, 1.0f);
            Assert.Equal(5, CurrentAnimIndex(ship));

            PlayerStealer stealer = new PlayerStealer();
            GameHarness.GiveAnims(game, stealer, 8, 1);
            stealer.PlayerPadIndex = 2;
            GameHarness.Call(stealer, "PlayAnimStealer", 1, 1.0f);
            Assert.Equal(5, CurrentAnimIndex(stealer));
            Assert.Equal(1, GameHarness.Call(stealer, "GetAnimIndexStealer"));
        }
    }
}
