/*
 * Checks how damage, health and collision switches behave for shots, explosions, boss parts,
 * powerups and player ships. All tests share one started game. Several tests change static state
 * (ghost ship timers, difficulty and score mods, solo mode), and each puts it back right after use
 * so the other tests see the defaults.
 */
using Xunit;

namespace GameType.Tests
{
    public class DamageTests
    {
        private static readonly GTGame game = GameHarness.Start();

        /// <summary>
        /// A pad of -1 is used for hits that no player pad caused.
        /// </summary>
        private static DamageInfo Hit(float amount, int pad)
        {
            DamageInfo damage = new DamageInfo();
            damage.DamageAmount = amount;
            damage.PlayerPadIndex = pad;
            return damage;
        }

        /// <summary>
        /// Sets the flash length to 5 and exposes the protected damage flag and flash counter.
        /// </summary>
        private class FlashObj : GameObj
        {
            public FlashObj() { damageFlashFrameMax = 5; }
            public bool Damaged { get { return damageThisFrame; } }
            public int Flash { get { return damageFlashFrame; } }
        }

        /// <summary>
        /// A zero hit must leave the damage flag off; a positive hit must set it and start the
        /// flash at its maximum of 5.
        /// </summary>
        [Fact]
        public void OnlyAPositiveHitStartsTheFlash()
        {
            FlashObj obj = new FlashObj();
            obj.TakeDamage(Hit(0.0f, 0));
            Assert.False(obj.Damaged);
            obj.TakeDamage(Hit(1.0f, 0));
            Assert.True(obj.Damaged);
            Assert.Equal(5, obj.Flash);
        }

        /// <summary>
        /// With no pad, a 1.0 hit takes health from 3 to 2. While pad 0's ghost timer runs, the
        /// same hit from pad 0 must take the remaining 2 down to 0 and kill the shot, and a later
        /// hit must not push health below 0.
        /// </summary>
        [Fact]
        public void EnemyShotsLoseHealthByTheShipModAndDieOnceOnAnyHit()
        {
            EnemyShot shot = new EnemyShot();
            GameHarness.Set(shot, "health", 3.0f);
            shot.TakeDamage(Hit(1.0f, -1));
            Assert.Equal(2.0f, shot.Health);
            Assert.False(shot.IsDead());

            float[] ghostTime = GameHarness.GetStatic<float[]>(typeof(GhostShipsPowerup), "ghostShipsActiveTime");
            // Set only around the one hit and cleared at once, because the timer array is static
            // and shared by every test.
            ghostTime[0] = 1.0f;
            shot.TakeDamage(Hit(1.0f, 0));
            ghostTime[0] = 0.0f;
            Assert.Equal(0.0f, shot.Health);
            Assert.True(shot.IsDead());
            shot.TakeDamage(Hit(1.0f, -1));
            Assert.Equal(0.0f, shot.Health);

            EnemyShot hitting = new EnemyShot();
            // A touch must kill the shot even with no object and zero damage, and so must the cash
            // flash.
            hitting.HittingObj(null, Hit(0.0f, -1), 0);
            Assert.True(hitting.IsDead());
            EnemyShot flashed = new EnemyShot();
            flashed.DieFromCashFlash();
            Assert.True(flashed.IsDead());

            PlayerShot playerShot = new PlayerShot();
            // A player shot in IDLE must collide and die on its first touch.
            GameHarness.Set(playerShot, "currentState", "IDLE");
            Assert.True(playerShot.CollisionOn());
            playerShot.HittingObj(null, Hit(0.0f, 0), 0);
            Assert.True(playerShot.IsDead());
        }

        /// <summary>
        /// Animated parts and the stealer must keep their full health of 5 and never raise the
        /// damage flag; the animated parts never collide.
        /// </summary>
        [Fact]
        public void AnimatedPartsAndTheStealerIgnoreDamage()
        {
            foreach (Enemy part in new Enemy[] { new CatAnimPart(), new ShellBossAnimPart(), new PlayerStealer() })
            {
                GameHarness.Set(part, "health", 5.0f);
                part.TakeDamage(Hit(3.0f, 0));
                Assert.Equal(5.0f, part.Health);
                Assert.False(GameHarness.Get<bool>(part, "damageThisFrame"));
            }
            Assert.False(new CatAnimPart().CollisionOn());
            Assert.False(new ShellBossAnimPart().CollisionOn());
        }

        /// <summary>
        /// The top needs AllowColl to collide, keeps colliding while DYING, and stops once DEAD.
        /// Setup on the wheel must switch its collision off again and clear its turret collision
        /// flag.
        /// </summary>
        [Fact]
        public void BossPartsCollideOnlyWhenAllowedAndAlive()
        {
            ShellBossTop top = new ShellBossTop();
            GameHarness.Set(top, "currentState", "IDLE");
            Assert.False(top.CollisionOn());
            top.AllowColl = true;
            Assert.True(top.CollisionOn());
            GameHarness.Set(top, "currentState", "DYING");
            Assert.True(top.CollisionOn());
            GameHarness.Set(top, "currentState", "DEAD");
            Assert.False(top.CollisionOn());

            SpikeBossWheel wheel = new SpikeBossWheel();
            GameHarness.Set(wheel, "currentState", "IDLE");
            wheel.AllowColl = true;
            Assert.True(wheel.CollisionOn());
            wheel.Setup(Microsoft.Xna.Framework.Vector2.Zero, 1.0f, null);
            Assert.False(wheel.CollisionOn());
            Assert.False(GameHarness.Get<bool>(wheel, "allowTurretColl"));
        }

        /// <summary>
        /// The bomb must hurt on frame 1 but not on frames 0 or 3, and a DEAD state turns it off
        /// whatever the frame. The mega shot must collide until anim 1 plays; the boss explosion
        /// deals 100 while IDLE and must stop in FADE.
        /// </summary>
        [Fact]
        public void ExplosionsAndBombsHurtOnlyInTheirLiveFramesAndStates()
        {
            SmallBombExplosion bomb = new SmallBombExplosion();
            GameHarness.GiveAnims(game, bomb, 1, 4);
            bomb.CurrentState = EnemyShot.STATES.IDLE;
            Assert.False(bomb.CollisionOn());
            bomb.SetAnimFrame(1);
            Assert.True(bomb.CollisionOn());
            bomb.SetAnimFrame(3);
            Assert.False(bomb.CollisionOn());
            bomb.SetAnimFrame(2);
            bomb.CurrentState = EnemyShot.STATES.DEAD;
            Assert.False(bomb.CollisionOn());

            EnemyShotMega mega = new EnemyShotMega();
            Assert.True(mega.CollisionOn());
            GameHarness.GiveAnims(game, mega, 2, 1);
            mega.CurrentState = EnemyShot.STATES.IDLE;
            Assert.True(mega.CollisionOn());
            GameHarness.Call(mega, "PlayAnim", 1, 1.0f);
            Assert.False(mega.CollisionOn());

            BossExplosion boss = new BossExplosion();
            boss.CurrentState = Explosion.STATES.IDLE;
            Assert.True(boss.CollisionOn());
            Assert.Equal(100.0f, boss.DamageAmount);
            boss.CurrentState = Explosion.STATES.FADE;
            Assert.False(boss.CollisionOn());
        }

        /// <summary>
        /// With the mod at 0.5, base damages of 2 and 4 must read back as 1 and 2; the finally
        /// block restores the mod to 1.
        /// </summary>
        [Fact]
        public void PlayerShotDamageFollowsTheDifficulty()
        {
            PlayerShotSmall small = new PlayerShotSmall();
            PlayerShotBeam beam = new PlayerShotBeam();
            GameHarness.Set(small, "damageAmount", 2.0f);
            GameHarness.Set(beam, "damageAmount", 4.0f);
            try
            {
                LevelController.damageDifficultyMod = 0.5f;
                Assert.Equal(1.0f, small.DamageAmount);
                Assert.Equal(2.0f, beam.DamageAmount);
            }
            finally
            {
                LevelController.damageDifficultyMod = 1.0f;
            }
        }

        /// <summary>
        /// A pickup by pad 2 must start that pad's ghost ship and kill the powerup; the timer is
        /// then zeroed so the static does not carry into later tests. Release must be false with 0
        /// ships awarded and true with 1.
        /// </summary>
        [Fact]
        public void GhostShipsArePickedUpOnceAndReleasedPastTheirCount()
        {
            GhostShipsPowerup powerup = new GhostShipsPowerup();
            powerup.LoadContent(game.Content, game);
            Assert.False(GhostShipsPowerup.GhostShipActive(2));
            powerup.HittingObj(null, Hit(0.0f, 2), 2);
            Assert.True(GhostShipsPowerup.GhostShipActive(2));
            Assert.True(powerup.IsDead());
            GameHarness.GetStatic<float[]>(typeof(GhostShipsPowerup), "ghostShipsActiveTime")[2] = 0.0f;

            GhostShipsPowerup.releasePlayerShipsAwarded = 0;
            Assert.False(GhostShipsPowerup.CheckForRelease());
            GhostShipsPowerup.releasePlayerShipsAwarded = 1;
            Assert.True(GhostShipsPowerup.CheckForRelease());
            GhostShipsPowerup.releasePlayerShipsAwarded = 0;
        }

        /// <summary>
        /// A new ship must not hold shoot, but must while trying to kick or when it has no ship
        /// index (-1). Outside solo, the beam minimum is beamScoreMin plus the pip divisor of 7; in
        /// solo it is 0.
        /// </summary>
        [Fact]
        public void AShipHoldsShootWithoutAPadOrWhileTryingAndSoloNeedsNoBeamScore()
        {
            PlayerShip ship = new PlayerShip();
            Assert.False(ship.PlayerHoldingShoot());
            GameHarness.Set(ship, "tryingToKick", true);
            Assert.True(ship.PlayerHoldingShoot());
            GameHarness.Set(ship, "tryingToKick", false);
            ship.PlayerShipIndex = -1;
            Assert.True(ship.PlayerHoldingShoot());

            try
            {
                LevelController.scorePipDiv = 7;
                PlayerShip.soloMode = false;
                Assert.Equal(PlayerShip.beamScoreMin + 7, GameHarness.CallStatic(typeof(PlayerShip), "GetBeamMin"));
                PlayerShip.soloMode = true;
                Assert.Equal(0, GameHarness.CallStatic(typeof(PlayerShip), "GetBeamMin"));
            }
            finally
            {
                PlayerShip.soloMode = false;
                LevelController.scorePipDiv = 0;
            }
        }
    }
}
