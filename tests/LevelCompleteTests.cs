/*
 * Plays levels to their end in the full version and checks what completing one records. BeatLevel
 * loads a level, skips to its boss stage, drops the boss to 1 health and holds fire until play
 * ends, while TakePrizes presses A through the prize screens. Each test adds its own setup before
 * or between these steps, then checks the completed level, unlocked sector, beaten skill, salvage,
 * trial state or title music. FullVersion gives every test a fresh save folder and restores trial
 * mode when it is disposed.
 */
using System.Collections;
using ETMD_NEW;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace Tests
{
    public class LevelCompleteTests : FullVersion
    {
        /// <summary>From the hangar: plays the level's boss stage and shoots the boss, whose
        /// health is lowered, until the level is complete.</summary>
        static IEnumerable BeatLevel(Harness h, int number)
        {
            yield return h.LoadLevel(number);
            yield return h.ToBossStage();
            yield return h.Until(() => h.Get<bool>("bossGenerated"));
            // The boss is read from slot 90 of the enemy array once bossGenerated is set;
            // BossSkill also reads boss parts from slots 90 and up.
            enemy boss = h.Baddy[90];
            boss.health = 1;
            h.Pad.Held = Buttons.A;
            // State 20 is play, so the loop holds fire until the level ends one way or another.
            while (h.State == 20)
            {
                // Health is refilled every frame so enemy fire cannot end the run, and the ship is
                // kept under the boss: a boss at X 100 that is 200 wide puts the ship at 100 + 100
                // - 25 = 175.
                h.Ship.health = h.Ship.maxHealth;
                h.Ship.position.X = boss.position.X + boss.sprite.Width / 2 - 25;
                yield return null;
            }
            h.Pad.Held = 0;
        }

        /// <summary>Takes each prize with A until the prize screens are left.</summary>
        static IEnumerable TakePrizes(Harness h)
        {
            // Waiting for state 5 first keeps a press from landing before the prize screens
            // appear; the loop then presses until the state is neither 4 nor 5.
            yield return h.Until(() => h.State == 5);
            while (h.State == 4 || h.State == 5)
            {
                yield return h.Press(Buttons.A);
            }
        }

        static bool TitleSongPlays(Harness h)
        {
            // Both fields are private, so they are read by reflection, and the song is compared by
            // reference with the one MediaPlayer has active.
            object music = h.Get<object>("musicController");
            return MediaPlayer.Queue.ActiveSong == Harness.Member<Song>(music, "titleMusic");
        }

        [Fact]
        public void BeatingTheBossGivesPrizesAndRecordsTheLevel()
        {
            // The 3000-frame budget, double the default, leaves room for the boss fight and the
            // prize screens.
            Harness h = Harness.Run(g => Level1(g), 3000);
            Assert.True(h.Ship.levelCompleted[1]);
            Assert.Equal(2, h.State);
            Assert.Equal(1, h.SubScreen);
            Assert.True(TitleSongPlays(h));
        }

        static IEnumerable Level1(Harness h)
        {
            yield return h.ToHangar(1);
            // A type-5 sidearm picks the prize kind by its damage; 10 names none, so the roll
            // stands.
            h.Ship.zSideType[h.Ship.chosenSid] = 5;
            h.Ship.zSideDam[h.Ship.chosenSid] = 10;
            yield return BeatLevel(h, 1);
            Assert.Equal(4, h.State);
            // Three prizes are expected once level 1 is beaten.
            Assert.Equal(3, h.Get<int>("numPrizes"));
            yield return TakePrizes(h);
        }

        [Fact]
        public void TheLastQuadrantOfASectorUnlocksTheNextSector()
        {
            Harness h = Harness.Run(g => LastQuadrant(g), 3000);
            Assert.True(h.Ship.unlockSector2[2]);
            Assert.False(h.Ship.unlockSector3[2]);
            Assert.Equal(2, h.State);
        }

        static IEnumerable LastQuadrant(Harness h)
        {
            yield return h.ToHangar(2);
            // With quadrants 21 to 23 marked completed before level 4 is beaten, the test expects
            // entry 2 of unlockSector2, the same number as the skill chosen, to be set and entry 2
            // of unlockSector3 to stay clear.
            for (int i = 21; i <= 23; i++)
            {
                h.Ship.levelCompleted[i] = true;
            }
            yield return BeatLevel(h, 4);
            yield return TakePrizes(h);
        }

        [Fact]
        public void TheLastLevelOfASkillGivesTheCongratulationsAndSalvage()
        {
            Harness.Run(g => LastLevel(g), 3000);
        }

        static IEnumerable LastLevel(Harness h)
        {
            yield return h.ToHangar(1);
            // Levels 17 to 19 are marked completed, so beating level 20 should lead to state 70
            // and a beaten skill 1, and the A press there must add exactly 2000 salvage before
            // returning to the hangar.
            for (int i = 17; i <= 19; i++)
            {
                h.Ship.levelCompleted[i] = true;
            }
            yield return BeatLevel(h, 20);
            yield return TakePrizes(h);
            Assert.Equal(70, h.State);
            Assert.True(h.Ship.skillBeaten[1]);
            int salvage = h.Ship.salvage;
            yield return h.Press(Buttons.A);
            Assert.Equal(salvage + 2000, h.Ship.salvage);
            Assert.Equal(2, h.State);
        }

        [Fact]
        public void TrialGoesToTheSplashAndYLeavesItInTrial()
        {
            // FullVersion's constructor turned trial mode off, so this test turns it back on;
            // Dispose sets it to true again either way.
            Guide.SimulateTrialMode = true;
            Harness h = Harness.Run(g => TrialSplash(g), 3000);
            Assert.Equal(2, h.State);
            Assert.False(h.Ship.levelCompleted[1]);
        }

        static IEnumerable TrialSplash(Harness h)
        {
            yield return h.ToHangar(1);
            yield return BeatLevel(h, 1);
            yield return TakePrizes(h);
            Assert.Equal(60, h.State);
            // Y on state 60 must leave the game there and in trial, because ShowMarketplace does
            // nothing; A then leaves the screen.
            yield return h.Press(Buttons.Y);
            Assert.Equal(60, h.State);
            Assert.True(Guide.IsTrialMode);
            Assert.True(h.Get<bool>("trialModeOn"));
            yield return h.Press(Buttons.A);
        }

        [Fact]
        public void AnEngineTakenAsTheLastPrizeStillRecordsTheLevel()
        {
            Harness h = Harness.Run(g => EngineLast(g), 3000);
            Assert.Equal(5, h.Ship.maxSpeed);
            Assert.True(h.Ship.levelCompleted[1]);
            Assert.Equal(2, h.State);
            Assert.True(TitleSongPlays(h));
        }

        static IEnumerable EngineLast(Harness h)
        {
            yield return h.ToHangar(1);
            yield return BeatLevel(h, 1);
            // Holding A until numPrizes drops to the loop count takes one prize per pass, 2 then
            // 1, so exactly one prize remains for the engine.
            for (int left = 2; left > 0; left--)
            {
                yield return h.Until(() => h.State == 5);
                h.Pad.Held = Buttons.A;
                yield return h.Until(() => h.Get<int>("numPrizes") == left);
                h.Pad.Held = 0;
            }
            // The last prize is rolled as an engine, faster than the ship's: level 1's prize
            // budget buys 5.
            h.Ship.maxSpeed = 4;
            h.Set("prizeType", 2);
            yield return h.Wait(3);
            yield return h.Until(() => h.State == 5);
            // Sub-screen 2 is expected once the prize is rolled as an engine, and A takes it,
            // raising maxSpeed from 4 to 5.
            Assert.Equal(2, h.SubScreen);
            yield return h.Press(Buttons.A);
        }

        [Fact]
        public void ResetClearsBeatenSkills()
        {
            Harness h = Harness.Run(g => NewPlayer(g));
            Assert.False(h.Ship.skillBeaten[1]);
        }

        static IEnumerable NewPlayer(Harness h)
        {
            yield return h.ToTitle();
            // Setting skillBeaten after the title is reached but before the main menu makes the
            // test check that reaching the main menu clears it.
            h.Ship.skillBeaten[1] = true;
            yield return h.ToMainMenu();
        }
    }
}
