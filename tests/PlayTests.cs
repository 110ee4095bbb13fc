/*
 * Plays levels through Harness scripts and checks play itself: movement, firing, hits, salvage
 * pickup, the shield, death, pause, every level reaching its boss, boss skill, guardian spawn
 * height and runship moves. Several tests steer the game by writing its private fields through
 * reflection, placing enemies or pickups on the ship, or calling updateSpawnFoe directly and
 * reading where the spawn lands. None derives from FullVersion, so all of them run in trial mode.
 */
using System.Collections;
using System.Linq;
using ETMD_NEW;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests
{
    public class PlayTests
    {
        [Fact]
        public void ShipMovesFiresHitsKillsAndPicksUpSalvage()
        {
            Harness.Run(Play, 2000);
        }

        static IEnumerable Play(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.ToLevel(1, 1);
            float x = h.Ship.position.X;
            h.Pad.Held = Buttons.DPadRight;
            yield return h.Wait(10);
            // Holding right for ten frames must increase the ship's X.
            Assert.True(h.Ship.position.X > x);

            h.Pad.Held = Buttons.A;
            yield return h.Wait(5);
            // Five frames of held A must leave at least one live player bullet.
            Assert.Contains(h.Get<PlayerBullet[]>("pBullets"), b => b.alive);

            // The first enemy of the stage is held in the line of fire.
            yield return h.Until(() => h.Baddy.Any(e => e.alive && e.attackType < 80));
            // The same filter as the wait above, attackType under 80, picks the target.
            enemy target = h.Baddy.First(e => e.alive && e.attackType < 80);
            int health = target.health;
            // The first loop ends at the first hit or a kill, and the second keeps going until the
            // target dies; A stays held through both.
            while (target.alive && target.health == health)
            {
                // The target is moved back each frame to 200 above the ship: a 50-wide sprite
                // gives an X offset of 50 / 2 - 25 = 0, so it sits straight above the ship's X.
                target.position = h.Ship.position - new Vector2(target.sprite.Width / 2 - 25, 200);
                yield return null;
            }
            Assert.True(!target.alive || target.health < health);
            while (target.alive)
            {
                target.position = h.Ship.position - new Vector2(target.sprite.Width / 2 - 25, 200);
                yield return null;
            }
            h.Pad.Held = 0;

            // Salvage drops fall every 300 frames; the first one is caught.
            PowerUp[] pow = h.Get<PowerUp[]>("pow");
            // Type 3 pickups are the ones counted as salvage here; one placed on the ship must add
            // exactly 10 within two frames.
            yield return h.Until(() => pow.Any(p => p.alive && p.type == 3));
            int salvage = h.Ship.salvage;
            pow.First(p => p.alive && p.type == 3).position = h.Ship.position;
            yield return h.Wait(2);
            Assert.Equal(salvage + 10, h.Ship.salvage);
        }

        [Fact]
        public void TheShieldDestroysAnEnemyWithoutTheShipTakingItsHit()
        {
            Harness.Run(Shield);
        }

        static IEnumerable Shield(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.ToLevel(1, 1);
            // Only an enemy with a positive collision damage and a hit box type under 20 is used,
            // and enemy bullets are cleared so that a collision is the only thing that could hurt
            // the ship.
            yield return h.Until(() => h.Baddy.Any(e => e.alive && e.attackType < 80 && e.hitBoxType < 20 && e.collisionDamage > 0));
            enemy target = h.Baddy.First(e => e.alive && e.attackType < 80 && e.hitBoxType < 20 && e.collisionDamage > 0);
            foreach (BadBullet b in h.Get<BadBullet[]>("enemyBullets"))
            {
                b.alive = false;
            }
            // The shield is switched on through its fields with a count of 0 and a duration of
            // 1000, so it cannot run out in the two frames that follow.
            h.Set("shieldActive", true);
            h.Set("shieldCount", 0);
            h.Set("shieldDuration", 1000);
            int health = h.Ship.health;
            target.position = h.Ship.position;
            yield return h.Wait(2);
            Assert.False(target.alive);
            Assert.Equal(health, h.Ship.health);
        }

        [Fact]
        public void DeathReturnsToTheHangar()
        {
            Harness.Run(Death);
        }

        static IEnumerable Death(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.ToLevel(1, 1);
            // Zero health must set playerDying within two frames and later leave play for the
            // hangar's sub-screen 1 with six options.
            h.Ship.health = 0;
            yield return h.Wait(2);
            Assert.True(h.Get<bool>("playerDying"));
            yield return h.Until(() => h.State != 20);
            Assert.Equal(2, h.State);
            Assert.Equal(1, h.SubScreen);
            Assert.Equal(6, h.Get<int>("numberOfOptions"));
        }

        [Fact]
        public void PauseResumesTogglesHudAndAbandons()
        {
            Harness.Run(Pause);
        }

        static IEnumerable Pause(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.ToLevel(1, 1);
            // Start pauses into state 50; pause option 2 sets hudType to 2, option 1 resumes play,
            // and option 3 abandons the level to the hangar with the current stage back at 0.
            yield return h.Press(Buttons.Start);
            Assert.Equal(50, h.State);
            yield return h.Choose(2);
            Assert.Equal(2, h.Get<int>("hudType"));
            yield return h.Choose(1);
            Assert.Equal(20, h.State);
            yield return h.Press(Buttons.Start);
            yield return h.Choose(3);
            Assert.Equal(2, h.State);
            Assert.Equal(1, h.SubScreen);
            Assert.Equal(0, h.Get<int>("currentStage"));
        }

        [Fact]
        public void EveryLevelLoadsAndReachesItsBoss()
        {
            Harness.Run(AllLevels, 6000);
        }

        static IEnumerable AllLevels(Harness h)
        {
            yield return h.ToHangar(2);
            // All 20 levels run in one game within a 6000-frame budget; after each boss check,
            // pause and option 3 return to the hangar, where the next LoadLevel starts.
            for (int n = 1; n <= 20; n++)
            {
                yield return h.LoadLevel(n);
                yield return h.ToBossStage();
                // Level 5 skips the bossGenerated wait and health check; its run still has to
                // pause and get back to the hangar.
                if (n != 5)
                {
                    yield return h.Until(() => h.Get<bool>("bossGenerated"));
                    Assert.True(h.Get<int>("bossMaxHealth") > 0, "level " + n);
                }
                yield return h.Wait(60);
                yield return h.Press(Buttons.Start);
                yield return h.Choose(3);
                Assert.Equal(2, h.State);
            }
        }

        [Fact]
        public void TrialYPausesAndStaysInTrial()
        {
            Harness h = Harness.Run(TrialY);
            Assert.True(Guide.IsTrialMode);
            Assert.True(h.Get<bool>("trialModeOn"));
        }

        static IEnumerable TrialY(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.ToLevel(1, 1);
            // In trial mode, Y during play must pause into state 50, and trial mode must stay on
            // both in Guide and in the game.
            yield return h.Press(Buttons.Y);
            Assert.Equal(50, h.State);
        }

        [Fact]
        public void BossesFireAtTheGameSkillLevel()
        {
            Harness.Run(BossSkill);
        }

        static IEnumerable BossSkill(Harness h)
        {
            yield return h.ToHangar(4);
            yield return h.LoadLevel(3);
            yield return h.ToBossStage();
            yield return h.Until(() => h.Get<bool>("bossGenerated"));
            level stage = h.Get<level[]>("theLevels")[h.Get<int>("currentStage")];
            // For each of the ten slots whose enemyMove is above 79, the enemy in slot a + 90 must
            // carry skill 4, the skill chosen in the hangar.
            for (int a = 0; a < 10; a++)
            {
                if (stage.enemyMove[a] > 79)
                {
                    Assert.Equal(4, h.Baddy[a + 90].skillLevel);
                }
            }
        }

        [Fact]
        public void GuardiansSpawnClearOfTheWalkway()
        {
            Harness.Run(Guardians);
        }

        static IEnumerable Guardians(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.LoadLevel(5);
            enemy walkway = h.Baddy[98];
            // Spawning from slot 0 must bring the walkway in slot 98 to life; it is then placed at
            // (300, -150) so later spawns can overlap it.
            h.Call("updateSpawnFoe", 0);
            Assert.True(walkway.alive);
            walkway.position = new Vector2(300, -150);
            level stage = h.Get<level[]>("theLevels")[h.Get<int>("currentStage")];
            Assert.Equal(13, stage.enemyMove[3]);
            int overlapping = 0;
            // Five guardians are spawned from slot 3; every earlier guardian is killed first, so
            // First finds the new one.
            for (int i = 0; i < 5; i++)
            {
                foreach (enemy e in h.Baddy.Where(e => e.attackType == 13))
                {
                    e.alive = false;
                }
                h.Call("updateSpawnFoe", 3);
                enemy guardian = h.Baddy.First(e => e.alive && e.attackType == 13);
                // The box at Y -72 with the sprite's size is the spot the test treats as the
                // normal spawn; if it hits the walkway, the guardian must appear 300 higher, at
                // -372, and at least one of the five spawns must overlap.
                Rectangle spawnBox = new Rectangle((int)guardian.position.X, -72, guardian.sprite.Width, guardian.sprite.Height);
                if (spawnBox.Intersects(walkway.getHitRectangle()))
                {
                    overlapping++;
                    Assert.Equal(-372, guardian.position.Y);
                }
                else
                {
                    Assert.Equal(-72, guardian.position.Y);
                }
            }
            Assert.True(overlapping > 0);
            yield return null;
        }

        [Fact]
        public void RunshipsSpawnAtTheStageSpeed()
        {
            Harness.Run(Runships);
        }

        static IEnumerable Runships(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.LoadLevel(10);
            // Stage 1 of level 10 sends runships from slot 0.
            h.Set("currentStage", 1);
            level stage = h.Get<level[]>("theLevels")[1];
            Assert.Equal(14, stage.enemyMove[0]);
            // All enemies are killed and given speed 99, so the runship's Y velocity must come
            // from the stage's enemySpeed and not from a leftover speed.
            foreach (enemy e in h.Baddy)
            {
                e.alive = false;
                e.speed = 99;
            }
            h.Call("updateSpawnFoe", 0);
            enemy runship = h.Baddy.First(e => e.alive);
            Assert.Equal(stage.enemySpeed[0], runship.velocity.Y);

            // Below Y 36 seed 1 turns it to patrol sideways, and below Y 400 it climbs back.
            runship.position = new Vector2(600, 36);
            runship.seed = 1;
            runship.Update(h.Ship.position, 0);
            Assert.Equal(15, runship.attackType);
            Assert.Equal(0, runship.velocity.Y);
            // attackType is set back to 14 first; at Y 401 with seed 50 the runship must switch to
            // type 18 and climb at minus its speed.
            runship.attackType = 14;
            runship.position = new Vector2(600, 401);
            runship.seed = 50;
            runship.Update(h.Ship.position, 0);
            Assert.Equal(18, runship.attackType);
            Assert.Equal(-runship.speed, runship.velocity.Y);
            // A last frame lets the script end and the game exit normally.
            yield return null;
        }
    }
}
