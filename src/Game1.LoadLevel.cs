/*
 * Prepares the game for the level held in levelNumber and switches gameState to GS_GAMEPLAYING.
 * updateLoadLevel first clears per-level flags, zeroes ten enemy countdowns, refills the ship and
 * loads the emergency song. It then runs the one if block that matches levelNumber from 1 to 20.
 * Each block fills the shared backTiles and foreTiles arrays with sprites, positions, velocities
 * and inUse flags, sets barrierInUse, and builds the stage table in theLevels, through its makeLev
 * method or inline for level 5. It then copies stage 0's levelLength into CDstage and assigns and
 * starts the level's music. A levelNumber above 20 instead clears the prize and sets
 * GS_LEVELCOMPLETENOPRIZE, and a value below 1 leaves gameState as it was.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
#endregion
namespace ETMD_NEW
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// The shared reset steps run before any level branch, so every load, including numbers
        /// above 20, starts with these flags cleared. The branches are separate if statements
        /// rather than else-if, but each tests a distinct value, so at most one branch body runs
        /// per call.
        /// </summary>
        public void updateLoadLevel()
        {
            //Sets up the level to play (bosses and types).

            //Turn off barrier
            barrierInUse = false;

            // autoSaved and playerDying are both cleared here, and nothing later in this method
            // sets either back to true.
            autoSaved = false;
            //Turn off warning
            playerDying = false;


            // No branch below handles levels past 20, so this is the only state change they get:
            // the prize is cleared and GS_LEVELCOMPLETENOPRIZE stays in gameState. For example,
            // levelNumber 21 skips every block and returns with that state, while the ship refill
            // below still runs.
            if (levelNumber > 20)
            {
                prizeGiven = false;
                prizeType = 0;
                gameState = GS_LEVELCOMPLETENOPRIZE;
            }

            // Zeroes slots 0 to 9 of enemyCountdowns, so the array must hold at least ten entries
            // or this loop throws IndexOutOfRangeException.
            for (int q = 0; q < 10; q++)
            {
                enemyCountdowns[q] = 0;
            }

            // Only baddy slot 90 has spriteAlter reset here, so baddy must have at least 91
            // entries.
            baddy[90].spriteAlter = false;
            // The emergency song is loaded on every call, for any levelNumber, before any branch
            // assigns levelMusic or bossMusic.
            musicController.emergencyMusic = Content.Load<Song>("MUSIC\\emergency");

            // The ship starts each level fully restored, whatever it held when the last level
            // ended: health to maxHealth, powerCharge to powerMax, and sidearmCount to the ship's
            // sideRate.
            ship1.health = ship1.maxHealth;
            ship1.powerCharge = ship1.powerMax;
            sidearmCount = ship1.sideRate;

            // None of these three flags carries over from the previous level, and bossGenerated
            // starts false so no boss counts as spawned yet.
            dying = false;
            vanquished = false;
            bossGenerated = false;

            //level 1 background sprites
            if (levelNumber == 1)
            {
                //barrier on
                barrierInUse = true;

                //set up background tiles
                int tileX = 0;
                // Back tiles sit on a grid of 512-pixel cells, four to a row. tileX steps 0, 512,
                // 1024, 1536 and on reaching 2048 wraps to 0 while tileY grows by 512, so the 24
                // slots fill six rows with y from 0 to 2560.
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//back1");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    // Only the first 12 slots, the rows at y 0, 512 and 1024, are marked inUse.
                    // Slots 12 to 23 get a sprite and position, but this code does not set inUse
                    // on them.
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                // All 24 fore slots are replaced with fresh hidden objects first, so only the
                // three set up next are shown in level 1.
                for (int q = 0; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].inUse = false;
                }

                // Three plan images are stacked above y 0, at y -1500, -3000 and -4500, each 1500
                // pixels above the last.
                foreTiles[0].sprite = Content.Load<Texture2D>("BG//plan1");
                foreTiles[1].sprite = Content.Load<Texture2D>("BG//plan2");
                foreTiles[2].sprite = Content.Load<Texture2D>("BG//plan3");
                foreTiles[0].position.Y = -1500;
                foreTiles[1].position.Y = -3000;
                foreTiles[2].position.Y = -4500;

                for (int q = 0; q < 3; q++)
                {
                    // random.Next(1280) returns 0 to 1279, so x lands between -400 and 879. Each
                    // plan takes its own draw and gets its own x.
                    foreTiles[q].position.X = random.Next(1280) - 400;
                    foreTiles[q].inUse = true;
                }

                // makeLev1 runs before CDstage is read, so CDstage takes levelLength from
                // theLevels[0] as it stands after that call. Every numbered branch keeps this
                // order.
                makeLev1();
                CDstage = theLevels[0].levelLength;

                // Both songs are assigned before playInGameMusic is called, so they are already in
                // place when it runs.
                musicController.levelMusic = Content.Load<Song>("MUSIC//game1");
                musicController.bossMusic = Content.Load<Song>("MUSIC//boss");
                musicController.playInGameMusic();

                // gameState changes only after the tiles, stages and music are loaded.
                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 2)
            {
                //barrier on
                barrierInUse = true;

                //set up background tiles
                int tileX = 0;
                // This grid uses 256-pixel cells six to a row: tileX wraps from 1536 back to 0 and
                // tileY steps by 256. The 24 slots make four rows at y 0, 256, 512 and 768, and
                // this loop sets no inUse on them.
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//ice");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    tileX += 256;
                    if (tileX >= 1536)
                    {
                        tileX = 0;
                        tileY += 256;
                    }
                }

                // Three cloud sizes fill all 24 fore slots: 16 small at velocity.Y 1.5, 6 medium
                // at 2 and 2 large at 3, so larger clouds have the higher y speed. Each cloud
                // starts at a random x from 0 to 1199 and a random y from 0 to 999.
                for (int q = 0; q < 16; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//nexcloudS");
                    foreTiles[q].position = new Vector2(random.Next(1200), random.Next(1000));
                    foreTiles[q].velocity.Y = 1.5f;
                    foreTiles[q].inUse = true;
                }
                for (int q = 16; q < 22; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//nexcloudM");
                    foreTiles[q].position = new Vector2(random.Next(1200), random.Next(1000));
                    foreTiles[q].velocity.Y = 2;
                    foreTiles[q].inUse = true;
                }
                for (int q = 22; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//nexcloudL");
                    foreTiles[q].position = new Vector2(random.Next(1200), random.Next(1000));
                    foreTiles[q].velocity.Y = 3f;
                    foreTiles[q].inUse = true;
                }

                // Stages are built by makeLev2, then CDstage is read from stage 0, in the same
                // order as level 1.
                makeLev2();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//game2");
                musicController.bossMusic = Content.Load<Song>("MUSIC//boss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 3)
            {
                //barrier on
                barrierInUse = true;

                //set up background tiles
                int tileX = 0;
                // The back grid matches level 2, with six 256-pixel cells to a row and four rows,
                // using the grass image.
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//grass");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    tileX += 256;
                    if (tileX >= 1536)
                    {
                        tileX = 0;
                        tileY += 256;
                    }
                }

                // The cloud layout matches level 2, with 16 small, 6 medium and 2 large, but with
                // different images and faster y speeds of 2, 3 and 4.
                for (int q = 0; q < 16; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//airCloudS");
                    foreTiles[q].position = new Vector2(random.Next(1200), random.Next(1000));
                    foreTiles[q].velocity.Y = 2;
                    foreTiles[q].inUse = true;
                }
                for (int q = 16; q < 22; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//airCloudM");
                    foreTiles[q].position = new Vector2(random.Next(1200), random.Next(1000));
                    foreTiles[q].velocity.Y = 3;
                    foreTiles[q].inUse = true;
                }
                for (int q = 22; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//airCloudL");
                    foreTiles[q].position = new Vector2(random.Next(1200), random.Next(1000));
                    foreTiles[q].velocity.Y = 4f;
                    foreTiles[q].inUse = true;
                }

                makeLev3();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//game3");
                // Level 3 pairs game3 with the majorboss track rather than the boss track used by
                // levels 1 and 2.
                musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 4)
            {
                //barrier off
                barrierInUse = false;

                //set up background tiles
                int tileX = 0;
                // Level 4 uses the same six-by-four back grid of 256-pixel cells, with the floor
                // image.
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//floor");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    tileX += 256;
                    if (tileX >= 1536)
                    {
                        tileX = 0;
                        tileY += 256;
                    }
                }

                // This loop runs once, so only slot 0 gets the road image, at x 0 and a random y
                // from 0 to 999, moving at velocity.Y 1.
                for (int q = 0; q < 1; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//road");
                    foreTiles[q].position = new Vector2(0, random.Next(1000));
                    foreTiles[q].velocity.Y = 1;
                    foreTiles[q].inUse = true;
                }
                // Slots 1 to 23 get the star image, x 0, a random y and velocity.Y 1, but stay
                // hidden with inUse false.
                for (int q = 1; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//star");
                    foreTiles[q].position = new Vector2(0, random.Next(1000));
                    foreTiles[q].velocity.Y = 1;
                    foreTiles[q].inUse = false;
                }

                makeLev4();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//ingame1");
                musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 5)
            {
                //set up background tiles
                int tileX = 0;
                // This branch has no barrier line, so barrierInUse keeps the false value set at
                // the top of the method.
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//rock");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    tileX += 256;
                    if (tileX >= 1536)
                    {
                        tileX = 0;
                        tileY += 256;
                    }
                }

                // Cave walls go in pairs by row. tileX alternates 0 and 1: 0 places cavewall at x
                // 64 and 1 places cavewallR at x 1088. After each pair, tileY grows by 256 from
                // its start at -256, so the eight slots form four rows at y -256, 0, 256 and 512.
                tileX = 0;
                tileY = -256;
                for (int q = 0; q < 8; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    if (tileX == 1)
                    {
                        foreTiles[q].sprite = Content.Load<Texture2D>("BG//cavewallR");
                        foreTiles[q].position = new Vector2(1088, tileY);
                    }
                    if (tileX == 0)
                    {
                        foreTiles[q].sprite = Content.Load<Texture2D>("BG//cavewall");
                        foreTiles[q].position = new Vector2(64, tileY);
                    }
                    tileX++;
                    if (tileX == 2)
                    {
                        tileX = 0;
                        tileY += 256;
                    }
                    foreTiles[q].inUse = true;
                }

                // Slots 8 to 23 get the star image but stay hidden, so only the eight wall pieces
                // are shown.
                for (int q = 8; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//star");
                    foreTiles[q].inUse = false;
                }

                // Level 5 loads its enemy images straight into baddySprites slots 0 to 3, and the
                // enemySprite values set below are these same indices.
                baddySprites[0] = Content.Load<Texture2D>("Sprites//walk");
                baddySprites[1] = Content.Load<Texture2D>("Sprites//wallthingL");
                baddySprites[2] = Content.Load<Texture2D>("Sprites//wallthingR");
                baddySprites[3] = Content.Load<Texture2D>("Sprites//alien2");

                // theLevels is replaced with a fresh ten-slot array, so stage data from an earlier
                // level does not carry over. Only slots 0 to 7 are filled here.
                theLevels = new level[10];

                theLevels[0] = new level();

                // Stages 0 to 6 each get the same four spawners, walkway, left wall thing, right
                // wall thing and guardian. Every call passes the stage index first and the enemy
                // slot second, and enemySprite maps each slot to the baddySprites index of the
                // same number.
                SpawnWalkway(0, 0);
                SpawnWallThingLeft(0, 1);
                SpawnWallThingRight(0, 2);
                SpawnGuardian(0, 3);
                theLevels[0].enemySprite[0] = 0;
                theLevels[0].enemySprite[1] = 1;
                theLevels[0].enemySprite[2] = 2;
                theLevels[0].enemySprite[3] = 3;

                theLevels[0].levelLength = 1000;
                // Stage speed is a base plus 0.1 per skillLevel. The base rises by 0.2 a stage,
                // from 0.4 at stage 0 to 1.6 at stage 6. With skillLevel 2, stage 0 runs at 0.6
                // and stage 6 at 1.8.
                theLevels[0].levelspeed = .4f + .1f * skillLevel;
                // enemyTypes 4 matches the four enemy slots filled above for this stage.
                theLevels[0].enemyTypes = 4;

                theLevels[1] = new level();
                SpawnWalkway(1, 0);
                SpawnWallThingLeft(1, 1);
                SpawnWallThingRight(1, 2);
                SpawnGuardian(1, 3);
                theLevels[1].enemySprite[0] = 0;
                theLevels[1].enemySprite[1] = 1;
                theLevels[1].enemySprite[2] = 2;
                theLevels[1].enemySprite[3] = 3;

                theLevels[1].levelLength = 1000;
                theLevels[1].levelspeed = .6f + .1f * skillLevel;
                theLevels[1].enemyTypes = 4;

                theLevels[2] = new level();
                SpawnWalkway(2, 0);
                SpawnWallThingLeft(2, 1);
                SpawnWallThingRight(2, 2);
                SpawnGuardian(2, 3);
                theLevels[2].enemySprite[0] = 0;
                theLevels[2].enemySprite[1] = 1;
                theLevels[2].enemySprite[2] = 2;
                theLevels[2].enemySprite[3] = 3;

                theLevels[2].levelLength = 1000;
                theLevels[2].levelspeed = .8f + .1f * skillLevel;
                theLevels[2].enemyTypes = 4;

                theLevels[3] = new level();

                SpawnWalkway(3, 0);
                SpawnWallThingLeft(3, 1);
                SpawnWallThingRight(3, 2);
                SpawnGuardian(3, 3);
                theLevels[3].enemySprite[0] = 0;
                theLevels[3].enemySprite[1] = 1;
                theLevels[3].enemySprite[2] = 2;
                theLevels[3].enemySprite[3] = 3;

                theLevels[3].levelLength = 1000;
                theLevels[3].levelspeed = 1f + .1f * skillLevel;
                theLevels[3].enemyTypes = 4;

                theLevels[4] = new level();
                SpawnWalkway(4, 0);
                SpawnWallThingLeft(4, 1);
                SpawnWallThingRight(4, 2);
                SpawnGuardian(4, 3);
                theLevels[4].enemySprite[0] = 0;
                theLevels[4].enemySprite[1] = 1;
                theLevels[4].enemySprite[2] = 2;
                theLevels[4].enemySprite[3] = 3;

                theLevels[4].levelLength = 1000;
                theLevels[4].levelspeed = 1.2f + .1f * skillLevel;
                theLevels[4].enemyTypes = 4;

                theLevels[5] = new level();
                SpawnWalkway(5, 0);
                SpawnWallThingLeft(5, 1);
                SpawnWallThingRight(5, 2);
                SpawnGuardian(5, 3);
                theLevels[5].enemySprite[0] = 0;
                theLevels[5].enemySprite[1] = 1;
                theLevels[5].enemySprite[2] = 2;
                theLevels[5].enemySprite[3] = 3;

                theLevels[5].levelLength = 1000;
                theLevels[5].levelspeed = 1.4f + .1f * skillLevel;
                theLevels[5].enemyTypes = 4;

                theLevels[6] = new level();
                SpawnWalkway(6, 0);
                SpawnWallThingLeft(6, 1);
                SpawnWallThingRight(6, 2);
                SpawnGuardian(6, 3);
                theLevels[6].enemySprite[0] = 0;
                theLevels[6].enemySprite[1] = 1;
                theLevels[6].enemySprite[2] = 2;
                theLevels[6].enemySprite[3] = 3;

                theLevels[6].levelLength = 1000;
                theLevels[6].levelspeed = 1.6f + .1f * skillLevel;
                theLevels[6].enemyTypes = 4;

                theLevels[7] = new level();

                // Stage 7 has no spawners and enemyTypes 0. Its length is 500, half that of the
                // earlier stages, and it keeps stage 6's base speed of 1.6.
                theLevels[7].levelLength = 500;
                theLevels[7].levelspeed = 1.6f + .1f * skillLevel;
                theLevels[7].enemyTypes = 0;

                // lastStage 7 is the index of the final stage filled above.
                lastStage = 7;
                // CDstage therefore starts at 1000, stage 0's length.
                CDstage = theLevels[0].levelLength;

                // This branch assigns only levelMusic; it sets no bossMusic.
                musicController.levelMusic = Content.Load<Song>("MUSIC//level5");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 6)
            {
                //barrier on
                barrierInUse = true;

                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                // sandType flips between 1 and 0 across the wind strips below, and 1 means
                // flipped.
                int sandType = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//sand");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    tileX += 256;
                    if (tileX >= 1536)
                    {
                        tileX = 0;
                        tileY += 256;
                    }
                }

                tileX = 0;
                tileY = 0;
                // All fore slots are hidden first, so only the four sand strips written next are
                // shown.
                for (int q = 0; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].inUse = false;
                }

                for (int q = 0; q < 4; q++)
                {
                    // sandType is incremented before it is tested, so it reads 1, 0, 1, 0 for
                    // slots 0 to 3, and slots 0 and 2 are drawn flipped.
                    sandType++;
                    if (sandType > 1)
                    {
                        sandType = 0;
                    }

                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//sandwind");
                    foreTiles[q].position = new Vector2(tileX, tileY);
                    foreTiles[q].flipHor = false;
                    foreTiles[q].inUse = true;
                    if (sandType == 1)
                    {
                        foreTiles[q].flipHor = true;
                    }

                    // Strips step 790 pixels to the right, and four passes never reach the 9000
                    // wrap. All four share y 0, at x 0, 790, 1580 and 2370.
                    tileX += 790;
                    if (tileX >= 9000)
                    {
                        tileX = 0;
                        tileY += 720;
                    }
                }

                makeLev6();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//level6");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 7)
            {
                //barrier on
                barrierInUse = true;

                //set up background tiles
                int tileX = 0;
                // The back grid uses the snowa image on six-by-four 256-pixel cells, as in level
                // 2.
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//snowa");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    tileX += 256;
                    if (tileX >= 1536)
                    {
                        tileX = 0;
                        tileY += 256;
                    }
                }

                // All 24 fore slots are hidden first, so only the six snowfall slots set next are
                // shown.
                for (int q = 0; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].inUse = false;
                }

                tileX = 0;
                tileY = 0;
                // There are three snowfall layers with velocity (3, 30). tileX reaches 512 on
                // every pass, so the >= 2 test always resets it to 0 and adds 512 to tileY. The
                // slots land at (0,0), (0,512) and (0,1024) in one column.
                for (int q = 0; q < 3; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//snowfall");
                    foreTiles[q].position = new Vector2(tileX, tileY);
                    foreTiles[q].flipHor = false;
                    foreTiles[q].inUse = true;
                    foreTiles[q].velocity = new Vector2(3, 30);

                    tileX += 512;
                    if (tileX >= 2)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }
                tileX = 0;
                tileY = 0;
                // A second set of three takes the same positions with velocity (5, 50), so two
                // snow layers move at different speeds over the same column.
                for (int q = 3; q < 6; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//snowfall");
                    foreTiles[q].position = new Vector2(tileX, tileY);
                    foreTiles[q].flipHor = false;
                    foreTiles[q].inUse = true;
                    foreTiles[q].velocity = new Vector2(5, 50);

                    tileX += 512;
                    if (tileX >= 2)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev7();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//level7");
                musicController.bossMusic = Content.Load<Song>("MUSIC//boss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 8)
            {
                //barrier off
                barrierInUse = false;

                //set up background tiles
                int tileX = 0;
                // The water back tiles use the 512-pixel, four-to-a-row grid of level 1, with only
                // the first 12 in use.
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//water");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }

                    // These frame and timer assignments sit inside the tile loop and run on each
                    // of its 24 passes. Afterwards animBacks slots 0 to 4 hold the five water
                    // frames, bgAnimFrames is 5, bgAnimPer is 10, and both counters are 0.
                    animBacks[0] = Content.Load<Texture2D>("BG//water");
                    animBacks[1] = Content.Load<Texture2D>("BG//water2");
                    animBacks[2] = Content.Load<Texture2D>("BG//water3");
                    animBacks[3] = Content.Load<Texture2D>("BG//water4");
                    animBacks[4] = Content.Load<Texture2D>("BG//water5");

                    bgAnimCount = 0;
                    bgAnimFrames = 5;

                    bgAnimTimer = 0;
                    bgAnimPer = 10;
                }

                // The cloud set matches level 3: the same airCloud images, the same counts and the
                // same speeds of 2, 3 and 4.
                for (int q = 0; q < 16; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//airCloudS");
                    foreTiles[q].position = new Vector2(random.Next(1200), random.Next(1000));
                    foreTiles[q].velocity.Y = 2;
                    foreTiles[q].inUse = true;
                }

                for (int q = 16; q < 22; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//airCloudM");
                    foreTiles[q].position = new Vector2(random.Next(1200), random.Next(1000));
                    foreTiles[q].velocity.Y = 3;
                    foreTiles[q].inUse = true;
                }

                for (int q = 22; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//airCloudL");
                    foreTiles[q].position = new Vector2(random.Next(1200), random.Next(1000));
                    foreTiles[q].velocity.Y = 4f;
                    foreTiles[q].inUse = true;
                }

                makeLev8();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//game1");
                musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 9)
            {
                //barrier on
                barrierInUse = true;

                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//goo");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    tileX += 256;
                    if (tileX >= 1536)
                    {
                        tileX = 0;
                        tileY += 256;
                    }
                }

                // Every fore slot is hidden and respawnAtRandomX is cleared first, so only the five
                // slots set up below are drawn.
                for (int q = 0; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].inUse = false;
                    foreTiles[q].respawnAtRandomX = false;
                }

                foreTiles[0] = new OBJ_BackGround();
                foreTiles[0].sprite = Content.Load<Texture2D>("BG//back9a1");
                // Each of slots 0 to 2 gets its own image at a fixed x of 64, 876 or 0. Its start
                // y is -random.Next(2000), from -1999 up to 0, so each piece begins at or above y
                // 0.
                float startY = -random.Next(2000);
                foreTiles[0].position = new Vector2(64, startY);
                foreTiles[0].inUse = true;

                foreTiles[1] = new OBJ_BackGround();
                foreTiles[1].sprite = Content.Load<Texture2D>("BG//back9a2");
                startY = -random.Next(2000);
                foreTiles[1].position = new Vector2(876, startY);
                foreTiles[1].inUse = true;

                foreTiles[2] = new OBJ_BackGround();
                foreTiles[2].sprite = Content.Load<Texture2D>("BG//back9a3");
                startY = -random.Next(2000);
                foreTiles[2].position = new Vector2(0, startY);
                foreTiles[2].inUse = true;

                foreTiles[3] = new OBJ_BackGround();
                foreTiles[3].sprite = Content.Load<Texture2D>("BG//back9a4");
                // Slots 3 and 4 reuse the same image at a random x from 64 to 663, and they are
                // the only slots with respawnAtRandomX set.
                float startX = random.Next(600) + 64;
                startY = -random.Next(2000);
                foreTiles[3].position = new Vector2(startX, startY);
                foreTiles[3].inUse = true;
                foreTiles[3].respawnAtRandomX = true;

                foreTiles[4] = new OBJ_BackGround();
                foreTiles[4].sprite = Content.Load<Texture2D>("BG//back9a4");
                // Slot 4 draws its own x and y, separate from slot 3, so the two copies of back9a4
                // can start at different places.
                startX = random.Next(600) + 64;
                startY = -random.Next(2000);
                foreTiles[4].position = new Vector2(startX, startY);
                foreTiles[4].inUse = true;
                foreTiles[4].respawnAtRandomX = true;

                makeLev9();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//game2");
                musicController.bossMusic = Content.Load<Song>("MUSIC//boss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 10)
            {
                // This branch sets no backTiles; it sets up only the fore layers.
                barrierInUse = true;

                // Only calls random.Next here and throws the results away. This moves the shared
                // random sequence forward by 50 rounds of three draws, so every later
                // random draw in this level starts further along the sequence. Changing the loop
                // count or the draw ranges changes which values makeLev10 and later code get.
                for (int q = 0; q < 50; q++)
                {
                    random.Next(1208);
                    random.Next(720);
                    random.Next(10);
                }

                //set up background tiles
                for (int q = 0; q < 24; q++)
                {
                    // All fore slots are hidden first, so only slots 0 to 3 are shown.
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].inUse = false;
                }

                // There are two nebula images, each used twice. For each image, one copy sits at
                // (0, 0) and the other at (0, -720), directly above it.
                foreTiles[0].sprite = Content.Load<Texture2D>("BG//neb");
                foreTiles[1].sprite = Content.Load<Texture2D>("BG//neb");
                foreTiles[2].sprite = Content.Load<Texture2D>("BG//neb2");
                foreTiles[3].sprite = Content.Load<Texture2D>("BG//neb2");

                foreTiles[0].position.Y = 0;
                foreTiles[0].position.X = 0;
                foreTiles[1].position.Y = -720;
                foreTiles[1].position.X = 0;
                foreTiles[2].position.Y = 0;
                foreTiles[2].position.X = 0;
                foreTiles[3].position.Y = -720;
                foreTiles[3].position.X = 0;

                foreTiles[0].inUse = true;
                foreTiles[1].inUse = true;
                foreTiles[2].inUse = true;
                foreTiles[3].inUse = true;

                // The neb pair moves at velocity.Y 2 and the neb2 pair at 3, so the two images
                // drift at different rates.
                foreTiles[0].velocity.Y = 2;
                foreTiles[1].velocity.Y = 2;
                foreTiles[2].velocity.Y = 3;
                foreTiles[3].velocity.Y = 3;

                makeLev10();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//game3");
                musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 11)
            {
                // This branch sets only back tiles, on level 1's 512-pixel grid with the first 12
                // in use. It assigns no foreTiles itself.
                barrierInUse = true;
                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//station");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev11();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//ingame1");
                musicController.bossMusic = Content.Load<Song>("MUSIC//boss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 12)
            {
                // The lava back grid matches level 11, and this branch assigns no fore layer. It
                // pairs the level6 song with majorboss.
                barrierInUse = true;

                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//lava");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev12();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//level6");
                musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 13)
            {
                // The back13 image goes on the same 512-pixel grid with the first 12 in use, and
                // this branch sets up no fore layer.
                barrierInUse = true;
                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//back13");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev13();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//level7");
                musicController.bossMusic = Content.Load<Song>("MUSIC//boss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 14)
            {
                // The back14 image goes on the same 512-pixel grid with the first 12 in use, and
                // this branch sets up no fore layer.
                barrierInUse = true;
                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//back14");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev14();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//game1");
                musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 15)
            {
                // Level 15 sets barrierInUse true and puts back15 on the 512-pixel grid.
                barrierInUse = true;
                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//back15");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                tileX = 0;
                tileY = 0;
                // The debris fore layer copies the back grid exactly: the same 512-pixel cells and
                // positions, with the same first 12 slots in use.
                for (int q = 0; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//debris");
                    foreTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        foreTiles[q].inUse = true;
                    }

                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev15();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//game2");
                musicController.bossMusic = Content.Load<Song>("MUSIC//boss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;

            }

            if (levelNumber == 16)
            {
                // The back16 image goes on the same 512-pixel grid, and this branch assigns no
                // foreTiles.
                barrierInUse = true;
                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//back16");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev16();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//game3");
                musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 17)
            {
                // The back17 image goes on the same 512-pixel grid, and this branch assigns no
                // foreTiles.
                barrierInUse = true;
                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//back17");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev17();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//ingame1");
                musicController.bossMusic = Content.Load<Song>("MUSIC//boss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 18)
            {
                // Level 18 turns the barrier off and pairs back18 tiles with the two-layer
                // snowfall used in level 7.
                barrierInUse = false;
                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//back18");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                // All fore slots are hidden first, so only the six snowfall slots written next are
                // shown.
                for (int q = 0; q < 24; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].inUse = false;
                }

                tileX = 0;
                tileY = 0;
                // The first snowfall layer sits at (0,0), (0,512) and (0,1024), since tileX is
                // reset on every pass, and moves with velocity (3, 30).
                for (int q = 0; q < 3; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//snowfall");
                    foreTiles[q].position = new Vector2(tileX, tileY);
                    foreTiles[q].flipHor = false;
                    foreTiles[q].inUse = true;
                    foreTiles[q].velocity = new Vector2(3, 30);

                    tileX += 512;
                    if (tileX >= 2)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }
                tileX = 0;
                tileY = 0;
                // The second layer uses the same three positions with the faster velocity (5, 50).
                for (int q = 3; q < 6; q++)
                {
                    foreTiles[q] = new OBJ_BackGround();
                    foreTiles[q].sprite = Content.Load<Texture2D>("BG//snowfall");
                    foreTiles[q].position = new Vector2(tileX, tileY);
                    foreTiles[q].flipHor = false;
                    foreTiles[q].inUse = true;
                    foreTiles[q].velocity = new Vector2(5, 50);

                    tileX += 512;
                    if (tileX >= 2)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev18();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//level6");
                musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 19)
            {
                // Level 19 turns the barrier off, puts back19 on the 512-pixel grid, and sets no
                // fore layer.
                barrierInUse = false;
                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//back19");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev19();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//level7");
                musicController.bossMusic = Content.Load<Song>("MUSIC//boss");
                musicController.playInGameMusic();

                gameState = GS_GAMEPLAYING;
            }

            if (levelNumber == 20)
            {
                // Level 20 turns the barrier on, puts back20 on the 512-pixel grid, and sets no
                // fore layer.
                barrierInUse = true;
                //set up background tiles
                int tileX = 0;
                int tileY = 0;
                for (int q = 0; q < 24; q++)
                {
                    backTiles[q] = new OBJ_BackGround();
                    backTiles[q].sprite = Content.Load<Texture2D>("BG//back20");
                    backTiles[q].position = new Vector2(tileX, tileY);
                    if (q < 12)
                    {
                        backTiles[q].inUse = true;
                    }
                    tileX += 512;
                    if (tileX >= 2048)
                    {
                        tileX = 0;
                        tileY += 512;
                    }
                }

                makeLev20();
                CDstage = theLevels[0].levelLength;

                musicController.levelMusic = Content.Load<Song>("MUSIC//ingame1");
                musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");
                musicController.playInGameMusic();

                // 20 is the highest levelNumber that reaches GS_GAMEPLAYING in this method; above
                // it, only the state set near the top applies.
                gameState = GS_GAMEPLAYING;
            }
        }
    }
}
