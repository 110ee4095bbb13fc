/*
 * Builds the stage lists for three more levels. Each of makeLev7, makeLev8 and makeLev9 replaces
 * theLevels with a fresh 20-entry array and reloads the baddySprites table. Each stage then gets
 * its length, its enemy slots and the baddySprites index each slot uses. In all three, stage 0 and
 * stage 16 have no enemies, and stage 17 is a boss stage that loads its own textures into
 * baddySprites slots 11 and 12. Each ends by setting lastStage to 17. Because the array and the
 * sprite table are shared fields, calling one of these methods discards whatever an earlier call
 * built.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using EasyStorage;

namespace ETMD_NEW
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Fills theLevels and baddySprites for level 7. Every stage index from 0 to 17 gets a new
        /// level object, with levelLength and enemyTypes set on each one.
        /// </summary>
        public void makeLev7()
        {

            // A new array replaces the previous level's stages outright. Entries 18 and 19 are
            // never filled here, so they stay null.
            theLevels = new level[20];

            // basic load cuontent stuff should set the sprites for the game
            baddySprites[0] = Content.Load<Texture2D>("Sprites//ufo2");
            // These ten loads form the table that the enemySprite values below point into; for
            // example, enemySprite value 6 selects fireShip and value 9 selects raider in this
            // level. Slot 10 is not assigned by this method.
            baddySprites[1] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//blobby2");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//fireShip");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//alien3");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//foil");
            baddySprites[9] = Content.Load<Texture2D>("Sprites//raider");

            // Stage 0 makes no Spawn calls and sets enemyTypes to 0, with the shortest regular
            // length of 150.
            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            theLevels[1] = new level();
            // Each Spawn call receives the stage index and a slot number, counting up from 0
            // within the stage. The matching enemySprite entry on the next line uses the same slot
            // number.
            SpawnFireShip(1, 0); SpawnUfo(1, 1); SpawnBlobbyIce(1, 2);
            // Pairing is by slot position, not by name. In slot 0, SpawnFireShip pairs with value
            // 6, which is baddySprites[6], loaded from fireShip. Slot 1 pairs SpawnUfo with value
            // 2, which is the eyeball texture. So changing the sprite order above means changing
            // these numbers too.
            theLevels[1].enemySprite[0] = 6; theLevels[1].enemySprite[1] = 2; theLevels[1].enemySprite[2] = 4;
            theLevels[1].levelLength = 500;
            // In stages 1 to 15 of this level, enemyTypes equals the number of slots filled on the
            // lines above: 3 here, then 4 from stage 6 and 5 from stage 11.
            theLevels[1].enemyTypes = 3;

            theLevels[2] = new level();
            SpawnFireShip(2, 0); SpawnBlobbyIce(2, 1); SpawnSwoop(2, 2);
            theLevels[2].enemySprite[0] = 6; theLevels[2].enemySprite[1] = 4; theLevels[2].enemySprite[2] = 5;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 3;

            theLevels[3] = new level();
            SpawnUfo(3, 0); SpawnFoil(3, 1); SpawnRaider(3, 2);
            theLevels[3].enemySprite[0] = 2; theLevels[3].enemySprite[1] = 8; theLevels[3].enemySprite[2] = 9;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 3;

            theLevels[4] = new level();
            SpawnFireShip(4, 0); SpawnSwoop(4, 1); SpawnBlueKamikaze(4, 2);
            theLevels[4].enemySprite[0] = 6; theLevels[4].enemySprite[1] = 5; theLevels[4].enemySprite[2] = 7;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 3;

            theLevels[5] = new level();
            SpawnFoil(5, 0); SpawnBlobbyIce(5, 1); SpawnSpeeder(5, 2);
            theLevels[5].enemySprite[0] = 8; theLevels[5].enemySprite[1] = 4; theLevels[5].enemySprite[2] = 3;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 3;

            theLevels[6] = new level();
            // From this stage on there are four slots, 0 to 3. Both the Spawn calls and the
            // enemySprite assignments extend to index 3.
            SpawnKamikaze(6, 0); SpawnSpeeder(6, 1); SpawnBlobbyIce(6, 2); SpawnFoil(6, 3);
            theLevels[6].enemySprite[0] = 1; theLevels[6].enemySprite[1] = 3; theLevels[6].enemySprite[2] = 4; theLevels[6].enemySprite[3] = 8;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 4;

            theLevels[7] = new level();
            SpawnBlobbyIce(7, 0); SpawnKamikaze(7, 1); SpawnBlueKamikaze(7, 2); SpawnFireShip(7, 3);
            theLevels[7].enemySprite[0] = 4; theLevels[7].enemySprite[1] = 1; theLevels[7].enemySprite[2] = 7; theLevels[7].enemySprite[3] = 6;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 4;
            
            theLevels[8] = new level();
            SpawnFireShip(8, 0); SpawnWarship(8, 1); SpawnRaider(8, 2); SpawnFoil(8, 3);
            // Value 0 selects baddySprites[0], loaded from ufo2, and here it is paired with
            // SpawnWarship in slot 1.
            theLevels[8].enemySprite[0] = 6; theLevels[8].enemySprite[1] = 0; theLevels[8].enemySprite[2] = 9; theLevels[8].enemySprite[3] = 8;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 4;

            theLevels[9] = new level();
            SpawnBlobbyIce(9, 0); SpawnSpeeder(9, 1); SpawnSwoop(9, 2); SpawnWarship(9, 3);
            theLevels[9].enemySprite[0] = 4; theLevels[9].enemySprite[1] = 3; theLevels[9].enemySprite[2] = 5; theLevels[9].enemySprite[3] = 0;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 4;

            theLevels[10] = new level();
            SpawnSpeeder(10, 0); SpawnKamikaze(10, 1); SpawnBlobbyIce(10, 2); SpawnUfo(10, 3);
            theLevels[10].enemySprite[0] = 3; theLevels[10].enemySprite[1] = 1; theLevels[10].enemySprite[2] = 4; theLevels[10].enemySprite[3] = 2;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 4;

            theLevels[11] = new level();
            // Stages 11 to 15 fill five slots, indices 0 to 4, in both the Spawn calls and
            // enemySprite.
            SpawnBlueKamikaze(11, 0); SpawnKamikaze(11, 1); SpawnSwoop(11, 2); SpawnUfo(11, 3); SpawnFoil(11, 4);
            theLevels[11].enemySprite[0] = 7; theLevels[11].enemySprite[1] = 1; theLevels[11].enemySprite[2] = 5; theLevels[11].enemySprite[3] = 2; theLevels[11].enemySprite[4] = 8;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 5;

            theLevels[12] = new level();
            SpawnFoil(12, 0); SpawnWarship(12, 1); SpawnFireShip(12, 2); SpawnUfo(12, 3); SpawnKamikaze(12, 4);
            theLevels[12].enemySprite[0] = 8; theLevels[12].enemySprite[1] = 0; theLevels[12].enemySprite[2] = 6; theLevels[12].enemySprite[3] = 2; theLevels[12].enemySprite[4] = 1;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 5;

            theLevels[13] = new level();
            SpawnUfo(13, 0); SpawnKamikaze(13, 1); SpawnSwoop(13, 2); SpawnWarship(13, 3); SpawnRaider(13, 4);
            theLevels[13].enemySprite[0] = 2; theLevels[13].enemySprite[1] = 1; theLevels[13].enemySprite[2] = 5; theLevels[13].enemySprite[3] = 0; theLevels[13].enemySprite[4] = 9;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 5;

            theLevels[14] = new level();
            SpawnFoil(14, 0); SpawnWarship(14, 1); SpawnUfo(14, 2); SpawnSwoop(14, 3); SpawnFireShip(14, 4); 
            theLevels[14].enemySprite[0] = 8; theLevels[14].enemySprite[1] = 0; theLevels[14].enemySprite[2] = 2; theLevels[14].enemySprite[3] = 5; theLevels[14].enemySprite[4] = 6;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 5;

            theLevels[15] = new level();
            SpawnFoil(15, 0); SpawnUfo(15, 1); SpawnBlueKamikaze(15, 2); SpawnSwoop(15, 3); SpawnWarship(15, 4);
            theLevels[15].enemySprite[0] = 8; theLevels[15].enemySprite[1] = 2; theLevels[15].enemySprite[2] = 7; theLevels[15].enemySprite[3] = 5; theLevels[15].enemySprite[4] = 0;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 5;

            theLevels[16] = new level();
            // Stage 16 has no Spawn calls and sets enemyTypes to 0. It is the only stage here with
            // emergency set to true, and its length of 250 sits between the lead-in stage and the
            // regular stages.
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // The boss stage loads its own textures into slots 11 and 12, past the ten regular
            // sprites, so its enemySprite values can be 11 and 12 without touching slots 0 to 9.
            baddySprites[11] = Content.Load<Texture2D>("Boss//bossIce");
            // bossIce2 goes into the separate anSprite field rather than into baddySprites. None
            // of the enemySprite values in this method refer to it.
            anSprite = Content.Load<Texture2D>("Boss//bossIce2");
            // This loads the same foil asset already in baddySprites[8]. ContentManager caches
            // assets by name, so both slots get the same texture object.
            baddySprites[12] = Content.Load<Texture2D>("Sprites//foil");
            SpawnBossIce(17, 0); SpawnFoil(17, 1);
            theLevels[17].enemySprite[0] = 11; theLevels[17].enemySprite[1] = 12;
            // bossEnemy is set to 0, the slot that SpawnBossIce was given on the line above.
            theLevels[17].bossEnemy = 0;
            theLevels[17].levelLength = 100;
            // Two slots are filled here, so enemyTypes is 2, matching the regular stages' pattern.
            theLevels[17].enemyTypes = 2;
            // The boss song is replaced for this level; the song is loaded through the same
            // ContentManager as the sprites.
            musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");

            // lastStage is 17, the highest index filled, even though the array has room for 20.
            lastStage = 17;

        }

        /// <summary>
        /// Builds the stages for level 8 in the same layout as makeLev7: a lead-in stage, stages 1
        /// to 15 with enemies, an emergency stage 16 and a boss stage 17.
        /// </summary>
        public void makeLev8()
        {

            // As in makeLev7, the stage array is replaced, and indices 18 and 19 stay null.
            theLevels = new level[20];

            // basic load cuontent stuff should set the sprites for the game
            baddySprites[0] = Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[1] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//jellys");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//fireShip");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//raider");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//foil");
            // Slot 9 loads alien1, the same asset as slot 1, so both indices resolve to one cached
            // texture. The stages below use either 1 or 9 with SpawnKamikaze.
            baddySprites[9] = Content.Load<Texture2D>("Sprites//alien1");

            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            theLevels[1] = new level();
            SpawnKamikaze(1, 0); SpawnRaider(1, 1); SpawnUfo(1, 2);
            // Value 9 selects alien1, value 7 raider and value 6 eyeball, paired with slots 0, 1
            // and 2 of stage 1.
            theLevels[1].enemySprite[0] = 9; theLevels[1].enemySprite[1] = 7; theLevels[1].enemySprite[2] = 6;
            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 3;

            theLevels[2] = new level();
            SpawnFireShip(2, 0); SpawnSpeeder(2, 1); SpawnSwoop(2, 2);
            theLevels[2].enemySprite[0] = 5; theLevels[2].enemySprite[1] = 4; theLevels[2].enemySprite[2] = 3;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 3;

            theLevels[3] = new level();
            SpawnSpeeder(3, 0); SpawnUfo(3, 1); SpawnKamikaze(3, 2);
            theLevels[3].enemySprite[0] = 4; theLevels[3].enemySprite[1] = 6; theLevels[3].enemySprite[2] = 9;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 3;

            theLevels[4] = new level();
            // SpawnKamikaze is called twice, in slots 0 and 2, with sprite values 1 and 9. The two
            // slots are kept apart by slot number, even though both values load the same texture.
            SpawnKamikaze(4, 0); SpawnSpeeder(4, 1); SpawnKamikaze(4, 2);
            theLevels[4].enemySprite[0] = 1; theLevels[4].enemySprite[1] = 4; theLevels[4].enemySprite[2] = 9;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 3;

            theLevels[5] = new level();
            // Value 2 selects the jellys texture, loaded only in this method.
            SpawnJelly(5, 0); SpawnUfo(5, 1); SpawnWarship(5, 2);
            theLevels[5].enemySprite[0] = 2; theLevels[5].enemySprite[1] = 6; theLevels[5].enemySprite[2] = 0;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 3;

            theLevels[6] = new level();
            // Stages 6 to 10 fill four slots and set enemyTypes to 4.
            SpawnFoil(6, 0); SpawnWarship(6, 1); SpawnKamikaze(6, 2); SpawnJelly(6, 3);
            theLevels[6].enemySprite[0] = 8; theLevels[6].enemySprite[1] = 0; theLevels[6].enemySprite[2] = 9; theLevels[6].enemySprite[3] = 2;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 4;

            theLevels[7] = new level();
            SpawnKamikaze(7, 0); SpawnWarship(7, 1); SpawnKamikaze(7, 2); SpawnUfo(7, 3);
            theLevels[7].enemySprite[0] = 9; theLevels[7].enemySprite[1] = 0; theLevels[7].enemySprite[2] = 1; theLevels[7].enemySprite[3] = 6;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 4;

            theLevels[8] = new level();
            SpawnUfo(8, 0); SpawnFireShip(8, 1); SpawnRaider(8, 2); SpawnWarship(8, 3);
            theLevels[8].enemySprite[0] = 6; theLevels[8].enemySprite[1] = 5; theLevels[8].enemySprite[2] = 7; theLevels[8].enemySprite[3] = 0;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 4;

            theLevels[9] = new level();
            SpawnSpeeder(9, 0); SpawnKamikaze(9, 1); SpawnRaider(9, 2); SpawnJelly(9, 3);
            theLevels[9].enemySprite[0] = 4; theLevels[9].enemySprite[1] = 9; theLevels[9].enemySprite[2] = 7; theLevels[9].enemySprite[3] = 2;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 4;

            theLevels[10] = new level();
            SpawnKamikaze(10, 0); SpawnSpeeder(10, 1); SpawnFoil(10, 2); SpawnUfo(10, 3);
            theLevels[10].enemySprite[0] = 9; theLevels[10].enemySprite[1] = 4; theLevels[10].enemySprite[2] = 8; theLevels[10].enemySprite[3] = 6;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 4;

            theLevels[11] = new level();
            // Stages 11 to 15 fill five slots, indices 0 to 4.
            SpawnKamikaze(11, 0); SpawnSpeeder(11, 1); SpawnWarship(11, 2); SpawnSwoop(11, 3); SpawnFireShip(11, 4);
            theLevels[11].enemySprite[0] = 9; theLevels[11].enemySprite[1] = 4; theLevels[11].enemySprite[2] = 0; theLevels[11].enemySprite[3] = 3; theLevels[11].enemySprite[4] = 5;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 5;

            theLevels[12] = new level();
            SpawnSpeeder(12, 0); SpawnSwoop(12, 1); SpawnJelly(12, 2); SpawnFoil(12, 3); SpawnRaider(12, 4);
            theLevels[12].enemySprite[0] = 4; theLevels[12].enemySprite[1] = 3; theLevels[12].enemySprite[2] = 2; theLevels[12].enemySprite[3] = 8; theLevels[12].enemySprite[4] = 7;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 5;

            theLevels[13] = new level();
            SpawnKamikaze(13, 0); SpawnUfo(13, 1); SpawnFireShip(13, 2); SpawnKamikaze(13, 3); SpawnSwoop(13, 4);
            theLevels[13].enemySprite[0] = 9; theLevels[13].enemySprite[1] = 6; theLevels[13].enemySprite[2] = 5; theLevels[13].enemySprite[3] = 1; theLevels[13].enemySprite[4] = 3;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 5;

            theLevels[14] = new level();
            SpawnSpeeder(14, 0); SpawnWarship(14, 1); SpawnRaider(14, 2); SpawnKamikaze(14, 3); SpawnJelly(14, 4);
            theLevels[14].enemySprite[0] = 4; theLevels[14].enemySprite[1] = 0; theLevels[14].enemySprite[2] = 7; theLevels[14].enemySprite[3] = 9; theLevels[14].enemySprite[4] = 2;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 5;

            theLevels[15] = new level();
            SpawnRaider(15, 0); SpawnUfo(15, 1); SpawnJelly(15, 2); SpawnSpeeder(15, 3); SpawnKamikaze(15, 4);
            theLevels[15].enemySprite[0] = 7; theLevels[15].enemySprite[1] = 6; theLevels[15].enemySprite[2] = 2; theLevels[15].enemySprite[3] = 4; theLevels[15].enemySprite[4] = 1;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 5;

            theLevels[16] = new level();
            // This emergency stage has the same values as stage 16 of makeLev7: length 250, no
            // enemies, emergency set to true.
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // The boss body goes into slot 11 and a second boss-folder texture into slot 12, the
            // same two indices used by the boss stage of makeLev7.
            baddySprites[11] = Content.Load<Texture2D>("Boss//bossSphere");
            baddySprites[12] = Content.Load<Texture2D>("Boss//sphere");
            // SpawnBossSphere takes slot 0, which bossEnemy names below. SpawnSphere takes slot 1,
            // which is paired with sprite 12.
            SpawnBossSphere(17, 0); SpawnSphere(17, 1);
            theLevels[17].enemySprite[0] = 11; theLevels[17].enemySprite[1] = 12;
            theLevels[17].bossEnemy = 0;
            theLevels[17].levelLength = 100;
            // Two Spawn calls and two enemySprite entries are made for this stage, but enemyTypes
            // is set to 1 rather than 2.
            theLevels[17].enemyTypes = 1;
            // The same boss song as makeLev7 is loaded into musicController.bossMusic.
            musicController.bossMusic = Content.Load<Song>("MUSIC//majorboss");

            lastStage = 17;

        }

        /// <summary>
        /// Builds the stages for level 9. Stages 1 to 5 fill four slots, stages 6 to 10 fill five,
        /// and stages 11 to 15 fill six. The boss stage is also the shortest of the three levels.
        /// </summary>
        public void makeLev9()
        {

            // As in the other two methods, a new 20-entry array replaces the stages, and only
            // indices 0 to 17 are filled.
            theLevels = new level[20];

            // basic load cuontent stuff should set the sprites for the game
            baddySprites[0] = Content.Load<Texture2D>("Sprites//redKam");
            // The table order differs from the other levels. Here slot 0 is redKam, slot 2
            // fireShip and slot 9 eyeball, so the enemySprite numbers below are not
            // interchangeable with those of makeLev7 or makeLev8.
            baddySprites[1] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//fireShip");
            // Slot 3 holds floorBall, loaded only by this method, and every SpawnFloorBall call
            // below is paired with value 3.
            baddySprites[3] = Content.Load<Texture2D>("Sprites//floorBall");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//foil");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//raider");
            baddySprites[9] = Content.Load<Texture2D>("Sprites//eyeball");

            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            theLevels[1] = new level();
            // The first combat stage already fills four slots, 0 to 3. That is one more than stage
            // 1 of the other two levels.
            SpawnSpeeder(1, 0); SpawnKamikaze(1, 1); SpawnRaider(1, 2); SpawnUfo(1, 3);
            theLevels[1].enemySprite[0] = 4; theLevels[1].enemySprite[1] = 1; theLevels[1].enemySprite[2] = 8; theLevels[1].enemySprite[3] = 9;
            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 4;

            theLevels[2] = new level();
            SpawnKamikaze(2, 0); SpawnRaider(2, 1); SpawnFireShip(2, 2); SpawnSwoop(2, 3);
            theLevels[2].enemySprite[0] = 1; theLevels[2].enemySprite[1] = 8; theLevels[2].enemySprite[2] = 2; theLevels[2].enemySprite[3] = 6;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 4;

            theLevels[3] = new level();
            SpawnFireShip(3, 0); SpawnFloorBall(3, 1); SpawnSwoop(3, 2); SpawnSpeeder(3, 3);
            theLevels[3].enemySprite[0] = 2; theLevels[3].enemySprite[1] = 3; theLevels[3].enemySprite[2] = 6; theLevels[3].enemySprite[3] = 4;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 4;

            theLevels[4] = new level();
            SpawnSpeeder(4, 0); SpawnRaider(4, 1); SpawnFireShip(4, 2); SpawnFloorBall(4, 3);
            theLevels[4].enemySprite[0] = 4; theLevels[4].enemySprite[1] = 8; theLevels[4].enemySprite[2] = 2; theLevels[4].enemySprite[3] = 3;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 4;

            theLevels[5] = new level();
            // SpawnRedKamikaze in slot 3 is paired with value 0, which is baddySprites[0], loaded
            // from redKam.
            SpawnFireShip(5, 0); SpawnRaider(5, 1); SpawnSwoop(5, 2); SpawnRedKamikaze(5, 3);
            theLevels[5].enemySprite[0] = 2; theLevels[5].enemySprite[1] = 8; theLevels[5].enemySprite[2] = 6; theLevels[5].enemySprite[3] = 0;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 4;

            theLevels[6] = new level();
            // Stages 6 to 10 fill five slots and set enemyTypes to 5.
            SpawnFireShip(6, 0); SpawnFloorBall(6, 1); SpawnSwoop(6, 2); SpawnRaider(6, 3); SpawnKamikaze(6, 4);
            theLevels[6].enemySprite[0] = 2; theLevels[6].enemySprite[1] = 3; theLevels[6].enemySprite[2] = 6; theLevels[6].enemySprite[3] = 8; theLevels[6].enemySprite[4] = 1;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 5;

            theLevels[7] = new level();
            SpawnWarship(7, 0); SpawnSwoop(7, 1); SpawnKamikaze(7, 2); SpawnFireShip(7, 3); SpawnFloorBall(7, 4);
            theLevels[7].enemySprite[0] = 5; theLevels[7].enemySprite[1] = 6; theLevels[7].enemySprite[2] = 1; theLevels[7].enemySprite[3] = 2; theLevels[7].enemySprite[4] = 3;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 5;

            theLevels[8] = new level();
            SpawnFireShip(8, 0); SpawnKamikaze(8, 1); SpawnFoil(8, 2); SpawnRaider(8, 3); SpawnFloorBall(8, 4);
            theLevels[8].enemySprite[0] = 2; theLevels[8].enemySprite[1] = 1; theLevels[8].enemySprite[2] = 7; theLevels[8].enemySprite[3] = 8; theLevels[8].enemySprite[4] = 3;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 5;

            theLevels[9] = new level();
            SpawnFireShip(9, 0); SpawnKamikaze(9, 1); SpawnRedKamikaze(9, 2); SpawnRaider(9, 3); SpawnSpeeder(9, 4);
            theLevels[9].enemySprite[0] = 2; theLevels[9].enemySprite[1] = 1; theLevels[9].enemySprite[2] = 0; theLevels[9].enemySprite[3] = 8; theLevels[9].enemySprite[4] = 4;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 5;

            theLevels[10] = new level();
            SpawnSpeeder(10, 0); SpawnFloorBall(10, 1); SpawnRaider(10, 2); SpawnWarship(10, 3); SpawnSwoop(10, 4);
            theLevels[10].enemySprite[0] = 4; theLevels[10].enemySprite[1] = 3; theLevels[10].enemySprite[2] = 8; theLevels[10].enemySprite[3] = 5; theLevels[10].enemySprite[4] = 6;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 5;

            theLevels[11] = new level();
            // Stages 11 to 15 use six slots, indices 0 to 5. This is the highest enemySprite index
            // any of the three methods writes.
            SpawnFloorBall(11, 0); SpawnFireShip(11, 1); SpawnUfo(11, 2); SpawnFoil(11, 3); SpawnSpeeder(11, 4); SpawnSwoop(11, 5);
            theLevels[11].enemySprite[0] = 3; theLevels[11].enemySprite[1] = 2; theLevels[11].enemySprite[2] = 9; theLevels[11].enemySprite[3] = 7; theLevels[11].enemySprite[4] = 4; theLevels[11].enemySprite[5] = 6;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 6;

            theLevels[12] = new level();
            SpawnRaider(12, 0); SpawnKamikaze(12, 1); SpawnUfo(12, 2); SpawnWarship(12, 3); SpawnFireShip(12, 4); SpawnFloorBall(12, 5);
            theLevels[12].enemySprite[0] = 8; theLevels[12].enemySprite[1] = 1; theLevels[12].enemySprite[2] = 9; theLevels[12].enemySprite[3] = 5; theLevels[12].enemySprite[4] = 2; theLevels[12].enemySprite[5] = 3;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 6;

            theLevels[13] = new level();
            SpawnRedKamikaze(13, 0); SpawnKamikaze(13, 1); SpawnSwoop(13, 2); SpawnUfo(13, 3); SpawnSpeeder(13, 4); SpawnWarship(13, 5);
            theLevels[13].enemySprite[0] = 0; theLevels[13].enemySprite[1] = 1; theLevels[13].enemySprite[2] = 6; theLevels[13].enemySprite[3] = 9; theLevels[13].enemySprite[4] = 4; theLevels[13].enemySprite[5] = 5;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 6;

            theLevels[14] = new level();
            SpawnUfo(14, 0); SpawnFireShip(14, 1); SpawnFoil(14, 2); SpawnFloorBall(14, 3); SpawnSwoop(14, 4); SpawnRaider(14, 5);
            theLevels[14].enemySprite[0] = 9; theLevels[14].enemySprite[1] = 2; theLevels[14].enemySprite[2] = 7; theLevels[14].enemySprite[3] = 3; theLevels[14].enemySprite[4] = 6; theLevels[14].enemySprite[5] = 8;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 6;

            theLevels[15] = new level();
            SpawnKamikaze(15, 0); SpawnWarship(15, 1); SpawnFloorBall(15, 2); SpawnRaider(15, 3); SpawnUfo(15, 4); SpawnRedKamikaze(15, 5);
            theLevels[15].enemySprite[0] = 1; theLevels[15].enemySprite[1] = 5; theLevels[15].enemySprite[2] = 3; theLevels[15].enemySprite[3] = 8; theLevels[15].enemySprite[4] = 9; theLevels[15].enemySprite[5] = 0;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 6;

            theLevels[16] = new level();
            // As before, stage 16 has no enemies and is the only stage with emergency set to true.
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // The boss texture goes into slot 11 and the blobby texture into slot 12. No other
            // stage in this method refers to either slot.
            baddySprites[11] = Content.Load<Texture2D>("Boss//bossmeat");
            baddySprites[12] = Content.Load<Texture2D>("Sprites//blobby");
            // SpawnBossMeat takes slot 0, which bossEnemy names below. SpawnBlobby takes slot 1,
            // paired with sprite 12.
            SpawnBossMeat(17, 0); SpawnBlobby(17, 1);
            theLevels[17].enemySprite[0] = 11; theLevels[17].enemySprite[1] = 12;
            theLevels[17].bossEnemy = 0;
            // The boss stage length is 60 here, shorter than the 100 used by the boss stages of
            // makeLev7 and makeLev8.
            theLevels[17].levelLength = 60;
            theLevels[17].enemyTypes = 2;

            // This method does not assign musicController.bossMusic, so the song assigned most
            // recently elsewhere stays in place for this boss stage.
            lastStage = 17;

        }

    }
}
