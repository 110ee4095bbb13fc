/*
 * Turns a stage's enemy table into live bosses and fills table entries with preset regular foes
 * whose stats scale with skillLevel. updateBossGeneration reads the parallel arrays of
 * theLevels[currentStage] for entries 0 to 9. Each entry whose move code is above 79 is spawned
 * into baddy slot 90 plus its index, with a start position and setup chosen by that code, and boss
 * music starts. It then sets bossGenerated. Each Spawn method writes one entry of a given stage,
 * computing every value from skillLevel at call time and marking it active, so skillLevel must be
 * set before these calls.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using EasyStorage;

namespace ETMD_NEW {
    public partial class Game1 : Game {

        /// <summary>
        /// Makes a single pass over the entries and spawns every boss it finds at once. Entry a
        /// maps to baddy[a + 90], so the ten entries use slots 90 through 99. A second call runs
        /// Spawn again on the same slots.
        /// </summary>
        public void updateBossGeneration ()
        {
            // The bound of 10 means only entries 0 to 9 can become bosses here. An entry at index
            // 10 or later with a high move code is never spawned by this method.
            for (int a = 0; a < 10; a++)
            {
                // Any code of 80 or more passes this test, but only the exact codes tested below
                // spawn anything. A code such as 80 or 83 still gets skillLevel written to its
                // slot and is then left unspawned. Each test is an equality check on a distinct
                // value, so at most one branch runs per entry.
                if (theLevels[currentStage].enemyMove[a] > 79)
                {
                    // Boss fire rates are set by the game's skill level.
                    baddy[a + 90].skillLevel = skillLevel;

                    // G Woo Boss

                    if (theLevels[currentStage].enemyMove[a] == 81)
                    {
                        // Code 81 starts at (100, -500). Every argument after the sprite comes
                        // from the same entry a of the current stage, and the sprite is the
                        // baddySprites element that enemySprite[a] indexes.
                        baddy[a + 90].Spawn(new Vector2(100, -500), new Vector2(2.0f, 1.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                            theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                            theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        // This runs once for each matching entry, so a stage with two boss entries
                        // calls playBossMusic twice in the same pass.
                        musicController.playBossMusic();
                        // bossMaxHealth is a single shared field, so when several boss entries set
                        // it, the one with the highest index wins. It is read after Spawn, so it
                        // holds the slot's health as Spawn leaves it rather than an earlier value.
                        bossMaxHealth = baddy[a + 90].health;
                        // This is set on the slot after Spawn has run. Codes that never set it,
                        // such as 88, 90 and 100, keep whatever value the slot already had.
                        baddy[a + 90].specialDetection = true;
                    }

                    if (theLevels[currentStage].enemyMove[a] == 82)
                    {
                        // Code 82 uses the same start position and motion values as 81. The only
                        // difference is the altSprite assignment that follows Spawn.
                        baddy[a + 90].Spawn(new Vector2(100, -500), new Vector2(2.0f, 1.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                            theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                            theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        // The same anSprite is also given to code 95, so 82 and 95 set up their
                        // slots identically apart from the move code that Spawn receives.
                        baddy[a + 90].altSprite = anSprite;
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                    }


                    // Ship

                    if (theLevels[currentStage].enemyMove[a] == 88)
                    {
                        // Code 88 is the only boss here with a negative X and a Y of 0, passing
                        // Vector2(3, 0) and 3.0f. It records bossMaxHealth but leaves
                        // specialDetection untouched.
                        baddy[a + 90].Spawn(new Vector2(-400, 0), new Vector2(3.0f, 0.0f), 3.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                            theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                            theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                    }

                    // Militor

                    if (theLevels[currentStage].enemyMove[a] == 90)
                    {
                        // Codes 90, 91 and 92 share a Y of -700 and differ in X: 500 here, then
                        // 300 and 700. A stage that lists all three gets three bosses spread
                        // across the same row.
                        baddy[a + 90].Spawn(new Vector2(500, -700), new Vector2(2.0f, 1.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                            theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                            theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                    }

                    // Unlike 90, codes 91 and 92 do not set bossMaxHealth. It keeps the value from
                    // an earlier entry in this loop or from an earlier call, so with 90, 91 and 92
                    // together it reflects 90 only.
                    if (theLevels[currentStage].enemyMove[a] == 91)
                    {
                        baddy[a + 90].Spawn(new Vector2(300, -700), new Vector2(2.0f, 1.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                                theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                                theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        // random.Next(100) gives 0 to 99, so specialCount is a multiple of 10 from
                        // 0 to 990. For example, a draw of 37 gives 370. Codes 91 and 92 each draw
                        // separately, so two such slots usually start with different counts.
                        baddy[a + 90].specialCount = random.Next(100) * 10;
                    }

                    if (theLevels[currentStage].enemyMove[a] == 92)
                    {
                        baddy[a + 90].Spawn(new Vector2(700, -700), new Vector2(2.0f, 1.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                                theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                                theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        // This is a separate draw from the one for code 91, taken only when this
                        // branch runs.
                        baddy[a + 90].specialCount = random.Next(100) * 10;
                    }

                    // Annihilator

                    if (theLevels[currentStage].enemyMove[a] == 95)
                    {
                        // Apart from its move code, code 95 repeats code 82 exactly: same start,
                        // same Vector2(2, 1) and 2.0f, altSprite, boss music, bossMaxHealth and
                        // specialDetection.
                        baddy[a + 90].Spawn(new Vector2(100, -500), new Vector2(2.0f, 1.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                            theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                            theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        baddy[a + 90].altSprite = anSprite;
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                    }

                    // Code 100 uses the common start (100, -500) but does not set
                    // specialDetection. Instead it sets the shared bossCharge8 counter.
                    if (theLevels[currentStage].enemyMove[a] == 100)
                    {
                        baddy[a + 90].Spawn(new Vector2(100, -500), new Vector2(2.0f, 1.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                    theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                    theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        // bossCharge8 is a single field, not per slot. Each spawn of code 100
                        // resets it to 600, whichever slot the entry sits in.
                        bossCharge8 = 600;
                    }


                    // R.S.C. Cruiser

                    if (theLevels[currentStage].enemyMove[a] == 101)
                    {
                        // Code 101 passes the same position and motion values as 81, so the two
                        // differ only in the move code and table data that Spawn receives.
                        baddy[a + 90].Spawn(new Vector2(100, -500), new Vector2(2.0f, 1.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                            theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                            theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                    }

                    if (theLevels[currentStage].enemyMove[a] == 102)
                    {
                        // Code 102 keeps the (100, -500) start but passes larger values,
                        // Vector2(5, 3) and 5.0f, where most bosses here pass (2, 1) and 2.0f.
                        baddy[a + 90].Spawn(new Vector2(100, -500), new Vector2(5.0f, 3.0f), 5.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                           theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                           theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                    }


                    if (theLevels[currentStage].enemyMove[a] == 103)
                    {
                        // The X of 300 passed here is overwritten right after Spawn. The Vector2
                        // has an X of 0, unlike every other boss except 110 and 115.
                        baddy[a + 90].Spawn(new Vector2(300, -500), new Vector2(0.0f, 5.0f), 5.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                           theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                           theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                        // This overrides the X of 300 passed to Spawn, so it has to come after
                        // Spawn. random.Next(900) gives 0 to 899, so X lands anywhere from 101
                        // to 1000.
                        baddy[a + 90].position.X = random.Next(900) + 101;
                    }

                    // Automaton

                    if (theLevels[currentStage].enemyMove[a] == 107)
                    {
                        // Code 107 starts at (550, -720). It is the only boss whose float
                        // argument, 1.0f, is smaller than both Vector2 components.
                        baddy[a + 90].Spawn(new Vector2(550, -720), new Vector2(5.0f, 2.0f), 1.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                           theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                           theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                    }

                    // Imperator

                    if (theLevels[currentStage].enemyMove[a] == 108)
                    {
                        // Code 108 passes Vector2(10, 2), the largest X component among the
                        // bosses, with the common 2.0f.
                        baddy[a + 90].Spawn(new Vector2(100, -500), new Vector2(10.0f, 2.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                           theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                           theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                    }

                    // AktarKem Demon

                    if (theLevels[currentStage].enemyMove[a] == 109)
                    {
                        // Code 109 swaps the usual order, passing Vector2(1, 2) where most pass
                        // (2, 1).
                        baddy[a + 90].Spawn(new Vector2(100, -500), new Vector2(1.0f, 2.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                           theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                           theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                    }

                    // The Orb

                    if (theLevels[currentStage].enemyMove[a] == 110)
                    {
                        // Code 110 passes a zero Vector2 and starts nearer the top, at Y -400.
                        baddy[a + 90].Spawn(new Vector2(100, -400), new Vector2(0.0f, 0.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                           theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                           theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        // This is the only branch that clears specialDetection explicitly. A slot
                        // reused from an earlier boss therefore does not carry a true value into
                        // this one.
                        baddy[a + 90].specialDetection = false;
                    }

                    // Dog Guard

                    if (theLevels[currentStage].enemyMove[a] == 111)
                    {
                        // Code 111 shares the (100, -400) start with 110 but passes Vector2(2, 2).
                        baddy[a + 90].Spawn(new Vector2(100, -400), new Vector2(2.0f, 2.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                           theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                           theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                        // Here specialCount is a fixed 700, unlike the random 0 to 990 that codes
                        // 91 and 92 draw.
                        baddy[a + 90].specialCount = 700;
                    }

                    // Moguls

                    if (theLevels[currentStage].enemyMove[a] == 115)
                    {
                        // Code 115 starts at X 0, Y -720, passing Vector2(0, 1) and 2.0f.
                        baddy[a + 90].Spawn(new Vector2(0, -720), new Vector2(0.0f, 1.0f), 2.0f, baddySprites[theLevels[currentStage].enemySprite[a]],
                           theLevels[currentStage].enemyHealth[a], theLevels[currentStage].enemyMove[a], theLevels[currentStage].enemyHitType[a], theLevels[currentStage].enemyColDam[a],
                           theLevels[currentStage].enemyShootType[a], theLevels[currentStage].enemyShootRate[a], theLevels[currentStage].enemyPoints[a]);
                        musicController.playBossMusic();
                        bossMaxHealth = baddy[a + 90].health;
                        baddy[a + 90].specialDetection = true;
                    }
                }
            }
            // This is set after the loop whether or not any entry qualified, so a stage with no
            // code above 79 is still marked as generated.
            bossGenerated = true;
        }

        /// <summary>
        /// Writes entry enNum of theLevels[stage] for any stage, not only the current one. Values
        /// are fixed when this runs, so a later change to skillLevel does not update them. At skill
        /// 3 this gives a frequency of 80, health 15, collision damage 30 and speed 4. The move
        /// code 1, like every move code these Spawn methods set, is below 80, so
        /// updateBossGeneration never treats these entries as bosses.
        /// </summary>
        public void SpawnKamikaze (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            // 110 minus 10 per level gives 100 at skill 1 and 80 at skill 3, and reaches 0 at
            // skill 11.
            theLevels[stage].enemyFrequency[enNum] = 110 - (skillLevel * 10);
            theLevels[stage].enemyHealth[enNum] = 5 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 1;
            theLevels[stage].enemyPoints[enNum] = 10;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 4;
            // Speed stays 4 up to skill 3, then becomes 1 plus the level: 5 at skill 4 and 6 at
            // skill 5.
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 1 + skillLevel; }
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemyShootRate[enNum] = 0;
            // Every Spawn method in this file sets enemyActive as its last write, after the
            // entry's other values.
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// The shoot rate is a fixed 90 that does not scale with skill, while shoot type is 0. At
        /// skill 3 the frequency is 100, health 60 and collision damage 30.
        /// </summary>
        public void SpawnMini18 (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            // 160 minus 20 per level falls twice as fast as the kamikaze interval and reaches 0 at
            // skill 8.
            theLevels[stage].enemyFrequency[enNum] = 160 - (skillLevel * 20);
            theLevels[stage].enemyHealth[enNum] = 20 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 28;
            theLevels[stage].enemyPoints[enNum] = 30;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 5;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemyShootRate[enNum] = 90;
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Shares the kamikaze interval and move code 1 but has four times the health per level
        /// (20) and 30 points. At skill 3 that is health 60.
        /// </summary>
        public void SpawnMetalKam (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 110 - (skillLevel * 10);
            theLevels[stage].enemyHealth[enNum] = 20 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 1;
            theLevels[stage].enemyPoints[enNum] = 30;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 4.5f;
            // The speed is a fixed step from 4.5 to 5.5 above skill 3, not tied to the level as in
            // SpawnKamikaze.
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 5.5f; }
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// The interval is 20 longer than the plain kamikaze's, so skill 3 gives 100. Speed stays
        /// at 3 for every level.
        /// </summary>
        public void SpawnBlueKamikaze (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 130 - (skillLevel * 10);
            theLevels[stage].enemyHealth[enNum] = 15 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 1;
            theLevels[stage].enemyPoints[enNum] = 10;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 3;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// The only move-code-1 foe here that shoots: shoot type 7 at a rate of 100 less 10 per
        /// level, so 70 at skill 3. It is worth 100 points and deals 25 per level on collision.
        /// </summary>
        public void SpawnRedKamikaze (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 110 - (skillLevel * 10);
            theLevels[stage].enemyHealth[enNum] = 25 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 1;
            theLevels[stage].enemyPoints[enNum] = 100;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 25 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            // Above skill 3 the speed equals the level, so skill 4 gives 4, double the base of 2.
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = skillLevel; }
            theLevels[stage].enemyShootType[enNum] = 7;
            theLevels[stage].enemyShootRate[enNum] = 100 - (skillLevel * 10);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Uses hit type 2 and move code 2 and ends with shoot type 1. At skill 3 the interval is
        /// 100 and the health 45.
        /// </summary>
        public void SpawnUfo (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 130 - (skillLevel * 10);
            theLevels[stage].enemyHealth[enNum] = 15 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 2;
            theLevels[stage].enemyPoints[enNum] = 20;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 3; }
            theLevels[stage].enemyShootType[enNum] = 1;
            // 180 minus 20 per level gives 120 at skill 3 and reaches 0 at skill 9. The same
            // formula appears in SpawnSphere, SpawnUfo2, SpawnJelly and SpawnSpeeder.
            theLevels[stage].enemyShootRate[enNum] = 180 - (skillLevel * 20);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// The interval of 9999999 is far larger than any other interval set here. The move code -1
        /// is the only negative one. Speed has no skill bump.
        /// </summary>
        public void SpawnSphere (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 10 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = -1;
            theLevels[stage].enemyPoints[enNum] = 10;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            theLevels[stage].enemyShootType[enNum] = 1;
            theLevels[stage].enemyShootRate[enNum] = 180 - (skillLevel * 20);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Move code 25 with speed 6, or 8 above skill 3. Shoot rate is 90 less 10 per level, so 60
        /// at skill 3.
        /// </summary>
        public void SpawnSwoop (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 130 - (skillLevel * 10);
            theLevels[stage].enemyHealth[enNum] = 5 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 25;
            theLevels[stage].enemyPoints[enNum] = 20;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 6;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 8; }
            theLevels[stage].enemyShootType[enNum] = 1;
            theLevels[stage].enemyShootRate[enNum] = 90 - (skillLevel * 10);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// The interval is 97 less 7 per level, so 90 at skill 1 and 76 at skill 3. Health is 30
        /// and collision damage 20 per level, compared with 15 and 10 for SpawnUfo.
        /// </summary>
        public void SpawnSuperUfo (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 97 - (skillLevel * 7);
            theLevels[stage].enemyHealth[enNum] = 30 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 2;
            theLevels[stage].enemyPoints[enNum] = 20;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 20 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 3;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 4; }
            theLevels[stage].enemyShootType[enNum] = 1;
            theLevels[stage].enemyShootRate[enNum] = 90 - (skillLevel * 10);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Uses shoot type 12 with a rate of 70 less 8 per level, so 46 at skill 3. Health is 40
        /// per level and it is worth 30 points.
        /// </summary>
        public void SpawnGoldUfo (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 97 - (skillLevel * 7);
            theLevels[stage].enemyHealth[enNum] = 40 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 2;
            theLevels[stage].enemyPoints[enNum] = 30;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 20 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2.5f;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 3.5f; }
            theLevels[stage].enemyShootType[enNum] = 12;
            theLevels[stage].enemyShootRate[enNum] = 70 - (skillLevel * 8);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Identical to SpawnSuperUfo except for move code 27 in place of 2.
        /// </summary>
        public void SpawnSuperUfo2 (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 97 - (skillLevel * 7);
            theLevels[stage].enemyHealth[enNum] = 30 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 27;
            theLevels[stage].enemyPoints[enNum] = 20;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 20 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 3;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 4; }
            theLevels[stage].enemyShootType[enNum] = 1;
            theLevels[stage].enemyShootRate[enNum] = 90 - (skillLevel * 10);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Identical to SpawnUfo except for move code 27 in place of 2.
        /// </summary>
        public void SpawnUfo2 (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 130 - (skillLevel * 10);
            theLevels[stage].enemyHealth[enNum] = 15 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 27;
            theLevels[stage].enemyPoints[enNum] = 20;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 3; }
            theLevels[stage].enemyShootType[enNum] = 1;
            theLevels[stage].enemyShootRate[enNum] = 180 - (skillLevel * 20);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Identical to SpawnGoldUfo except for move code 27 in place of 2.
        /// </summary>
        public void SpawnGoldUfo2 (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 97 - (skillLevel * 7);
            theLevels[stage].enemyHealth[enNum] = 40 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 27;
            theLevels[stage].enemyPoints[enNum] = 30;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 20 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2.5f;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 3.5f; }
            theLevels[stage].enemyShootType[enNum] = 12;
            // The rate is 70, less 8 per skill level.
            theLevels[stage].enemyShootRate[enNum] = 70 - (skillLevel * 8);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// The only method here that changes enemySpawn with skill.
        /// </summary>
        public void SpawnJelly (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 130 - (skillLevel * 10);
            theLevels[stage].enemyHealth[enNum] = 5 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 5;
            theLevels[stage].enemyPoints[enNum] = 20;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            // Above skill 3, enemySpawn goes from 1 to 2 while speed goes from 2 to 3, so both
            // change at the same threshold.
            if (skillLevel > 3) { theLevels[stage].enemySpawn[enNum] = 2; }
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 3; }
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemyShootRate[enNum] = 180 - (skillLevel * 20);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Move code 6 and worth 10 points; otherwise its interval, health, speed and shooting
        /// match SpawnUfo's formulas.
        /// </summary>
        public void SpawnSpeeder (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 130 - (skillLevel * 10);
            theLevels[stage].enemyHealth[enNum] = 5 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 6;
            theLevels[stage].enemyPoints[enNum] = 10;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 3; }
            theLevels[stage].enemyShootType[enNum] = 1;
            theLevels[stage].enemyShootRate[enNum] = 180 - (skillLevel * 20);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// This method never writes enemyShootType or enemyShootRate, so entry enNum keeps whatever
        /// values those arrays already held.
        /// </summary>
        public void SpawnRaider (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            // 32 less 2 per level is the shortest interval set here: 30 at skill 1 and 26 at skill
            // 3.
            theLevels[stage].enemyFrequency[enNum] = 32 - (skillLevel * 2);
            theLevels[stage].enemyHealth[enNum] = 5 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 24;
            theLevels[stage].enemyPoints[enNum] = 20;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 6;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 8; }
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Move code 21, with collision damage of 15 per level and 30 points. Shoot rate is 90 less
        /// 10 per level, as in SpawnSwoop.
        /// </summary>
        public void SpawnFireShip (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            // The interval is 70 less 5 per skill level.
            theLevels[stage].enemyFrequency[enNum] = 70 - (skillLevel * 5);
            theLevels[stage].enemyHealth[enNum] = 10 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 21;
            theLevels[stage].enemyPoints[enNum] = 30;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 15 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            if (skillLevel > 3) { theLevels[stage].enemySpeed[enNum] = 3; }
            theLevels[stage].enemyShootType[enNum] = 1;
            theLevels[stage].enemyShootRate[enNum] = 90 - (skillLevel * 10);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// The highest health here at 200 per level, so 600 at skill 3. Shoot type and rate are
        /// both 0.
        /// </summary>
        public void SpawnAsteroid (int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            // 195 less 15 per level gives 150 at skill 3 and reaches 0 at skill 13.
            theLevels[stage].enemyFrequency[enNum] = 195 - (skillLevel * 15);
            theLevels[stage].enemyHealth[enNum] = 200 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 4;
            theLevels[stage].enemyPoints[enNum] = 20;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 15 * skillLevel;
            // Speed rises with every level and has no cap: 5 at skill 1 and 7 at skill 3.
            theLevels[stage].enemySpeed[enNum] = 4 + skillLevel;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }
    }
}
