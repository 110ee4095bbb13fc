/*
 * Records cleared stages and turns finished blocks of stages into sector unlocks and difficulty
 * completions. It also runs the prize screen that follows a cleared stage, clears the live play
 * field, and builds the stage tables for the first two sectors. prizeItemFound spends one prize on
 * each fresh A press. When no prizes remain, it either sends a trial player back to the splash
 * screen or calls lockLevelCheck, which marks the stage in ship1.levelCompleted and may switch
 * gameState to GS_COMPLETE. resetState empties the enemy, bullet and effect pools before the
 * splash or weapon-select screen is entered. makeLev1 and makeLev2 each replace theLevels with
 * stages 0 to 17 and set lastStage to the boss stage's index.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace ETMD_NEW
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    /// 
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Marks the stage just played as done, then re-tests every four-stage block for all five
        /// difficulties, not only the one just played. Flags here are only ever set to true, so
        /// calling it again never locks anything that was already open.
        /// </summary>
        public void lockLevelCheck()
        {
            // Each skillLevel owns a block of 20 slots: skill 1 uses 1–20, skill 2 uses 21–40, and
            // so on. For example, skillLevel 2 with levelNumber 5 gives 2*20 + 5 - 20 = 25.
            // skillLevel 5 with levelNumber 20 reaches slot 100, so levelCompleted needs at least
            // 101 entries.
            ship1.levelCompleted[skillLevel * 20 + levelNumber - 20] = true;
                         
            // Within a difficulty, stages 1–4 open sector 2, 5–8 open sector 3, 9–12 open sector 4
            // and 13–16 open sector 5. The index into each unlockSector array is the difficulty,
            // so this first group, slots 1–16, is difficulty 1.
            if (ship1.levelCompleted[1] && ship1.levelCompleted[2] && ship1.levelCompleted[3] && ship1.levelCompleted[4])
            {
                ship1.unlockSector2[1] = true;
            }
            if (ship1.levelCompleted[5] && ship1.levelCompleted[6] && ship1.levelCompleted[7] && ship1.levelCompleted[8])
            {
                ship1.unlockSector3[1] = true;
            }
            if (ship1.levelCompleted[9] && ship1.levelCompleted[10] && ship1.levelCompleted[11] && ship1.levelCompleted[12])
            {
                ship1.unlockSector4[1] = true;
            }
            if (ship1.levelCompleted[13] && ship1.levelCompleted[14] && ship1.levelCompleted[15] && ship1.levelCompleted[16])
            {
                ship1.unlockSector5[1] = true;
            }

            // Difficulty 2 uses the same pattern shifted by 20: slots 21–24 open sector 2, up to
            // 33–36 for sector 5.
            if (ship1.levelCompleted[21] && ship1.levelCompleted[22] && ship1.levelCompleted[23] && ship1.levelCompleted[24])
            {
                ship1.unlockSector2[2] = true;
            }
            if (ship1.levelCompleted[25] && ship1.levelCompleted[26] && ship1.levelCompleted[27] && ship1.levelCompleted[28])
            {
                ship1.unlockSector3[2] = true;
            }
            if (ship1.levelCompleted[29] && ship1.levelCompleted[30] && ship1.levelCompleted[31] && ship1.levelCompleted[32])
            {
                ship1.unlockSector4[2] = true;
            }
            if (ship1.levelCompleted[33] && ship1.levelCompleted[34] && ship1.levelCompleted[35] && ship1.levelCompleted[36])
            {
                ship1.unlockSector5[2] = true;
            }

            // Difficulty 3 uses slots 41–56, again four per sector.
            if (ship1.levelCompleted[41] && ship1.levelCompleted[42] && ship1.levelCompleted[43] && ship1.levelCompleted[44])
            {
                ship1.unlockSector2[3] = true;
            }
            if (ship1.levelCompleted[45] && ship1.levelCompleted[46] && ship1.levelCompleted[47] && ship1.levelCompleted[48])
            {
                ship1.unlockSector3[3] = true;
            }
            if (ship1.levelCompleted[49] && ship1.levelCompleted[50] && ship1.levelCompleted[51] && ship1.levelCompleted[52])
            {
                ship1.unlockSector4[3] = true;
            }
            if (ship1.levelCompleted[53] && ship1.levelCompleted[54] && ship1.levelCompleted[55] && ship1.levelCompleted[56])
            {
                ship1.unlockSector5[3] = true;
            }

            // Difficulty 4 uses slots 61–76.
            if (ship1.levelCompleted[61] && ship1.levelCompleted[62] && ship1.levelCompleted[63] && ship1.levelCompleted[64])
            {
                ship1.unlockSector2[4] = true;
            }
            if (ship1.levelCompleted[65] && ship1.levelCompleted[66] && ship1.levelCompleted[67] && ship1.levelCompleted[68])
            {
                ship1.unlockSector3[4] = true;
            }
            if (ship1.levelCompleted[69] && ship1.levelCompleted[70] && ship1.levelCompleted[71] && ship1.levelCompleted[72])
            {
                ship1.unlockSector4[4] = true;
            }
            if (ship1.levelCompleted[73] && ship1.levelCompleted[74] && ship1.levelCompleted[75] && ship1.levelCompleted[76])
            {
                ship1.unlockSector5[4] = true;
            }

            // Difficulty 5 uses slots 81–96; slots 97–100 are left for its final block below.
            if (ship1.levelCompleted[81] && ship1.levelCompleted[82] && ship1.levelCompleted[83] && ship1.levelCompleted[84])
            {
                ship1.unlockSector2[5] = true;
            }
            if (ship1.levelCompleted[85] && ship1.levelCompleted[86] && ship1.levelCompleted[87] && ship1.levelCompleted[88])
            {
                ship1.unlockSector3[5] = true;
            }
            if (ship1.levelCompleted[89] && ship1.levelCompleted[90] && ship1.levelCompleted[91] && ship1.levelCompleted[92])
            {
                ship1.unlockSector4[5] = true;
            }
            if (ship1.levelCompleted[93] && ship1.levelCompleted[94] && ship1.levelCompleted[95] && ship1.levelCompleted[96])
            {
                ship1.unlockSector5[5] = true;
            }
            //new cabin boy mode unlocked?
            if (!ship1.skillBeaten[1] && ship1.levelCompleted[17] && ship1.levelCompleted[18] && ship1.levelCompleted[19] && ship1.levelCompleted[20])
            {
                // The !skillBeaten guard makes GS_COMPLETE fire only the first time a difficulty's
                // last four stages are all done. Replaying them later leaves gameState alone, so
                // prizeItemFound returns to the menu instead.
                ship1.skillBeaten[1] = true;
                gameState = GS_COMPLETE;
            }
            // Stages 17–20 are the last four of each difficulty, here slots 37–40 for difficulty
            // 2. Each later block repeats the test 20 slots further on, ending at 97–100 for
            // difficulty 5. Several blocks can pass in one call, but each only sets skillBeaten
            // for its own difficulty and the same GS_COMPLETE state.
            if (!ship1.skillBeaten[2] && ship1.levelCompleted[37] && ship1.levelCompleted[38] && ship1.levelCompleted[39] && ship1.levelCompleted[40])
            {
                ship1.skillBeaten[2] = true;
                gameState = GS_COMPLETE;
            }

            if (!ship1.skillBeaten[3] && ship1.levelCompleted[57] && ship1.levelCompleted[58] && ship1.levelCompleted[59] && ship1.levelCompleted[60])
            {
                ship1.skillBeaten[3] = true;
                gameState = GS_COMPLETE;
            }

            if (!ship1.skillBeaten[4] && ship1.levelCompleted[77] && ship1.levelCompleted[78] && ship1.levelCompleted[79] && ship1.levelCompleted[80])
            {
                ship1.skillBeaten[4] = true;
                gameState = GS_COMPLETE;
            }

            if (!ship1.skillBeaten[5] && ship1.levelCompleted[97] && ship1.levelCompleted[98] && ship1.levelCompleted[99] && ship1.levelCompleted[100])
            {
                ship1.skillBeaten[5] = true;
                gameState = GS_COMPLETE;
            }



        }
        /// <summary>
        /// Runs while a prize screen is shown. optionScreenMove handles menu movement first, then a
        /// confirmed choice spends one prize and picks the next state: another prize screen, the
        /// splash screen, weapon selection, or GS_COMPLETE left by lockLevelCheck.
        /// </summary>
        public void prizeItemFound()
        {

            optionScreenMove();
            // Only sub-screens 2 through 6 accept a confirmation. On any other subScreen the
            // method does nothing beyond optionScreenMove.
            if (subScreen == 2 || subScreen == 3 || subScreen == 4 || subScreen == 5 || subScreen == 6)
            {
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    // Requiring A to have been released in lastGPState makes the action fire on
                    // the press edge only. Holding A across several frames spends one prize, not
                    // all of them.
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        // The engine speed (subScreen 2) is only applied when an option below 6
                        // is selected.
                        if (subScreen == 2 && selectedOption < 6)
                        {
                            ship1.maxSpeed = zEngineSpeed;
                        }

                        // Music is switched off here. Only the splash and weapon-select paths
                        // below restart the title music. The GS_COMPLETE and further-prize paths
                        // leave it off in this method.
                        musicController.musicActivated = false;

                        // numPrizes counts prizes still to be chosen. With 1 left it drops to 0
                        // and the stage ends; with 2 left it drops to 1 and another prize screen
                        // follows. A value already at 0 or below also ends the stage.
                        numPrizes--;
                        if (numPrizes < 1)
                        {
                            // Trial players skip lockLevelCheck, so no completion or unlock is
                            // recorded for them, and they return to the splash screen after the
                            // play field is cleared.
                            if (trialModeOn)
                            {
                                musicController.playTitleMusic();
                                resetState();
                                gameState = GS_SPLASH;
                            }
                            if (!trialModeOn)
                            {
                                // lockLevelCheck must run before the gameState test, because it is
                                // the call that may set GS_COMPLETE. In that case the
                                // weapon-select setup below is skipped and resetState is not
                                // called here.
                                lockLevelCheck();
                                if (gameState != GS_COMPLETE)
                                {
                                    // The player goes to weapon selection on its first sub-screen,
                                    // with six options and the first one highlighted. resetState
                                    // touches neither gameState nor these menu fields, so its
                                    // place among these assignments does not change the result.
                                    gameState = GS_WEAPONSELECT;
                                    resetState();
                                    subScreen = 1;
                                    numberOfOptions = 6;
                                    selectedOption = 1;
                                    musicController.playTitleMusic();
                                }
                            }

                        }
                        else
                        {
                            // prizeType and prizeGiven are cleared before entering
                            // GS_LEVELCOMPLETENOPRIZE, so that state starts with no prize chosen
                            // or given.
                            prizeType = 0;
                            prizeGiven = false;
                            gameState = GS_LEVELCOMPLETENOPRIZE;
                        }

                    }
                }
            }


        }

        /// <summary>
        /// Empties the play field between stages. Counters go to zero, and every pooled enemy,
        /// enemy bullet, special shot, blood, explosion, player bullet and power-up is marked not
        /// alive rather than removed. The ship is put back at (200, 600). levelCompleted,
        /// skillBeaten, unlocks, gameState and the menu fields are left as they are.
        /// </summary>
        public void resetState()
        {
            usePowerCount = 0;
            currentStage = 0;

            ghostCount = 0;

            foreach (enemy baddy1 in baddy)
            {
                baddy1.alive = false;
            }
            ship1.position.X = 200;
            ship1.position.Y = 600;

            foreach (BadBullet bb in enemyBullets)
            {
                bb.alive = false;
            }
            foreach (PlayerBullet rsp in reaperSpecial)
            {
                rsp.alive = false;
            }
            foreach (Blit bl in blood)
            {
                bl.alive = false;
            }
            foreach (Explosion bn in bangbang)
            {
                bn.alive = false;
            }

            foreach (PlayerBullet pb in pBullets)
            {
                pb.alive = false;
            }
            // Only the first 10 countdown entries are cleared, so enemyCountdowns must hold at
            // least 10 elements.
            for (int ii = 0; ii < 10; ii++)
            {
                enemyCountdowns[ii] = 0;
            }
            foreach (PowerUp pu in pow)
            {
                pu.alive = false;
            }


        }


        /// <summary>
        /// Builds the stage table for sector 1. Each stage pairs Spawn calls, which take the stage
        /// index and an enemy slot, with enemySprite entries for the same slots. enemyTypes is set
        /// to the number of slots used, from 0 to 4. Stages 0 to 17 are filled; entries 18 and 19
        /// stay null.
        /// </summary>
        public void makeLev1()
        {
            // A new array replaces whatever sector was built before, so no stage from the previous
            // sector survives.
            theLevels = new level[20];
            // baddySprites slots 0–9 hold this sector's regular enemy textures. The enemySprite
            // numbers below pick among these slots, and slots 11 and 12 are added for the boss
            // stage.
            baddySprites[0] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[1] = Content.Load<Texture2D>("Sprites//raider");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//speeders");
            // Slots 3 and 4 load the same asset name. The ContentManager returns its cached
            // texture for a repeated name, so both slots show the same image.
            baddySprites[3] = Content.Load<Texture2D>("Sprites//smine1");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//smine1");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//ufo");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//foil");
            baddySprites[9] = Content.Load<Texture2D>("Sprites//alien3");

            ///LEVEL 1
            theLevels[0] = new level();
            // Stage 0 has no enemy types and a length of 150, against 500 for the regular stages.
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            ///LEVEL 2
            theLevels[1] = new level();
          
            // Slot 0 of stage 1 gets the swoop spawn, and enemySprite[0] = 7 selects the swoop
            // texture loaded above. The slot number is what ties a spawn call to its sprite.
            SpawnSwoop(1, 0);
            SpawnSpeeder(1, 1);

            theLevels[1].enemySprite[0] = 7;
            theLevels[1].enemySprite[1] = 2;

            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 2;

            ///LEVEL 3
            theLevels[2] = new level();
            // Asteroids use texture slot 3, one of the two slots that hold the same asset.
            SpawnAsteroid(2, 0);
            SpawnSwoop(2, 1);


            theLevels[2].enemySprite[0] = 3;
            theLevels[2].enemySprite[1] = 7;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 2;

            ///LEVEL 4
            theLevels[3] = new level();
            SpawnUfo(3, 0);
            SpawnFoil(3, 1);


            theLevels[3].enemySprite[0] = 5;
            theLevels[3].enemySprite[1] = 8;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 2;

            ///LEVEL 5
            theLevels[4] = new level();
            SpawnKamikaze(4, 0);
            SpawnSpeeder(4, 1);

            theLevels[4].enemySprite[0] = 0;
            theLevels[4].enemySprite[1] = 2;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 2;

            ///LEVEL 6
            theLevels[5] = new level();
            SpawnBlueKamikaze(5, 0);
            SpawnUfo(5, 1);


            theLevels[5].enemySprite[0] = 9;
            theLevels[5].enemySprite[1] = 5;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 2;

            ///LEVEL 7
            theLevels[6] = new level();
            SpawnFoil(6, 0);
            SpawnRaider(6, 1);
            SpawnKamikaze(6, 2);

            theLevels[6].enemySprite[0] = 8;
            theLevels[6].enemySprite[1] = 1;
            theLevels[6].enemySprite[2] = 0;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 3;

            ///LEVEL 8
            theLevels[7] = new level();
            SpawnBlueKamikaze(7, 0);
            SpawnFoil(7, 1);
            SpawnUfo(7, 2);



            theLevels[7].enemySprite[0] = 9;
            theLevels[7].enemySprite[1] = 8;
            theLevels[7].enemySprite[2] = 5;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 3;

            ///LEVEL 9
            theLevels[8] = new level();
            SpawnBlueKamikaze(8, 0);
            SpawnSpeeder(8, 1);
            SpawnSwoop(8, 2);


            theLevels[8].enemySprite[0] = 9;
            theLevels[8].enemySprite[1] = 2;
            theLevels[8].enemySprite[2] = 7;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 3;

            ///LEVEL 10
            theLevels[9] = new level();
            // Warship slots in this sector are given texture 6, the second UFO image.
            SpawnWarship(9, 0);
            SpawnRaider(9, 1);
            SpawnKamikaze(9, 2);


            theLevels[9].enemySprite[0] = 6;
            theLevels[9].enemySprite[1] = 1;
            theLevels[9].enemySprite[2] = 0;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 3;

            ///LEVEL 11
            theLevels[10] = new level();
            SpawnKamikaze(10, 0);
            SpawnFoil(10, 1);
            SpawnUfo(10, 2);


            theLevels[10].enemySprite[0] = 0;
            theLevels[10].enemySprite[1] = 8;
            theLevels[10].enemySprite[2] = 5;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 3;

            ///LEVEL 12
            theLevels[11] = new level();
            // From stage 11 on, four enemy slots are used, so level.enemySprite must hold at least
            // four entries.
            SpawnAsteroid(11, 0);
            SpawnBlueKamikaze(11, 1);
            SpawnSpeeder(11, 2);
            SpawnWarship(11, 3);


            theLevels[11].enemySprite[0] = 3;
            theLevels[11].enemySprite[1] = 9;
            theLevels[11].enemySprite[2] = 2;
            theLevels[11].enemySprite[3] = 6;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 4;

            ///LEVEL 13
            theLevels[12] = new level();
            SpawnUfo(12, 0);
            SpawnFoil(12, 1);
            SpawnSpeeder(12, 2);
            SpawnKamikaze(12, 3);


            theLevels[12].enemySprite[0] = 5;
            theLevels[12].enemySprite[1] = 8;
            theLevels[12].enemySprite[2] = 2;
            theLevels[12].enemySprite[3] = 0;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 4;

            ///LEVEL 14
            theLevels[13] = new level();
            SpawnBlueKamikaze(13, 0);
            SpawnFoil(13, 1);
            SpawnAsteroid(13, 2);
            SpawnWarship(13, 3);

            theLevels[13].enemySprite[0] = 9;
            theLevels[13].enemySprite[1] = 8;
            theLevels[13].enemySprite[2] = 3;


            theLevels[13].enemySprite[3] = 6;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 4;

            ///LEVEL 15
            theLevels[14] = new level();
            SpawnWarship(14, 0);
            SpawnRaider(14, 1);
            SpawnSpeeder(14, 2);
            SpawnUfo(14, 3);


            theLevels[14].enemySprite[0] = 6;
            theLevels[14].enemySprite[1] = 1;
            theLevels[14].enemySprite[2] = 2;
            theLevels[14].enemySprite[3] = 5;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 4;

            ///LEVEL 16
            theLevels[15] = new level();
            SpawnKamikaze(15, 0);
            SpawnFoil(15, 1);
            SpawnSwoop(15, 2);
            SpawnWarship(15, 3);

            theLevels[15].enemySprite[0] = 0;
            theLevels[15].enemySprite[1] = 8;
            theLevels[15].enemySprite[2] = 7;
            theLevels[15].enemySprite[3] = 6;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 4;


            ///LEVEL 17 - bonus level
            theLevels[16] = new level();
            // Stage 16 is the bonus stage: no enemy types, a length of 250, and emergency set.
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;



            ///LEVEL 18 - final boss level
            theLevels[17] = new level();

            // Slots 11 and 12 hold the boss stage's textures. Slot 10 is not loaded in this
            // method.
            baddySprites[11] = Content.Load<Texture2D>("Boss//bigufo");
            baddySprites[12] = Content.Load<Texture2D>("Sprites//ufo");



            // The boss spawns in slot 0, which bossEnemy below points at, and a supporting enemy
            // takes slot 1.
            SpawnBossUfo(17, 0);
            SpawnUfo2(17, 1);

            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;

            theLevels[17].bossEnemy = 0;

            // The boss stage has a length of 60, far shorter than the 500 of a regular stage.
            theLevels[17].levelLength = 60;
            theLevels[17].enemyTypes = 2;


            //LAST LEVEL IN SECTOR!!!
            lastStage = 17;



        }

        /// <summary>
        /// Builds sector 2 in the same layout as makeLev1: an empty opening stage at 0, regular
        /// stages 1–15, a bonus stage at 16 and a boss stage at 17. Its own texture set is loaded
        /// into baddySprites slots 0–9, 11 and 12, and lastStage is again 17.
        /// </summary>
        public void makeLev2()
        {
            ///LEVEL 1
            theLevels = new level[20];

            // The slot order differs from makeLev1, so the same enemySprite number shows a
            // different texture here. For example, 0 is the speeder texture in this sector but
            // alien1 in sector 1. Slots 2 and 8 share the jelly asset, and slots 3 and 9 share the
            // second UFO asset.
            baddySprites[0] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[1] = Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//jellys");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//raider");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//alien3");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//jellys");
            baddySprites[9] = Content.Load<Texture2D>("Sprites//ufo2");

            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            ///LEVEL 2
            theLevels[1] = new level();

            SpawnKamikaze(1, 0);
            SpawnJelly(1, 1);

            // The kamikaze in slot 0 uses texture slot 4, alien1, and the jelly in slot 1 uses
            // texture slot 2.
            theLevels[1].enemySprite[0] = 4;
            theLevels[1].enemySprite[1] = 2;

            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 2;

            ///LEVEL 3
            theLevels[2] = new level();
            SpawnRaider(2, 0);
            SpawnJelly(2, 1);
            

            theLevels[2].enemySprite[0] = 6;
            theLevels[2].enemySprite[1] = 8;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 2;

            ///LEVEL 4
            theLevels[3] = new level();
            SpawnJelly(3, 0);
            SpawnUfo(3, 1);
           

            theLevels[3].enemySprite[0] = 8;
            theLevels[3].enemySprite[1] = 1;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 2;

            ///LEVEL 5
            theLevels[4] = new level();
            SpawnUfo(4, 0);
            SpawnKamikaze(4, 1);
           

            theLevels[4].enemySprite[0] = 1;
            theLevels[4].enemySprite[1] = 4;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 2;

            ///LEVEL 6
            theLevels[5] = new level();
            SpawnSwoop(5, 0);
            SpawnRaider(5, 1);
            

            theLevels[5].enemySprite[0] = 5;
            theLevels[5].enemySprite[1] = 6;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 2;

            ///LEVEL 7
            theLevels[6] = new level();
            SpawnKamikaze(6, 0);
            SpawnJelly(6, 1);
            SpawnSpeeder(6, 2);
           

            theLevels[6].enemySprite[0] = 4;
            theLevels[6].enemySprite[1] = 8;
            theLevels[6].enemySprite[2] = 0;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 3;

            ///LEVEL 8
            theLevels[7] = new level();
            SpawnRaider(7, 0);
            SpawnUfo(7, 1);
            SpawnJelly(7, 2);


            theLevels[7].enemySprite[0] = 6;
            theLevels[7].enemySprite[1] = 1;
            theLevels[7].enemySprite[2] = 2;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 3;

            ///LEVEL 9
            theLevels[8] = new level();
            SpawnUfo(8, 0);
            SpawnSpeeder(8, 1);
            SpawnWarship(8, 2);


            theLevels[8].enemySprite[0] = 1;
            theLevels[8].enemySprite[1] = 0;
            theLevels[8].enemySprite[2] = 3;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 3;

            ///LEVEL 10
            theLevels[9] = new level();
            SpawnJelly(9, 0);
            SpawnKamikaze(9, 1);
            SpawnUfo(9, 2);


            theLevels[9].enemySprite[0] = 2;
            theLevels[9].enemySprite[1] = 4;
            theLevels[9].enemySprite[2] = 1;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 3;

            ///LEVEL 11
            theLevels[10] = new level();
            SpawnJelly(10, 0);
            SpawnKamikaze(10, 1);
            SpawnBlueKamikaze(10, 2);


            theLevels[10].enemySprite[0] = 8;
            theLevels[10].enemySprite[1] = 4;
            theLevels[10].enemySprite[2] = 7;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 3;

            ///LEVEL 12
            theLevels[11] = new level();
            SpawnKamikaze(11, 0);
            SpawnJelly(11, 1);
            SpawnBlueKamikaze(11, 2);
            // SpawnJelly is called twice, in slots 1 and 3. Their sprites, 2 and 8, load the same
            // asset, so both appear alike.
            SpawnJelly(11, 3);

            theLevels[11].enemySprite[0] = 4;
            theLevels[11].enemySprite[1] = 2;
            theLevels[11].enemySprite[2] = 7;
            theLevels[11].enemySprite[3] = 8;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 4;

            ///LEVEL 13
            theLevels[12] = new level();
            SpawnSpeeder(12, 0);
            SpawnJelly(12, 1);
            SpawnWarship(12, 2);
            SpawnUfo(12, 3);


            theLevels[12].enemySprite[0] = 0;
            theLevels[12].enemySprite[1] = 2;
            theLevels[12].enemySprite[2] = 3;
            theLevels[12].enemySprite[3] = 1;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 4;

            ///LEVEL 14
            theLevels[13] = new level();
            SpawnSwoop(13, 0);
            SpawnSpeeder(13, 1);
            SpawnRaider(13, 2);
            SpawnBlueKamikaze(13, 3);

            theLevels[13].enemySprite[0] = 5;
            theLevels[13].enemySprite[1] = 0;
            theLevels[13].enemySprite[2] = 6;


            theLevels[13].enemySprite[3] = 7;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 4;

            ///LEVEL 15
            theLevels[14] = new level();
            SpawnRaider(14, 0);
            SpawnJelly(14, 1);
            SpawnWarship(14, 2);
            SpawnBlueKamikaze(14, 3);


            theLevels[14].enemySprite[0] = 6;
            theLevels[14].enemySprite[1] = 2;
            theLevels[14].enemySprite[2] = 3;
            theLevels[14].enemySprite[3] = 7;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 4;

            ///LEVEL 16
            theLevels[15] = new level();
            SpawnWarship(15, 0);
            SpawnKamikaze(15, 1);
            SpawnJelly(15, 2);
            SpawnSpeeder(15, 3);



            theLevels[15].enemySprite[0] = 9;
            theLevels[15].enemySprite[1] = 4;
            theLevels[15].enemySprite[2] = 2;
            theLevels[15].enemySprite[3] = 0;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 4;
            

            ///LEVEL 17 - bonus level
            theLevels[16] = new level();
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;



            ///LEVEL 18 - final boss level
            theLevels[17] = new level();

            // The boss stage again calls SpawnBossUfo, but slot 11 now holds a different boss
            // texture. The boss's look comes from enemySprite[0] = 11, not from the spawn call.
            baddySprites[11] = Content.Load<Texture2D>("Boss//bigalien1");
            baddySprites[12] = Content.Load<Texture2D>("Sprites//alien3");



            SpawnBossUfo(17, 0);
            // The supporting enemy is a blue kamikaze in slot 1, drawn with texture slot 12.
            SpawnBlueKamikaze(17, 1);
            

            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;
            

            theLevels[17].bossEnemy = 0;

            // The boss stage again has a length of 60 and two enemy types, matching sector 1.
            theLevels[17].levelLength = 60;
            theLevels[17].enemyTypes = 2;


            //LAST LEVEL IN SECTOR!!!
            lastStage = 17;


        }


    }








}
