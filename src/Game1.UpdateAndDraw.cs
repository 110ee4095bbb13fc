/*=============================================================================
  FILE    :  Game1.cs
  PURPOSE :  This is the core code of the shoot em up, it creates an instance
             of the XNA Game Engine. Within this class there are various 
             different game states that are switched between.
  REQUIRES:  XNA Framework 4.0 or later
=============================================================================*/

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace ETMD_NEW
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Game1.Update



        /// <summary>
        /// Runs one frame of the shoot em up's game logic by testing gameState against each state
        /// constant in turn and calling that state's update routines. The tests are separate ifs
        /// rather than else-ifs, so a block that changes gameState can let a later block run in the
        /// same frame. Sign-in and trial-mode checks sit between the menu and play blocks and can
        /// send any state back to the title screen. The playing block ties enemies, enemy bullets,
        /// explosions and the player's death countdown together through shared fields such as
        /// baddy, bangbang, bangCount, dying and playerDying. Draw renders the same states, and its
        /// drawing order sets the layering.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            if (gameState == GS_COMPLETE)
            {
                updateGameComplete();
            }

            // Shown when no profile is signed in on the pad. A continues without saving and B goes
            // back to the start screen. Either choice sets the title state, so the title block
            // below also runs this frame unless the Guide is open.
            if (gameState == GS_NOPROFILE)
            {
                // The previous state is kept before the new read so that each button acts on a
                // press edge. Holding A counts once, on the frame it goes from not pressed to
                // pressed, and not again until it is released.
                lastGPState = nowGPState;
                nowGPState = GamePad.GetState(up1);

                // Continuing without a profile turns off saving, resets the ship and opens title
                // sub-screen 5 with three options.
                if ((nowGPState.Buttons.A == ButtonState.Pressed) && (lastGPState.Buttons.A != ButtonState.Pressed ))
                {
                    canISave = false;
                    ship1.reset();
                    numberOfOptions = 3;
                    selectedOption = 1;
                    gameState = GS_TITLESCREEN;
                    subScreen = 5;

                }

                // Going back gives title sub-screen 1 with a single option and stops the sign-in
                // watch, so the checks below do not act on the missing profile.
                if ((nowGPState.Buttons.B == ButtonState.Pressed) && (lastGPState.Buttons.B != ButtonState.Pressed))
                {
                    canISave = false;

                    numberOfOptions = 1;
                    selectedOption = 1;
                    gameState = GS_TITLESCREEN;
                    subScreen = 1;
                    MonitorSignings = false;
                }


            }


            if (gameState == GS_PAUSED)
            {
                updatePauseScreen();
            }

            if (gameState == GS_SPLASH)
            {
                updateSplash();
            }

            if (gameState == GS_LOGO)
            {
                // The logo stays up until logoCount reaches zero. Trial mode is read at this point
                // and then compared against later, in the sign-in watch below.
                logoCount--;
                if (logoCount <= 0)
                {
                    trialModeOn = Guide.IsTrialMode;
                    gameState = GS_TITLESCREEN;
                }
            }


            // While the Guide overlay is open the title menu is not updated, so pad input meant
            // for the Guide does not also move the menu.
            if (gameState == GS_TITLESCREEN && !Guide.IsVisible)
            {
                updateTitleScreen();
            }

            // Runs whenever the watch is on, whatever the state. Each branch that resets to the
            // title screen also clears MonitorSignings, which turns off the trial check below for
            // the same frame.
            if (MonitorSignings == true)
            {
                // SignedInGamers indexed by the pad's PlayerIndex gives null when no profile is
                // signed in on that pad.
                SignedInGamer gamer = Gamer.SignedInGamers[up1];

                // A profile was in use and is now signed out. The "NO PROFILE LOADED" name is
                // excluded, so a game started without a profile does not trigger this reset.
                if (gamer == null && playerName != "NO PROFILE LOADED")
                {
                    resetState();
                    gameState = GS_TITLESCREEN;
                    subScreen = 1;
                    musicController.musicActivated = false;
                    musicController.playTitleMusic();
                    MonitorSignings = false;
                }

                // A different gamertag is now signed in on the pad. This branch resets to the
                // title screen like the sign-out branch but does not restart the title music.
                if (gamer != null && playerName != gamer.Gamertag)
                {
                    resetState();
                    gameState = GS_TITLESCREEN;
                    subScreen = 1;
                    MonitorSignings = false;
                }
            }

            

            // This check is skipped while on the title screen. In any other state, a trial flag
            // that differs from the one stored at the end of the logo resets to the title screen
            // with its music.
            if (MonitorSignings)
            {
                if (gameState != GS_TITLESCREEN)
                {
                    if (trialModeOn != Guide.IsTrialMode)
                    {
                        resetState();
                        gameState = GS_TITLESCREEN;
                        subScreen = 1;
                        musicController.musicActivated = false;
                        musicController.playTitleMusic();
                        MonitorSignings = false;
                    }
                }

            }
                
          

            if (gameState == GS_GAMEPLAYING)
            {

                // Boss generation is tried each frame while the stage's bossEnemy is under 99 and
                // bossGenerated is still false.
                if (theLevels[currentStage].bossEnemy < 99 && bossGenerated == false)
                {
                    updateBossGeneration();
                }

                updateBackgroundTiles();


                // While the death countdown runs, the player, shield, barrier, player bullets and
                // power-ups stop updating. The background, enemies, enemy bullets and explosions
                // go on.
                if (!playerDying)
                {
                    updatePlayers();
                    updateShield();
                    updateBarrierLogic();
                    updatePlayerBullets();
                    updatePowerUps();
                }

                // These are the same three conditions that Draw uses for the beam sprites, except
                // that Draw also needs beamFlash to be 0.
                if (levelNumber == 7 && baddy[90].attackType == 98 && theLevels[currentStage].bossEnemy < 13)
                {
                    updateBossBeams();
                }

                // The dying flag gates enemy collisions, countdowns, enemy movement and enemy
                // shooting. Once it is set, the enemy loop below removes or sinks enemies instead
                // of moving them.
                if (dying == false)
                {
                    updateEnemyCollisions();
                    updateEnemyCountdowns();
                }

                updateSmartBomb();

                // Seeds for some attack types are rolled again every frame before enemy.Update, so
                // Update sees a fresh value each frame. The tests run in order and the last match
                // wins. For example, attack type 106 first gets 1 to 5 from the test above 81,
                // then 1 to 900.
                foreach (enemy enemy in baddy)
                {
                    if (enemy.alive == true)
                    {
                        if (enemy.attackType > 81)
                        {
                            enemy.seed = random.Next(5) + 1;
                        }                        
                        if (enemy.attackType > 13 && enemy.attackType < 19)
                        {
                            enemy.seed = random.Next(100) + 1;
                        }
                        // A slow attack type 8 enemy gets a new vertical speed. With skillLevel 2,
                        // random.Next(7) gives 0 to 6, so the speed becomes 2 to 8.
                        if (enemy.attackType == 8 && enemy.velocity.Y < 0.5f)
                        {
                            enemy.velocity.Y = random.Next(5 + skillLevel) + 2;
                        }
                        if (enemy.attackType == 24)
                        {
                            enemy.seed = random.Next(60) + 1;
                        }
                        if (enemy.attackType == 24)
                        {
                            enemy.seed = random.Next(100) + 1;
                        }
                        if (enemy.attackType == 93 || enemy.attackType == 94)
                        {
                            enemy.seed = random.Next(100) + 1;
                        }
                        if (enemy.attackType == 101)
                        {
                            enemy.seed = random.Next(100) + 1;
                        }
                        if (enemy.attackType == 106)
                        {
                            enemy.seed = random.Next(900) + 1;
                        }

                        if (dying == false)
                        {
                            // The two tests cover every value of ghostCount, so exactly one runs.
                            // While a ghost is active, enemies take ghostPos as their target
                            // instead of the ship's position.
                            if (ghostCount <= 0)
                            {
                                enemy.Update(ship1.position, theLevels[currentStage].levelspeed);
                            }
                            if (ghostCount > 0)
                            {
                                enemy.Update(ghostPos, theLevels[currentStage].levelspeed);
                            }
                        }

                        // When dying is set, enemies with attack types below 80 are removed at
                        // once. Types 80 and above sink one pixel per frame and throw off
                        // explosions.
                        if (dying)
                        {
                            if (enemy.attackType < 80)
                            {
                                enemy.alive = false;
                            }
                            if (enemy.attackType > 79)
                            {
                                enemy.position.Y += 1;
                                // badByeCount is a single field stepped once per sinking enemy per
                                // frame, so an explosion fires on every sixth step. With one such
                                // enemy that is every sixth frame, and with two it is every third
                                // frame.
                                badByeCount++;
                                if (badByeCount > 5)
                                {
                                    badByeCount = 0;
                                    // random.Next(width) gives 0 to width-1, so the explosion
                                    // starts at a random point inside the enemy's sprite box.
                                    float explosionX = enemy.position.X + random.Next(enemy.sprite.Width);
                                    float explosionY = enemy.position.Y + random.Next(enemy.sprite.Height);

                                    // bangbang is used as a ring of slots 0 to 49. After 49 the
                                    // index wraps to 0 and overwrites the oldest explosion.
                                    bangbang[bangCount] = new Explosion(new Vector2(explosionX, explosionY), 2, 2);
                                    bangCount++;
                                    if (bangCount > 49)
                                    {
                                        bangCount = 0;
                                    }

                                    SFPlayer(2);

                                }
                                // vanquished is set once a sinking enemy passes Y 720. On levels
                                // 6, 14 and 19 it is set as soon as Y is above -1.
                                if (enemy.position.Y > 720)
                                {
                                    vanquished = true;
                                }

                                if (levelNumber == 6 && enemy.position.Y > -1)
                                {
                                    vanquished = true;
                                }
                                if (levelNumber == 14 && enemy.position.Y > -1)
                                {
                                    vanquished = true;
                                }
                                if (levelNumber == 19 && enemy.position.Y > -1)
                                {
                                    vanquished = true;
                                }
                            }
                        }

                        // Attack type 13 enemies test against baddy[98] only while that slot is
                        // alive. On level 5, enemy bullets also use baddy[98].
                        if (enemy.attackType == 13 && baddy[98].alive == true)
                        {
                            enemy.HitWall(baddy[98]);
                        }                       

                    }
                }

                // On level 8 the little spheres update only while dying is clear and the stage's
                // bossEnemy is under 10.
                if (levelNumber == 8 && dying == false && theLevels[currentStage].bossEnemy < 10)
                {
                    updateLittleSpheres();
                }

                // Attack type 105 releases four snakes into slots 91 to 94, using stage enemy slot
                // 1 as the template. It then switches to 106 so that the release happens only
                // once. The spawn offsets match the four level 13 sprites drawn in Draw, so the
                // snakes appear where those sprites were.
                if (baddy[90].attackType == 105 && theLevels[currentStage].bossEnemy < 99)
                {
                    int roll;

                    // random.Next(9) - 4 gives a horizontal speed from -4 to 4, rolled again for
                    // each snake. The vertical speed is always the template's enemySpeed[1].
                    roll = random.Next(9) - 4;
                    baddy[91].Spawn( new Vector2(baddy[90].position.X + 5, baddy[90].position.Y+100),
                        new Vector2(roll, theLevels[currentStage].enemySpeed[1]),   //snake
                        theLevels[currentStage].enemySpeed[1],
                        baddySprites[theLevels[currentStage].enemySprite[1]],
                        theLevels[currentStage].enemyHealth[1],
                        theLevels[currentStage].enemyMove[1],
                        theLevels[currentStage].enemyHitType[1],
                        theLevels[currentStage].enemyColDam[1],
                        theLevels[currentStage].enemyShootType[1],
                        theLevels[currentStage].enemyShootRate[1],
                        theLevels[currentStage].enemyPoints[1]);

                    baddy[91].bloodType = 1;
                    roll = random.Next(9) - 4;
                    baddy[92].Spawn(new Vector2(baddy[90].position.X + 55, baddy[90].position.Y + 120),
                        new Vector2(roll, theLevels[currentStage].enemySpeed[1]),   //snake
                        theLevels[currentStage].enemySpeed[1],
                        baddySprites[theLevels[currentStage].enemySprite[1]],
                        theLevels[currentStage].enemyHealth[1],
                        theLevels[currentStage].enemyMove[1],
                        theLevels[currentStage].enemyHitType[1],
                        theLevels[currentStage].enemyColDam[1],
                        theLevels[currentStage].enemyShootType[1],
                        theLevels[currentStage].enemyShootRate[1],
                        theLevels[currentStage].enemyPoints[1]);
                    baddy[92].bloodType = 1;
                    roll = random.Next(9) - 4;
                    baddy[93].Spawn(new Vector2(baddy[90].position.X + 250, baddy[90].position.Y + 120),
                        new Vector2(roll, theLevels[currentStage].enemySpeed[1]),   //snake
                        theLevels[currentStage].enemySpeed[1],
                        baddySprites[theLevels[currentStage].enemySprite[1]],
                        theLevels[currentStage].enemyHealth[1],
                        theLevels[currentStage].enemyMove[1],
                        theLevels[currentStage].enemyHitType[1],
                        theLevels[currentStage].enemyColDam[1],
                        theLevels[currentStage].enemyShootType[1],
                        theLevels[currentStage].enemyShootRate[1],
                        theLevels[currentStage].enemyPoints[1]);

                    baddy[93].bloodType = 1;
                    roll = random.Next(9) - 4;
                    baddy[94].Spawn(new Vector2(baddy[90].position.X + 300, baddy[90].position.Y + 100),
                        new Vector2(roll, theLevels[currentStage].enemySpeed[1]),   //snake
                        theLevels[currentStage].enemySpeed[1],
                        baddySprites[theLevels[currentStage].enemySprite[1]],
                        theLevels[currentStage].enemyHealth[1],
                        theLevels[currentStage].enemyMove[1],
                        theLevels[currentStage].enemyHitType[1],
                        theLevels[currentStage].enemyColDam[1],
                        theLevels[currentStage].enemyShootType[1],
                        theLevels[currentStage].enemyShootRate[1],
                        theLevels[currentStage].enemyPoints[1]);

                    baddy[94].bloodType = 1;

                    // Switching to 106 makes this block false from the next frame on, and the
                    // seeding loop then gives slot 90 a seed of 1 to 900. The slot moves up at 3
                    // per frame and sideways at 5.
                    baddy[90].attackType = 106;
                    baddy[90].velocity.Y = -3;
                    // random.Next(2) + 1 gives 1 or 2, so slot 90 heads left on 1 and right on 2,
                    // with even odds.
                    roll = random.Next(2) + 1;
                    if (roll == 1)
                    {
                        baddy[90].velocity.X = -5;
                    }
                    else
                    {
                        baddy[90].velocity.X = 5;
                    }
                    

                }


                // Each live enemy bullet moves and is tested against the ship before the smart
                // bomb check. A bullet can therefore still hit on the frame it is cleared.
                foreach (BadBullet bullet in enemyBullets)
                {
                    if (bullet.alive == true)
                    {
                        bullet.Update();

                        // A hit starts a 20-frame rumble count and a 300-frame status display
                        // count, both read elsewhere.
                        if (bullet.CheckHit(ship1))
                        {
                            pRumble1 = 20;
                            hudCount = 300;
                        }

                        if (levelNumber == 5)
                        {
                            bullet.Level5Special(baddy[98]);
                        }

                        // While bombCount is above zero, every live enemy bullet is cleared each
                        // frame it is reached.
                        if (bombCount > 0)
                        {
                            bullet.alive = false;
                        }

                    }
                }

                foreach (Explosion bang in bangbang)
                {
                    if (bang.alive == true)
                    {
                        bang.Update();
                    }
                }



               // Enemy fire stops advancing while dying is set, matching the other gates on that
               // flag above.
               if (dying == false)
                {
                    updateEnemyShootCount();
                }

                // Blits, the stage counter and the background animation run on every playing
                // frame, even during either death sequence.
                updateBlits();
                updateStageCount();
                updateBackAnim();



                // Runs once per death, because playerDying is set true at the end and the test
                // needs it false. Shield, player bullets, reaper special bullets and power-ups are
                // all cleared so none carry on during the countdown.
                if (playerDying == false && ship1.health < 1)
                {
                    shieldCount = 0;
                    shieldActive = false;
                    foreach (PlayerBullet bull in pBullets)
                    {
                        bull.alive = false;
                    }
                    foreach (PlayerBullet bull in reaperSpecial)
                    {
                        bull.alive = false;
                    }

                    foreach (PowerUp pu in pow)
                    {
                        pu.alive = false;
                    }

                    // Five explosions with different size arguments go into consecutive ring
                    // slots. The wrap check after each increment keeps bangCount within 0 to 49.
                    bangbang[bangCount] = new Explosion(ship1.position, ship1.sprite.Width, ship1.sprite.Height);
                    bangCount++;
                    if (bangCount > 49)
                    {
                        bangCount = 0;
                    }
                    
                    bangbang[bangCount] = new Explosion(ship1.position, 1, 1);
                    bangCount++;
                    if (bangCount > 49)
                    {
                        bangCount = 0;
                    }
                    bangbang[bangCount] = new Explosion(ship1.position, 1, ship1.sprite.Height *2);
                    bangCount++;
                    if (bangCount > 49)
                    {
                        bangCount = 0;
                    }
                    bangbang[bangCount] = new Explosion(ship1.position, ship1.sprite.Width * 2, 1);
                    bangCount++;
                    if (bangCount > 49)
                    {
                        bangCount = 0;
                    }
                    bangbang[bangCount] = new Explosion(ship1.position, ship1.sprite.Width * 2, ship1.sprite.Height * 2);
                    bangCount++;
                    if (bangCount > 49)
                    {
                        bangCount = 0;
                    }


                    SFPlayer(2);
                    playerDieCount = 240;

                    playerDying = true;

                }

                // The countdown drops in the same frame it is set, so 240 becomes 239 at once. The
                // reset below fires when it reaches 0, on the 240th frame counting the trigger
                // frame.
                if (playerDying)
                {
                    playerDieCount--;
                }
                // After the countdown the game returns to weapon select with six options and stage
                // 0. Both pad motors are turned off so the rumble does not carry into the menu.
                if (playerDying && playerDieCount < 1)
                {
                    selectedOption = 1;
                    numberOfOptions = 6;
                    pRumble1 = 0;
                    subScreen = 1;
                    currentStage = 0;                    
                    resetState();
                    playerDying = false;
                    gameState = GS_WEAPONSELECT;
                    musicController.musicActivated = false;
                    musicController.playTitleMusic();
                    GamePad.SetVibration(up1, 0.0f, 0.0f);
                    
                }


                // Opening the Guide or losing the pad pauses play with a three-option menu. The
                // pad test uses nowGPState, the last pad state stored.
                if (Guide.IsVisible == true)
                {
                    gameState = GS_PAUSED;
                    selectedOption = 1;
                    numberOfOptions = 3;
                }

                if (nowGPState.IsConnected == false)
                {
                    gameState = GS_PAUSED;
                    selectedOption = 1;
                    numberOfOptions = 3;
                }
            }

            // Each selection screen first runs the shared option movement and then its own update.
            // None of them runs while the Guide is open.
            if (gameState == GS_WEAPONSELECT && !Guide.IsVisible)
            {
                optionScreenMove();
                updateWepSelScreen();
            }

            if (gameState == GS_TIERSELECT && !Guide.IsVisible)
            {
                optionScreenMove();
                updateTierSelScreen();
            }


            if (gameState == GS_LEVELSELECT && !Guide.IsVisible)
            {
                optionScreenMove();
                updateLevelSelScreen();
            }

            // Loading is not gated on the Guide, so a level keeps loading with the overlay open.
            if (gameState == GS_LEVELLOADING)
            {


                updateLoadLevel();
            }

            // randomPrize is called every frame until prizeGiven is true. The state then moves to
            // the prize screen, and that block runs in the same frame because it comes after this
            // one.
            if (gameState == GS_LEVELCOMPLETENOPRIZE && !Guide.IsVisible)
            {
                if (prizeGiven == false)
                {
                    randomPrize();

                }
                if (prizeGiven == true)
                {
                    selectedOption = 1;
                    currentStage = 0;
                    resetState();
                    gameState = GS_LEVELCOMPLETEPRIZE;
                    musicController.musicActivated = false;
                }
            }

            if (gameState == GS_LEVELCOMPLETEPRIZE && !Guide.IsVisible)
            {
                // prizeType picks the prize screen. Type 1 is the salvage found on sub-screen 0,
                // and types 2 to 6 share the item found with their own sub-screen number.
                if (prizeType == 1)
                {
                    subScreen = 0;
                    prizeSalvageFound();
                }
                if (prizeType == 2)
                {
                    subScreen = 2;
                    prizeItemFound();
                }
                if (prizeType == 3)
                {
                    subScreen = 3;
                    prizeItemFound();
                }
                if (prizeType == 4)
                {
                    subScreen = 4;
                    prizeItemFound();
                }
                if (prizeType == 5)
                {
                    subScreen = 5;
                    prizeItemFound();
                }
                if (prizeType == 6)
                {
                    subScreen = 6;
                    prizeItemFound();
                }

            }

            // Lets the framework update any registered game components after the state logic.
            base.Update(gameTime);
        }
        #endregion

        #region Game1.Draw

        /// <summary>
        /// Draws the current state inside a single SpriteBatch Begin and End pair, so every helper
        /// called here must draw between them. Later calls are drawn over earlier ones.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);

            spriteBatch.Begin();

            // The no-profile notice is written over the weapon selection backdrop.
            if (gameState == GS_NOPROFILE)
            {
                drawWepSelectionScreen();
                CentreTextWhite("THERE IS NO GAMER PROFILE SIGNED IN ON THIS PAD!", 200, 640);

                CentreTextWhite("EITHER PRESS THE GUIDE AND SIGN IN A PROFILE", 230, 640);
                CentreTextWhite("OR PRESS 'A' TO CONTINUE WITHOUT A PROFILE", 260, 640);
                CentreTextWhite("OR PRESS 'B; TO RETURN TO START SCREEN", 290, 640);

                CentreTextWhite("IF YOU CONTINUE WITH NO PROFILE YOU WILL BE UNABLE TO SAVE!", 350, 640);
                
            }
            if (gameState == GS_LOGO)
            {
                spriteBatch.Draw(bodLogo, new Vector2(320, 180), Color.White);
                
            }
            if (gameState == GS_SPLASH)
            {
                spriteBatch.Draw(splash, new Vector2(0, 0), Color.White);
            }
            if (gameState == GS_COMPLETE)
            {
                drawGameComplete();
            }
            if (gameState == GS_TITLESCREEN)
            {
                drawTitleScreen();
                drawOptionButtons();
            }

            if (gameState == GS_WEAPONSELECT)
            {
                drawWepSelectionScreen();
                drawOptionButtons();
            }

            if (gameState == GS_TIERSELECT)
            {
                drawWepSelectionScreen();
                drawOptionButtons();
            }

            if (gameState == GS_LEVELSELECT)
            {
                drawWepSelectionScreen();
                drawOptionButtons();
            }

            if (gameState == GS_LEVELLOADING)
            {
                drawLoadingScreen();
            }

            // The paused state draws the full play scene as well, so the pause menu drawn below
            // appears over the frozen game.
            if (gameState == GS_GAMEPLAYING || gameState == GS_PAUSED)
            {

                drawBackgroundTiles();
                drawBlits();
                drawSmartBomb();

                // While slot 90 is above Y -350 and its attack type is under 105, four sprites are
                // drawn at the offsets where Update later spawns the snakes. Once the type reaches
                // 105 these sprites stop and the snakes take their place.
                if (levelNumber == 13 && theLevels[currentStage].bossEnemy < 99 && baddy[90].attackType < 105 && baddy[90].position.Y > -350)
                {
                    spriteBatch.Draw(baddySprites[12], new Vector2(baddy[90].position.X + 5, baddy[90].position.Y + 100),
                        Color.White);
                    spriteBatch.Draw(baddySprites[12], new Vector2(baddy[90].position.X + 55, baddy[90].position.Y + 120),
                        Color.White);
                    spriteBatch.Draw(baddySprites[12], new Vector2(baddy[90].position.X + 250, baddy[90].position.Y + 120),
                        Color.White);
                    spriteBatch.Draw(baddySprites[12], new Vector2(baddy[90].position.X + 300, baddy[90].position.Y + 100),
                        Color.White);
                }



                drawEnemies();

                foreach (Explosion bang in bangbang)
                {
                    if (bang.alive == true)
                    {
                        // Each explosion draws one 64 by 64 frame of texExplode, starting at its
                        // animX and animY.
                        spriteBatch.Draw(texExplode, bang.position, new Rectangle(bang.animX, bang.animY, 64, 64) ,Color.White);
                    }
                }

                drawEnemyBullets();
                drawPlayerBullets();

                // The two beams sit at offsets 27 and 297 from slot 90. A nonzero beamFlash hides
                // them for that frame, which makes them flicker.
                if (levelNumber == 7 && theLevels[currentStage].bossEnemy < 13 && baddy[90].attackType == 98 && beamFlash == 0)
                {
                    spriteBatch.Draw(energyBeam, new Vector2(baddy[90].position.X + 27, baddy[90].position.Y + 300), Color.White);
                    spriteBatch.Draw(energyBeam, new Vector2(baddy[90].position.X + 297, baddy[90].position.Y + 300), Color.White);
                }

                drawShield();
                drawSideArm();
                drawPlayers();
                drawPowerUps();
                drawBarrier();

                if (ghostCount > 0)
                {
                    spriteBatch.Draw(ghost,ghostPos,Color.White);
                }

                // Side bars and status are drawn after the play field so they sit on top of
                // enemies, bullets and the ship.
                drawSideBars();
                drawStatus();

                // The game over image stays up for the whole death countdown.
                if (playerDying == true)
                {
                    spriteBatch.Draw(buGameOver, new Vector2(415, 250), Color.White);
                }
            }
            // The pause buttons are drawn after the frozen scene so they appear over it.
            if (gameState == GS_PAUSED)
            {
                drawOptionButtons();
            }


            if (gameState == GS_LEVELCOMPLETENOPRIZE)
            {
                drawWepSelectionScreen();
                spriteBatch.DrawString(font, "PLEASE WAIT...", new Vector2(500, 300), Color.White);
            }
            if (gameState == GS_LEVELCOMPLETEPRIZE)
            {
                drawWepSelectionScreen();
                drawOptionButtons();
            }

            // The disc activity icon is drawn in every state while the save device is busy. It
            // comes after all other drawing so nothing covers it.
            if (Global.SaveDevice != null)
            {
                if (Global.SaveDevice.IsBusy == true)
                {
                    spriteBatch.Draw(discActive, new Vector2(138, 360), Color.White);
                }
            }


            spriteBatch.End();
            base.Draw(gameTime);
        }

        /// <summary>
        /// Only the title backdrop is drawn here, at the origin. The title state draws its option
        /// buttons separately, over it.
        /// </summary>
        public void drawTitleScreen()
        {
            spriteBatch.Draw(titleBack.sprite, new Vector2(0, 0), Color.White);
        }

        #endregion

    }
}
