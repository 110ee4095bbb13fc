/*
 * Builds the stage tables for two worlds of the game, one world per method, by filling the shared
 * Game1 fields theLevels, baddySprites and lastStage. Each method replaces theLevels with a fresh
 * 20-entry array and reloads baddySprites slots 0–9 through the ContentManager. It then fills
 * stages 0 through 17 in play order: an enemy-free opening stage, fifteen regular stages with five
 * to seven enemy kinds, an enemy-free stage flagged emergency, and a boss stage whose extra
 * textures go into slots 11 and up. Within a stage, each Spawn call gets the stage number and a
 * slot k, enemySprite[k] holds the baddySprites slot number paired with that call, and enemyTypes
 * records how many slots were filled. Running either method discards the stages of an earlier call
 * and overwrites the sprite slots it touches, so only one world's tables exist at a time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
using Microsoft.Xna.Framework.Input.Touch;

namespace ETMD_NEW
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Sets up the stages of the first world in this file. It writes theLevels, baddySprites
        /// slots 0–9 and 11–13, and lastStage, and returns nothing. Each stage's fields are written
        /// only after its level object has been created on the line before.
        /// </summary>
        public void makeLev14()
        {
            // A new array drops whatever stages an earlier world built. It has twenty entries, but
            // only indices 0 through 17 receive a level here, and lastStage is set to 17 at the
            // end.
            theLevels = new level[20];

            #region enemies

            // Slots 0–9 are shared by every world, so these assignments replace the previous
            // world's textures. The ContentManager caches by asset name, so loading a name that
            // was already loaded returns the same texture instance instead of a new one.
            baddySprites[0] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[1] = Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//spiker");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//floorBall");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//brainy");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//fireShip");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//metalKam");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[9] = Content.Load<Texture2D>("Sprites//alien1");
            #endregion enemies

            #region LEVELS
            // The opening stage has no Spawn calls and enemyTypes 0, so it holds no enemy kinds.
            // At length 150 it is shorter than the regular stages, which all use 500.
            theLevels[0] = new level();

            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            theLevels[1] = new level();
            // Each Spawn call takes the stage number first and a slot number second. Slots run 0,
            // 1, 2 and so on without gaps, and the same slot number is the index used for
            // enemySprite below.
            SpawnUfo(1, 0);
            SpawnSwoop(1, 1);
            SpawnKamikaze(1, 2);
            SpawnBrain(1, 3);
            SpawnSpeeder(1, 4);

            // Worked pairing: slot 0 of stage 1 is the SpawnUfo call, and enemySprite[0] = 8 names
            // baddySprites slot 8, which holds the eyeball texture loaded above. These numbers are
            // matched to the Spawn calls only by position, so reordering one list without the
            // other changes the pairing.
            theLevels[1].enemySprite[0] = 8;
            theLevels[1].enemySprite[1] = 0;
            theLevels[1].enemySprite[2] = 9;
            theLevels[1].enemySprite[3] = 4;
            theLevels[1].enemySprite[4] = 6;

            theLevels[1].levelLength = 500;
            // enemyTypes equals the number of Spawn slots filled, five here. Every stage in both
            // methods keeps this count equal to its highest slot number plus one.
            theLevels[1].enemyTypes = 5;

            theLevels[2] = new level();
            SpawnSpeeder(2, 0);
            SpawnBrain(2, 1);
            SpawnFireShip(2, 2);
            SpawnSwoop(2, 3);
            SpawnKamikaze(2, 4);

            theLevels[2].enemySprite[0] = 6;
            theLevels[2].enemySprite[1] = 4;
            theLevels[2].enemySprite[2] = 5;
            theLevels[2].enemySprite[3] = 0;
            theLevels[2].enemySprite[4] = 9;

            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 5;

            theLevels[3] = new level();
            SpawnSwoop(3, 0);
            SpawnKamikaze(3, 1);
            SpawnUfo(3, 2);
            SpawnBrain(3, 3);
            SpawnMetalKam(3, 4);


            theLevels[3].enemySprite[0] = 0;
            theLevels[3].enemySprite[1] = 9;
            theLevels[3].enemySprite[2] = 8;
            theLevels[3].enemySprite[3] = 4;
            theLevels[3].enemySprite[4] = 7;

            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 5;

            theLevels[4] = new level();
            SpawnFireShip(4, 0);
            SpawnSwoop(4, 1);
            SpawnFloorBall(4, 2);
            // SpawnWarship first appears here. Throughout this world it is paired with sprite slot
            // 1, which holds ufo2, at stages 4, 9, 10, 14 and 15.
            SpawnWarship(4, 3);
            SpawnUfo(4, 4);

            theLevels[4].enemySprite[0] = 5;
            theLevels[4].enemySprite[1] = 0;
            theLevels[4].enemySprite[2] = 3;
            theLevels[4].enemySprite[3] = 1;
            theLevels[4].enemySprite[4] = 8;

            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 5;

            theLevels[5] = new level();
            SpawnUfo(5, 0);
            SpawnSwoop(5, 1);
            SpawnKamikaze(5, 2);
            SpawnFloorBall(5, 3);
            // Across stages 1–15 each Spawn kind keeps the same sprite slot. For example,
            // SpawnSpiker always pairs with 2, SpawnKamikaze with 9 (alien1), SpawnSwoop with 0
            // and SpawnBrain with 4.
            SpawnSpiker(5, 4);

            theLevels[5].enemySprite[0] = 8;
            theLevels[5].enemySprite[1] = 0;
            theLevels[5].enemySprite[2] = 9;
            theLevels[5].enemySprite[3] = 3;
            theLevels[5].enemySprite[4] = 2;

            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 5;

            // Stages 6 to 10 each fill six slots, so enemySprite is written up to index 5 and
            // enemyTypes is 6.
            theLevels[6] = new level();
            SpawnSwoop(6, 0);
            SpawnSpeeder(6, 1);
            SpawnFireShip(6, 2);
            SpawnMetalKam(6, 3);
            SpawnKamikaze(6, 4);
            SpawnBrain(6, 5);

            theLevels[6].enemySprite[0] = 0;
            theLevels[6].enemySprite[1] = 6;
            theLevels[6].enemySprite[2] = 5;
            theLevels[6].enemySprite[3] = 7;
            theLevels[6].enemySprite[4] = 9;
            theLevels[6].enemySprite[5] = 4;

            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 6;

            theLevels[7] = new level();
            SpawnKamikaze(7, 0);
            SpawnSpeeder(7, 1);
            SpawnFloorBall(7, 2);
            SpawnSpiker(7, 3);
            SpawnMetalKam(7, 4);
            SpawnSwoop(7, 5);

            theLevels[7].enemySprite[0] = 9;
            theLevels[7].enemySprite[1] = 6;
            theLevels[7].enemySprite[2] = 3;
            theLevels[7].enemySprite[3] = 2;
            theLevels[7].enemySprite[4] = 7;
            theLevels[7].enemySprite[5] = 0;

            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 6;

            theLevels[8] = new level();
            SpawnFireShip(8, 0);
            SpawnMetalKam(8, 1);
            SpawnKamikaze(8, 2);
            SpawnSpeeder(8, 3);
            SpawnUfo(8, 4);
            SpawnSwoop(8, 5);

            theLevels[8].enemySprite[0] = 5;
            theLevels[8].enemySprite[1] = 7;
            theLevels[8].enemySprite[2] = 9;
            theLevels[8].enemySprite[3] = 6;
            theLevels[8].enemySprite[4] = 8;
            theLevels[8].enemySprite[5] = 0;

            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 6;

            theLevels[9] = new level();
            SpawnWarship(9, 0);
            SpawnBrain(9, 1);
            SpawnMetalKam(9, 2);
            SpawnSpiker(9, 3);
            SpawnSpeeder(9, 4);
            SpawnFireShip(9, 5);

            theLevels[9].enemySprite[0] = 1;
            theLevels[9].enemySprite[1] = 4;
            theLevels[9].enemySprite[2] = 7;
            theLevels[9].enemySprite[3] = 2;
            theLevels[9].enemySprite[4] = 6;
            theLevels[9].enemySprite[5] = 5;

            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 6;

            theLevels[10] = new level();
            SpawnKamikaze(10, 0);
            SpawnSpeeder(10, 1);
            SpawnUfo(10, 2);
            SpawnFireShip(10, 3);
            SpawnWarship(10, 4);
            SpawnSpiker(10, 5);

            theLevels[10].enemySprite[0] = 9;
            theLevels[10].enemySprite[1] = 6;
            theLevels[10].enemySprite[2] = 8;
            theLevels[10].enemySprite[3] = 5;
            theLevels[10].enemySprite[4] = 1;
            theLevels[10].enemySprite[5] = 2;

            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 6;

            // Stages 11 to 15 fill seven slots each. Writing enemySprite[6] means the level's
            // enemySprite array must hold at least seven entries, or these assignments throw an
            // index exception.
            theLevels[11] = new level();
            SpawnBrain(11, 0);
            SpawnFireShip(11, 1);
            SpawnSwoop(11, 2);
            SpawnKamikaze(11, 3);
            SpawnSpiker(11, 4);
            SpawnFloorBall(11, 5);
            SpawnMetalKam(11, 6);

            theLevels[11].enemySprite[0] = 4;
            theLevels[11].enemySprite[1] = 5;
            theLevels[11].enemySprite[2] = 0;
            theLevels[11].enemySprite[3] = 9;
            theLevels[11].enemySprite[4] = 2;
            theLevels[11].enemySprite[5] = 3;
            theLevels[11].enemySprite[6] = 7;

            theLevels[11].levelLength = 500;
            // All fifteen regular stages share length 500. They differ only in which kinds appear,
            // in what slot order, and in how many kinds there are.
            theLevels[11].enemyTypes = 7;

            theLevels[12] = new level();
            SpawnKamikaze(12, 0);
            SpawnBrain(12, 1);
            SpawnSpeeder(12, 2);
            SpawnMetalKam(12, 3);
            SpawnFireShip(12, 4);
            SpawnSpiker(12, 5);
            SpawnUfo(12, 6);

            theLevels[12].enemySprite[0] = 9;
            theLevels[12].enemySprite[1] = 4;
            theLevels[12].enemySprite[2] = 6;
            theLevels[12].enemySprite[3] = 7;
            theLevels[12].enemySprite[4] = 5;
            theLevels[12].enemySprite[5] = 2;
            theLevels[12].enemySprite[6] = 8;

            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 7;

            theLevels[13] = new level();
            SpawnSpiker(13, 0);
            SpawnSpeeder(13, 1);
            SpawnFireShip(13, 2);
            SpawnUfo(13, 3);
            SpawnMetalKam(13, 4);
            SpawnBrain(13, 5);
            SpawnKamikaze(13, 6);

            theLevels[13].enemySprite[0] = 2;
            theLevels[13].enemySprite[1] = 6;
            theLevels[13].enemySprite[2] = 5;
            theLevels[13].enemySprite[3] = 8;
            theLevels[13].enemySprite[4] = 7;
            theLevels[13].enemySprite[5] = 4;
            theLevels[13].enemySprite[6] = 9;

            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 7;

            theLevels[14] = new level();
            SpawnWarship(14, 0);
            SpawnUfo(14, 1);
            SpawnFireShip(14, 2);
            SpawnBrain(14, 3);
            SpawnSpeeder(14, 4);
            SpawnSwoop(14, 5);
            SpawnFloorBall(14, 6);

            theLevels[14].enemySprite[0] = 1;
            theLevels[14].enemySprite[1] = 8;
            theLevels[14].enemySprite[2] = 5;
            theLevels[14].enemySprite[3] = 4;
            theLevels[14].enemySprite[4] = 6;
            theLevels[14].enemySprite[5] = 0;
            theLevels[14].enemySprite[6] = 3;

            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 7;

            theLevels[15] = new level();
            SpawnWarship(15, 0);
            SpawnFloorBall(15, 1);
            SpawnSpeeder(15, 2);
            SpawnUfo(15, 3);
            SpawnBrain(15, 4);
            SpawnFireShip(15, 5);
            SpawnSwoop(15, 6);

            theLevels[15].enemySprite[0] = 1;
            theLevels[15].enemySprite[1] = 3;
            theLevels[15].enemySprite[2] = 6;
            theLevels[15].enemySprite[3] = 8;
            theLevels[15].enemySprite[4] = 4;
            theLevels[15].enemySprite[5] = 5;
            theLevels[15].enemySprite[6] = 0;

            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 7;

            // Stage 16 has no Spawn calls and is the only stage with emergency set. Its length of
            // 250 falls between the opening stage's 150 and the regular 500.
            theLevels[16] = new level();

            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();

            // The boss stage's textures go into slots 11–13, above the 0–9 range. Stages 1–15
            // never name a slot above 9, so loading these here leaves their pairings unchanged.
            baddySprites[11] = Content.Load<Texture2D>("Boss//boss14");
            baddySprites[12] = Content.Load<Texture2D>("Sprites//blobby");
            // Slot 13 gets the same asset name as slot 8, so both slots refer to the cached
            // eyeball texture. The SpawnUfo call in this stage is paired with 13 rather than 8.
            baddySprites[13] = Content.Load<Texture2D>("Sprites//eyeball");


            // The boss takes slot 0, and bossEnemy below names that same slot.
            SpawnBoss14(17, 0);
            SpawnBlobby(17, 1);
            SpawnUfo(17, 2);
     

            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;
            theLevels[17].enemySprite[2] = 13;

            // bossEnemy is a slot number, not a sprite number. Here 0 selects the SpawnBoss14
            // slot, whose sprite entry is 11.
            theLevels[17].bossEnemy = 0;

            // At 100 the boss stage is the shortest stage in this world. enemyTypes 3 matches its
            // three Spawn slots.
            theLevels[17].levelLength = 100;
            theLevels[17].enemyTypes = 3;

            // Records 17, the boss stage, as the last stage index. Entries 18 and 19 of theLevels
            // are not assigned in this method.
            lastStage = 17;

            #endregion
        }

        /// <summary>
        /// Sets up the second world with the same layout as makeLev14. The opening, regular and
        /// emergency stages use the same lengths, but the texture set and enemy mix differ, and the
        /// boss stage is shorter.
        /// </summary>
        public void makeLev15()
        {
            // Replaces the stage array again, so calling this after makeLev14 discards that
            // world's stages entirely.
            theLevels = new level[20];

            #region enemies

            // These ten slots hold a different texture set from makeLev14. Slot 0 now holds
            // superUfo and slot 8 holds ufo instead of eyeball, so sprite numbers from one method
            // cannot be reused in the other.
            baddySprites[0] = Content.Load<Texture2D>("Sprites//superUfo");
            baddySprites[1] = Content.Load<Texture2D>("Sprites//fireShip");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//goldUfo");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//brainy");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//redKam");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//spiker");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//ufo");
            // Slot 9 holds smine1 in this world, and every SpawnAsteroid call below is paired with
            // it.
            baddySprites[9] = Content.Load<Texture2D>("Sprites//smine1");

            #endregion

            #region LEVELS
            // The opening stage matches makeLev14's: no enemy kinds and length 150.
            theLevels[0] = new level();

            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            theLevels[1] = new level();
            SpawnBrain(1, 0);
            SpawnSpeeder(1, 1);
            // Worked pairing: SpawnGoldUfo takes slot 2 and enemySprite[2] = 2 names the goldUfo
            // texture. SpawnSuperUfo at slot 3 is paired with sprite 0, which holds superUfo.
            SpawnGoldUfo(1, 2);
            SpawnSuperUfo(1, 3);
            SpawnFireShip(1, 4);

            theLevels[1].enemySprite[0] = 3;
            theLevels[1].enemySprite[1] = 7;
            theLevels[1].enemySprite[2] = 2;
            theLevels[1].enemySprite[3] = 0;
            theLevels[1].enemySprite[4] = 1;

            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 5;

            theLevels[2] = new level();
            SpawnFireShip(2, 0);
            SpawnGoldUfo(2, 1);
            // In this world SpawnKamikaze pairs with sprite 4 (alien1) at every stage it appears.
            SpawnKamikaze(2, 2);
            SpawnSpeeder(2, 3);
            SpawnBrain(2, 4);

            theLevels[2].enemySprite[0] = 1;
            theLevels[2].enemySprite[1] = 2;
            theLevels[2].enemySprite[2] = 4;
            theLevels[2].enemySprite[3] = 7;
            theLevels[2].enemySprite[4] = 3;

            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 5;

            theLevels[3] = new level();
            SpawnFireShip(3, 0);
            SpawnKamikaze(3, 1);
            SpawnAsteroid(3, 2);
            SpawnGoldUfo(3, 3);
            SpawnSuperUfo(3, 4);

            theLevels[3].enemySprite[0] = 1;
            theLevels[3].enemySprite[1] = 4;
            theLevels[3].enemySprite[2] = 9;
            theLevels[3].enemySprite[3] = 2;
            theLevels[3].enemySprite[4] = 0;

            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 5;

            theLevels[4] = new level();
            SpawnSpeeder(4, 0);
            SpawnKamikaze(4, 1);
            SpawnSuperUfo(4, 2);
            SpawnUfo(4, 3);
            // SpawnRedKamikaze first appears here. It pairs with sprite 5, which holds redKam, in
            // every stage it is used.
            SpawnRedKamikaze(4, 4);

            theLevels[4].enemySprite[0] = 7;
            theLevels[4].enemySprite[1] = 4;
            theLevels[4].enemySprite[2] = 0;
            theLevels[4].enemySprite[3] = 8;
            theLevels[4].enemySprite[4] = 5;

            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 5;

            theLevels[5] = new level();
            SpawnSpeeder(5, 0);
            SpawnRedKamikaze(5, 1);
            SpawnFireShip(5, 2);
            SpawnBrain(5, 3);
            SpawnSuperUfo(5, 4);

            theLevels[5].enemySprite[0] = 7;
            theLevels[5].enemySprite[1] = 5;
            theLevels[5].enemySprite[2] = 1;
            theLevels[5].enemySprite[3] = 3;
            theLevels[5].enemySprite[4] = 0;

            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 5;

            // As in the first world, stages 6 to 10 fill six slots each with enemyTypes 6.
            theLevels[6] = new level();
            SpawnGoldUfo(6, 0);
            SpawnKamikaze(6, 1);
            SpawnBrain(6, 2);
            SpawnRedKamikaze(6, 3);
            SpawnUfo(6, 4);
            SpawnFireShip(6, 5);

            theLevels[6].enemySprite[0] = 2;
            theLevels[6].enemySprite[1] = 4;
            theLevels[6].enemySprite[2] = 3;
            theLevels[6].enemySprite[3] = 5;
            theLevels[6].enemySprite[4] = 8;
            theLevels[6].enemySprite[5] = 1;

            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 6;

            theLevels[7] = new level();
            SpawnAsteroid(7, 0);
            SpawnBrain(7, 1);
            SpawnSpeeder(7, 2);
            SpawnUfo(7, 3);
            SpawnSpiker(7, 4);
            SpawnFireShip(7, 5);

            theLevels[7].enemySprite[0] = 9;
            theLevels[7].enemySprite[1] = 3;
            theLevels[7].enemySprite[2] = 7;
            theLevels[7].enemySprite[3] = 8;
            theLevels[7].enemySprite[4] = 6;
            theLevels[7].enemySprite[5] = 1;

            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 6;

            theLevels[8] = new level();
            SpawnFireShip(8, 0);
            SpawnSpiker(8, 1);
            SpawnGoldUfo(8, 2);
            SpawnBrain(8, 3);
            SpawnSuperUfo(8, 4);
            SpawnAsteroid(8, 5);

            theLevels[8].enemySprite[0] = 1;
            theLevels[8].enemySprite[1] = 6;
            theLevels[8].enemySprite[2] = 2;
            theLevels[8].enemySprite[3] = 3;
            theLevels[8].enemySprite[4] = 0;
            theLevels[8].enemySprite[5] = 9;

            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 6;

            theLevels[9] = new level();
            SpawnSpiker(9, 0);
            SpawnBrain(9, 1);
            SpawnAsteroid(9, 2);
            SpawnSpeeder(9, 3);
            SpawnSuperUfo(9, 4);
            SpawnFireShip(9, 5);

            theLevels[9].enemySprite[0] = 6;
            theLevels[9].enemySprite[1] = 3;
            theLevels[9].enemySprite[2] = 9;
            theLevels[9].enemySprite[3] = 7;
            theLevels[9].enemySprite[4] = 0;
            theLevels[9].enemySprite[5] = 1;

            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 6;

            theLevels[10] = new level();
            SpawnGoldUfo(10, 0);
            SpawnRedKamikaze(10, 1);
            SpawnSuperUfo(10, 2);
            SpawnFireShip(10, 3);
            SpawnUfo(10, 4);
            SpawnSpeeder(10, 5);

            theLevels[10].enemySprite[0] = 2;
            theLevels[10].enemySprite[1] = 5;
            theLevels[10].enemySprite[2] = 0;
            theLevels[10].enemySprite[3] = 1;
            theLevels[10].enemySprite[4] = 8;
            theLevels[10].enemySprite[5] = 7;

            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 6;

            // Stages 11 to 15 fill seven slots each, so enemySprite is written up to index 6.
            theLevels[11] = new level();
            SpawnBrain(11, 0);
            SpawnAsteroid(11, 1);
            SpawnSpeeder(11, 2);
            SpawnSuperUfo(11, 3);
            SpawnKamikaze(11, 4);
            SpawnFireShip(11, 5);
            SpawnRedKamikaze(11, 6);

            theLevels[11].enemySprite[0] = 3;
            theLevels[11].enemySprite[1] = 9;
            theLevels[11].enemySprite[2] = 7;
            theLevels[11].enemySprite[3] = 0;
            theLevels[11].enemySprite[4] = 4;
            theLevels[11].enemySprite[5] = 1;
            theLevels[11].enemySprite[6] = 5;

            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 7;

            theLevels[12] = new level();
            SpawnUfo(12, 0);
            SpawnSuperUfo(12, 1);
            SpawnRedKamikaze(12, 2);
            SpawnKamikaze(12, 3);
            SpawnSpiker(12, 4);
            SpawnAsteroid(12, 5);
            SpawnSpeeder(12, 6);

            theLevels[12].enemySprite[0] = 8;
            theLevels[12].enemySprite[1] = 0;
            theLevels[12].enemySprite[2] = 5;
            theLevels[12].enemySprite[3] = 4;
            theLevels[12].enemySprite[4] = 6;
            theLevels[12].enemySprite[5] = 9;
            theLevels[12].enemySprite[6] = 7;

            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 7;

            theLevels[13] = new level();
            SpawnSpeeder(13, 0);
            SpawnSuperUfo(13, 1);
            SpawnRedKamikaze(13, 2);
            SpawnBrain(13, 3);
            SpawnUfo(13, 4);
            SpawnAsteroid(13, 5);
            SpawnGoldUfo(13, 6);

            theLevels[13].enemySprite[0] = 7;
            theLevels[13].enemySprite[1] = 0;
            theLevels[13].enemySprite[2] = 5;
            theLevels[13].enemySprite[3] = 3;
            theLevels[13].enemySprite[4] = 8;
            theLevels[13].enemySprite[5] = 9;
            theLevels[13].enemySprite[6] = 2;

            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 7;

            theLevels[14] = new level();
            SpawnSpiker(14, 0);
            SpawnGoldUfo(14, 1);
            SpawnRedKamikaze(14, 2);
            SpawnSpeeder(14, 3);
            SpawnUfo(14, 4);
            SpawnSuperUfo(14, 5);
            SpawnBrain(14, 6);

            theLevels[14].enemySprite[0] = 6;
            theLevels[14].enemySprite[1] = 2;
            theLevels[14].enemySprite[2] = 5;
            theLevels[14].enemySprite[3] = 7;
            theLevels[14].enemySprite[4] = 8;
            theLevels[14].enemySprite[5] = 0;
            theLevels[14].enemySprite[6] = 3;

            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 7;

            // The last regular stage mixes both kamikaze kinds, keeping their separate sprite
            // slots 4 and 5.
            theLevels[15] = new level();
            SpawnFireShip(15, 0);
            SpawnAsteroid(15, 1);
            SpawnBrain(15, 2);
            SpawnKamikaze(15, 3);
            SpawnGoldUfo(15, 4);
            SpawnRedKamikaze(15, 5);
            SpawnUfo(15, 6);

            theLevels[15].enemySprite[0] = 1;
            theLevels[15].enemySprite[1] = 9;
            theLevels[15].enemySprite[2] = 3;
            theLevels[15].enemySprite[3] = 4;
            theLevels[15].enemySprite[4] = 2;
            theLevels[15].enemySprite[5] = 5;
            theLevels[15].enemySprite[6] = 8;

            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 7;

            // This emergency stage matches makeLev14's stage 16: no enemy kinds, length 250,
            // emergency set.
            theLevels[16] = new level();

            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;


            // The boss stage here loads only two extra textures, into slots 11 and 12.
            theLevels[17] = new level();

            baddySprites[11] = Content.Load<Texture2D>("Boss//bigufo3");
            // Slot 12 repeats the goldUfo asset name already loaded into slot 2, so it receives
            // the cached instance.
            baddySprites[12] = Content.Load<Texture2D>("Sprites//goldUfo");

            // SpawnBossUfo3 takes slot 0, which bossEnemy names below. SpawnGoldUfo2 fills slot 1
            // and is a different Spawn method from the SpawnGoldUfo used on the regular stages.
            SpawnBossUfo3(17, 0);
            SpawnGoldUfo2(17, 1);

            // The boss is paired with sprite 11 (bigufo3) and the second kind with sprite 12.
            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;

            theLevels[17].bossEnemy = 0;

            // At 60 this boss stage is shorter than makeLev14's 100. enemyTypes 2 matches its two
            // Spawn slots.
            theLevels[17].levelLength = 60;
            theLevels[17].enemyTypes = 2;

            // As in makeLev14, the boss stage at index 17 is recorded as the last stage.
            lastStage = 17;


            #endregion
        }
    }
}
