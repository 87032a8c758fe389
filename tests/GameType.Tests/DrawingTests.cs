/*
 * Checks font drawing and measuring, pause handling for tiles and HUD, and the spin of shots and
 * explosions. Font checks draw onto a small transparent target and compare how many pixels end up
 * covered. Other tests feed hand-built FrameTime steps, some paused, into updates.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace GameType.Tests
{
    public class DrawingTests
    {
        private static readonly GTGame game = GameHarness.Start();

        /// <summary>
        /// Only the elapsed time is set; Pause is called on the result where a test needs it.
        /// </summary>
        private static FrameTime Step(float seconds)
        {
            FrameTime frameTime = new FrameTime();
            frameTime.elapsedSeconds = seconds;
            return frameTime;
        }

        private delegate void FontDraw(BitmapFont font);

        /// <summary>
        /// Draws into a clear target and counts the pixels that were written.
        /// </summary>
        private static int CoveredPixels(FontDraw draw)
        {
            // A 120 by 60 target is cleared to transparent, so any pixel with alpha above zero was
            // written by the draw.
            BitmapFont font = new BitmapFont(game.Content.Load<SpriteFont>("Fonts/MenuFont"));
            using (RenderTarget2D target = new RenderTarget2D(game.GraphicsDevice, 120, 60))
            using (SpriteBatch batch = new SpriteBatch(game.GraphicsDevice))
            {
                game.GraphicsDevice.SetRenderTarget(target);
                game.GraphicsDevice.Clear(Color.Transparent);
                batch.Begin();
                font.Batch = batch;
                draw(font);
                batch.End();
                // The target is unbound before its pixels are read back.
                game.GraphicsDevice.SetRenderTarget(null);

                Color[] pixels = new Color[120 * 60];
                target.GetData(pixels);
                int covered = 0;
                foreach (Color pixel in pixels)
                {
                    if (pixel.A > 0)
                    {
                        covered++;
                    }
                }
                return covered;
            }
        }

        /// <summary>
        /// MeasureStringSizes must match the SpriteFont's own measure. For the glyph "I", a shadow
        /// must cover more pixels than plain text, a rim more than a shadow, and scale 2 more than
        /// twice the plain count, since both width and height double.
        /// </summary>
        [Fact]
        public void TheFontMeasuresAndItsShadowAndRimDrawMoreThanTheText()
        {
            SpriteFont spriteFont = game.Content.Load<SpriteFont>("Fonts/MenuFont");
            Assert.Equal(spriteFont.MeasureString("GAMES"), new BitmapFont(spriteFont).MeasureStringSizes("GAMES"));

            int plain = CoveredPixels(font => font.DrawString("I", new Vector2(20, 10), Color.White));
            int shadowed = CoveredPixels(font => font.DrawStringShadowed("I", new Vector2(20, 10), Color.White));
            int rimmed = CoveredPixels(font => font.DrawStringRimmed("I", new Vector2(20, 10), Color.White));
            int large = CoveredPixels(font => font.DrawString("I", new Vector2(20, 10), Color.White, 0.0f, 2.0f));

            Assert.True(plain > 0);
            Assert.True(shadowed > plain);
            Assert.True(rimmed > shadowed);
            Assert.True(large > plain * 2);
        }

        /// <summary>
        /// A paused 0.25 step must still add 0.25 to the tile's state time, yet leave the HUD on
        /// frame 0; only the unpaused step moves the HUD to frame 1.
        /// </summary>
        [Fact]
        public void TileTimeRunsWhilePausedButTheOneSwitchHudFreezes()
        {
            FrameTime paused = Step(0.25f);
            paused.Pause();

            SmallDashTile tile = new SmallDashTile();
            tile.LoadContent(game.Content, game);
            tile.TurnOn(0);
            tile.Update(paused);
            Assert.Equal(0.25f, GameHarness.Get<float>(tile, "currentStateTime"));

            MenuOneSwitchHud hud = new MenuOneSwitchHud();
            GameHarness.GiveAnims(game, hud, 1, 3);
            GameHarness.Call(hud, "PlayAnim", 0, 1.0f);
            hud.Update(paused);
            Assert.Equal(0, hud.GetAnimFrame());
            hud.Update(Step(0.25f));
            Assert.Equal(1, hud.GetAnimFrame());
        }

        /// <summary>
        /// With TimeScale 2, one 0.1 step must turn the spikey shot to 0.8, and once DEAD it must
        /// stop turning. The big explosion at angular speed 2 must reach 2 * 0.5 = 1.0 after a 0.5
        /// idle step and count 0.5 of state time.
        /// </summary>
        [Fact]
        public void SpikeyShotsSpinWhileAliveAndBigExplosionsSpinWhileIdle()
        {
            EnemyShotSpikey spikey = new EnemyShotSpikey();
            spikey.TimeScale = 2.0f;
            spikey.Update(Step(0.1f));
            Assert.Equal(0.8f, spikey.Angle, 5);
            spikey.CurrentState = EnemyShot.STATES.DEAD;
            spikey.Update(Step(0.1f));
            Assert.Equal(0.8f, spikey.Angle, 5);

            BigExplosion explosion = new BigExplosion();
            GameHarness.Set(explosion, "angSpeed", 2.0f);
            explosion.IdleUpdate(Step(0.5f));
            Assert.Equal(1.0f, explosion.Angle, 5);
            Assert.Equal(0.5f, GameHarness.Get<float>(explosion, "currentStateTime"));
        }
    }
}
