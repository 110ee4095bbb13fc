/*
 * Builds the level tables for two stages with makeLev18 and makeLev19, each of which replaces
 * theLevels with a fresh 20-entry array and fills indices 0 through 17. Each method first loads
 * textures into baddySprites slots 0–9, the stage's palette. For every level it then calls Spawn
 * helpers with a (level index, slot index) pair and sets enemySprite[slot] to a palette index, so
 * slot k's Spawn call and enemySprite[k] go together. Levels 0 and 16 have no enemy slots, and
 * levels 1–15 grow from six to eight slots. Level 17 loads extra textures into slots 11 and 12,
 * names slot 0 as bossEnemy and sets lastStage to 17.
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
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Rebuilds theLevels from scratch with indices 0 to 17 populated, and refills baddySprites
        /// slots 0–9, 11 and 12; slot 10 is not written here. baddySprites itself is not
        /// reallocated, so it must already exist with at least 13 elements, or the write to index
        /// 12 throws IndexOutOfRangeException. Likewise each level's enemySprite must hold at least
        /// eight entries, since levels 11–15 write index 7.
        /// </summary>
        public void makeLev18()
        {
            // The fresh array is assigned before any entry is written; otherwise the level objects
            // below would land in whatever table was there before, mixing levels from another
            // stage. Indices 18 and 19 are left null by this method.
            theLevels = new level[20];
            // Levels refer to textures only by these slot numbers, so reordering the loads changes
            // which texture every enemySprite entry below resolves to. ContentManager caches
            // assets by name, so a texture already loaded earlier comes back as the same instance
            // rather than being read again.
            baddySprites[0] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[1] = Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//metalKam");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//redKam");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//mini18");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//brainy");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//raider");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[9] = Content.Load<Texture2D>("Sprites//blobby2");

            // Level 0 has no Spawn calls and enemyTypes 0, so it carries no enemy slots; only its
            // length, 150, is set, shorter than the 500 used by levels 1 to 15.
            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            // Each regular level follows the same pattern: create the level object, call a Spawn
            // helper with (level index, slot index) for slots 0 upward, set enemySprite[slot] to a
            // baddySprites index, then set levelLength and enemyTypes. Example: SpawnMini18(1, 3)
            // fills slot 3, and enemySprite[3] = 5 selects baddySprites[5], the mini18 texture
            // loaded above.
            theLevels[1] = new level();                                         //level one
            SpawnKamikaze(1, 0);
            SpawnUfo(1, 1);
            SpawnBrain(1, 2);
            SpawnMini18(1, 3);
            SpawnBlobbyIce(1, 4);
            SpawnSwoop(1, 5);
            // These indices must stay in step with the Spawn slot order above; swapping two Spawn
            // calls without swapping these values gives each enemy the other's texture.
            theLevels[1].enemySprite[0] = 0;
            theLevels[1].enemySprite[1] = 2;
            theLevels[1].enemySprite[2] = 6;
            theLevels[1].enemySprite[3] = 5;
            theLevels[1].enemySprite[4] = 9;
            theLevels[1].enemySprite[5] = 8;
            theLevels[1].levelLength = 500;
            // enemyTypes equals the number of slots filled, here 6 for slots 0–5, and every level
            // in this method keeps that match. Adding a slot means adding its Spawn call, its
            // enemySprite entry and raising this count together.
            theLevels[1].enemyTypes = 6;

            // Level two keeps the six-slot layout in a different order; slot 0 is SpawnMetalKam
            // paired with index 3, the metalKam texture.
            theLevels[2] = new level();                                         //level two
            SpawnMetalKam(2, 0);
            SpawnMini18(2, 1);
            SpawnSwoop(2, 2);
            SpawnKamikaze(2, 3);
            SpawnRaider(2, 4);
            SpawnUfo(2, 5);

            theLevels[2].enemySprite[0] = 3;
            theLevels[2].enemySprite[1] = 5;
            theLevels[2].enemySprite[2] = 8;
            theLevels[2].enemySprite[3] = 0;
            theLevels[2].enemySprite[4] = 7;
            theLevels[2].enemySprite[5] = 2;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 6;

            theLevels[3] = new level();                                         //level three
            SpawnMini18(3, 0);
            SpawnBrain(3, 1);
            SpawnBlobbyIce(3, 2);
            SpawnUfo(3, 3);
            SpawnKamikaze(3, 4);
            SpawnMetalKam(3, 5);

            theLevels[3].enemySprite[0] = 5;
            theLevels[3].enemySprite[1] = 6;
            theLevels[3].enemySprite[2] = 9;
            theLevels[3].enemySprite[3] = 2;
            theLevels[3].enemySprite[4] = 0;
            theLevels[3].enemySprite[5] = 3;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 6;

            // Level four adds SpawnWarship in slot 3, paired with baddySprites[1], the ufo2
            // texture; this method loads no texture under a warship name.
            theLevels[4] = new level();                                         //level Four
            SpawnRedKamikaze(4, 0);
            SpawnMetalKam(4, 1);
            SpawnMini18(4, 2);
            SpawnWarship(4, 3);
            SpawnSwoop(4, 4);
            SpawnUfo(4, 5);

            theLevels[4].enemySprite[0] = 4;
            theLevels[4].enemySprite[1] = 3;
            theLevels[4].enemySprite[2] = 5;
            theLevels[4].enemySprite[3] = 1;
            theLevels[4].enemySprite[4] = 8;
            theLevels[4].enemySprite[5] = 2;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 6;

            theLevels[5] = new level();                                         //level Five
            SpawnBlobbyIce(5, 0);
            SpawnBrain(5, 1);
            SpawnWarship(5, 2);
            SpawnRaider(5, 3);
            SpawnUfo(5, 4);
            SpawnMetalKam(5, 5);
            theLevels[5].enemySprite[0] = 9;
            theLevels[5].enemySprite[1] = 6;
            theLevels[5].enemySprite[2] = 1;
            theLevels[5].enemySprite[3] = 7;
            theLevels[5].enemySprite[4] = 2;
            theLevels[5].enemySprite[5] = 3;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 6;

            // From level six the roster grows to seven slots, 0–6, so enemySprite[6] is written
            // and enemyTypes becomes 7.
            theLevels[6] = new level();                                         //level Six
            SpawnBlobbyIce(6, 0);
            SpawnBrain(6, 1);
            SpawnKamikaze(6, 2);
            SpawnSwoop(6, 3);
            SpawnUfo(6, 4);
            SpawnMetalKam(6, 5);
            SpawnRedKamikaze(6, 6);
            theLevels[6].enemySprite[0] = 9;
            theLevels[6].enemySprite[1] = 6;
            theLevels[6].enemySprite[2] = 0;
            theLevels[6].enemySprite[3] = 8;
            theLevels[6].enemySprite[4] = 2;
            theLevels[6].enemySprite[5] = 3;
            theLevels[6].enemySprite[6] = 4;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 7;

            // Level seven uses both SpawnRedKamikaze in slot 0 with index 4 and SpawnKamikaze in
            // slot 2 with index 0, two separate slots with separate textures.
            theLevels[7] = new level();                                         //level Seven
            SpawnRedKamikaze(7, 0);
            SpawnBlobbyIce(7, 1);
            SpawnKamikaze(7, 2);
            SpawnRaider(7, 3);
            SpawnBrain(7, 4);
            SpawnUfo(7, 5);
            SpawnMetalKam(7, 6);
            theLevels[7].enemySprite[0] = 4;
            theLevels[7].enemySprite[1] = 9;
            theLevels[7].enemySprite[2] = 0;
            theLevels[7].enemySprite[3] = 7;
            theLevels[7].enemySprite[4] = 6;
            theLevels[7].enemySprite[5] = 2;
            theLevels[7].enemySprite[6] = 3;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 7;

            theLevels[8] = new level();                                         //level Eight
            SpawnWarship(8, 0);
            SpawnUfo(8, 1);
            SpawnRaider(8, 2);
            SpawnMetalKam(8, 3);
            SpawnKamikaze(8, 4);
            SpawnBrain(8, 5);
            SpawnSwoop(8, 6);
            theLevels[8].enemySprite[0] = 1;
            theLevels[8].enemySprite[1] = 2;
            theLevels[8].enemySprite[2] = 7;
            theLevels[8].enemySprite[3] = 3;
            theLevels[8].enemySprite[4] = 0;
            theLevels[8].enemySprite[5] = 6;
            theLevels[8].enemySprite[6] = 8;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 7;

            theLevels[9] = new level();                                         //level Nine
            SpawnKamikaze(9, 0);
            SpawnRaider(9, 1);
            SpawnUfo(9, 2);
            SpawnWarship(9, 3);
            SpawnMini18(9, 4);
            SpawnRedKamikaze(9, 5);
            SpawnBlobbyIce(9, 6);
            theLevels[9].enemySprite[0] = 0;
            theLevels[9].enemySprite[1] = 7;
            theLevels[9].enemySprite[2] = 2;
            theLevels[9].enemySprite[3] = 1;
            theLevels[9].enemySprite[4] = 5;
            theLevels[9].enemySprite[5] = 4;
            theLevels[9].enemySprite[6] = 9;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 7;

            theLevels[10] = new level();                                         //level Ten
            SpawnRedKamikaze(10, 0);
            SpawnMini18(10, 1);
            SpawnBlobbyIce(10, 2);
            SpawnUfo(10, 3);
            SpawnMetalKam(10, 4);
            SpawnBrain(10, 5);
            SpawnRaider(10, 6);

            theLevels[10].enemySprite[0] = 4;
            theLevels[10].enemySprite[1] = 5;
            theLevels[10].enemySprite[2] = 9;
            theLevels[10].enemySprite[3] = 2;
            theLevels[10].enemySprite[4] = 3;
            theLevels[10].enemySprite[5] = 6;
            theLevels[10].enemySprite[6] = 7;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 7;

            // Levels 11 to 15 use eight slots, 0–7; writing enemySprite[7] is what requires each
            // level's enemySprite to hold at least eight entries.
            theLevels[11] = new level();                                         //level Eleven
            SpawnBlobbyIce(11, 0);
            SpawnKamikaze(11, 1);
            SpawnMini18(11, 2);
            SpawnRedKamikaze(11, 3);
            SpawnBrain(11, 4);
            SpawnSwoop(11, 5);
            SpawnWarship(11, 6);
            SpawnMetalKam(11, 7);
            theLevels[11].enemySprite[0] = 9;
            theLevels[11].enemySprite[1] = 0;
            theLevels[11].enemySprite[2] = 5;
            theLevels[11].enemySprite[3] = 4;
            theLevels[11].enemySprite[4] = 6;
            theLevels[11].enemySprite[5] = 8;
            theLevels[11].enemySprite[6] = 1;
            theLevels[11].enemySprite[7] = 3;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 8;

            theLevels[12] = new level();                                         //level twelve
            SpawnWarship(12, 0);
            SpawnMetalKam(12, 1);
            SpawnBlobbyIce(12, 2);
            SpawnSwoop(12, 3);
            SpawnKamikaze(12, 4);
            SpawnRaider(12, 5);
            SpawnUfo(12, 6);
            SpawnRedKamikaze(12, 7);
            theLevels[12].enemySprite[0] = 1;
            theLevels[12].enemySprite[1] = 3;
            theLevels[12].enemySprite[2] = 9;
            theLevels[12].enemySprite[3] = 8;
            theLevels[12].enemySprite[4] = 0;
            theLevels[12].enemySprite[5] = 7;
            theLevels[12].enemySprite[6] = 2;
            theLevels[12].enemySprite[7] = 4;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 8;

            theLevels[13] = new level();                                         //level thirteen
            SpawnWarship(13, 0);
            SpawnRedKamikaze(13, 1);
            SpawnKamikaze(13, 2);
            SpawnRaider(13, 3);
            SpawnMini18(13, 4);
            SpawnBrain(13, 5);
            SpawnMetalKam(13, 6);
            SpawnBlobbyIce(13, 7);
            theLevels[13].enemySprite[0] = 1;
            theLevels[13].enemySprite[1] = 4;
            theLevels[13].enemySprite[2] = 0;
            theLevels[13].enemySprite[3] = 7;
            theLevels[13].enemySprite[4] = 5;
            theLevels[13].enemySprite[5] = 6;
            theLevels[13].enemySprite[6] = 3;
            theLevels[13].enemySprite[7] = 9;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 8;

            theLevels[14] = new level();                                         //level fourteen
            SpawnMetalKam(14, 0);
            SpawnUfo(14, 1);
            SpawnBlobbyIce(14, 2);
            SpawnMini18(14, 3);
            SpawnWarship(14, 4);
            SpawnRedKamikaze(14, 5);
            SpawnRaider(14, 6);
            SpawnSwoop(14, 7);
            theLevels[14].enemySprite[0] = 3;
            theLevels[14].enemySprite[1] = 2;
            theLevels[14].enemySprite[2] = 9;
            theLevels[14].enemySprite[3] = 5;
            theLevels[14].enemySprite[4] = 1;
            theLevels[14].enemySprite[5] = 4;
            theLevels[14].enemySprite[6] = 7;
            theLevels[14].enemySprite[7] = 8;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 8;
            

            // Level fifteen is the last regular level of this stage; index 16 that follows has no
            // enemies.
            theLevels[15] = new level();                                         //level fifteen
            SpawnRaider(15, 0);
            SpawnKamikaze(15, 1);
            SpawnSwoop(15, 2);
            SpawnWarship(15, 3);
            SpawnBlobbyIce(15, 4);
            SpawnUfo(15, 5);
            SpawnBrain(15, 6);
            SpawnMini18(15, 7);
            theLevels[15].enemySprite[0] = 7;
            theLevels[15].enemySprite[1] = 0;
            theLevels[15].enemySprite[2] = 8;
            theLevels[15].enemySprite[3] = 1;
            theLevels[15].enemySprite[4] = 9;
            theLevels[15].enemySprite[5] = 2;
            theLevels[15].enemySprite[6] = 6;
            theLevels[15].enemySprite[7] = 5;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 8;


          // Level 16 is set apart: no Spawn calls, enemyTypes 0, length 250, and emergency set to
          // true, which no other level in this method sets.
          theLevels[16] = new level();
            theLevels[16].levelLength = 250;                                    //level Sixteen
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // The boss level loads two extra textures into slots 11 and 12, outside the 0–9
            // palette, so they displace no texture used by levels 1–15. Slot 12 loads the mini18
            // asset already in slot 5; because ContentManager caches by name, both slots hold the
            // same texture object.
            baddySprites[11] = Content.Load<Texture2D>("Boss//boss18");         //level seventeen
            baddySprites[12] = Content.Load<Texture2D>("Sprites//mini18");
            // Slot 0 receives the boss and slot 1 the mini18 type; the enemySprite values 11 and
            // 12 below point at the two textures just loaded.
            SpawnBoss18(17, 0);
            SpawnMini18(17, 1);
            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;
            // bossEnemy holds a slot index, not a sprite index: 0 names the slot filled by
            // SpawnBoss18, whose texture is enemySprite[0] = 11.
            theLevels[17].bossEnemy = 0;
            // Length 60 is the shortest of any level in this method, and only two enemy slots are
            // used.
            theLevels[17].levelLength = 60;
            theLevels[17].enemyTypes = 2;
            // lastStage is set to 17, the highest index this method fills, although theLevels has
            // room for 20.
            lastStage = 17;
        }

        /// <summary>
        /// Same structure as makeLev18 with a different palette and roster. Calling it replaces
        /// theLevels and overwrites baddySprites 0–9, 11 and 12, leaving slot 10 unchanged, so
        /// every enemySprite index below refers to this method's loads, not the previous stage's.
        /// </summary>
        public void makeLev19()
        {
            theLevels = new level[20];
            // Index order here defines this stage's palette; for example swoop moves from 8 in
            // makeLev18 to 2 here, so sprite numbers cannot be copied between the two methods.
            baddySprites[0] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[1] = Content.Load<Texture2D>("Sprites//lightShip");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//bigBrain");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//metalKam");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//brainy");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//fireShip");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//mini18");
            baddySprites[9] = Content.Load<Texture2D>("Sprites//floorBall");


            // Level 0 again has no enemy slots and a length of 150.
            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            // Slot 0 holds SpawnSpeeder paired with index 0, the speeders texture; SpawnKamikaze
            // in slot 4 points at 7, alien1, the texture Kamikaze used at index 0 in makeLev18.
            theLevels[1] = new level();                                         //level one
            SpawnSpeeder(1, 0);
            SpawnMini18(1, 1);
            SpawnFloorBall(1, 2);
            SpawnFireShip(1, 3);
            SpawnKamikaze(1, 4);
            SpawnBrain(1, 5);
            theLevels[1].enemySprite[0] = 0;
            theLevels[1].enemySprite[1] = 8;
            theLevels[1].enemySprite[2] = 9;
            theLevels[1].enemySprite[3] = 6;
            theLevels[1].enemySprite[4] = 7;
            theLevels[1].enemySprite[5] = 5;
            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 6;

            theLevels[2] = new level();                                         //level two
            SpawnSpeeder(2, 0);
            SpawnSwoop(2, 1);
            SpawnFireShip(2, 2);
            SpawnMini18(2, 3);
            SpawnMetalKam(2, 4);
            SpawnBrain(2, 5);
            theLevels[2].enemySprite[0] = 0;
            theLevels[2].enemySprite[1] = 2;
            theLevels[2].enemySprite[2] = 6;
            theLevels[2].enemySprite[3] = 8;
            theLevels[2].enemySprite[4] = 4;
            theLevels[2].enemySprite[5] = 5;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 6;

            theLevels[3] = new level();                                         //level Three
            SpawnKamikaze(3, 0);
            SpawnMini18(3, 1);
            SpawnBrain(3, 2);
            SpawnFireShip(3, 3);
            SpawnMetalKam(3, 4);
            SpawnSpeeder(3, 5);
            theLevels[3].enemySprite[0] = 7;
            theLevels[3].enemySprite[1] = 8;
            theLevels[3].enemySprite[2] = 5;
            theLevels[3].enemySprite[3] = 6;
            theLevels[3].enemySprite[4] = 4;
            theLevels[3].enemySprite[5] = 0;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 6;

            theLevels[4] = new level();                                         //level four
            SpawnBrain(4, 0);
            SpawnMetalKam(4, 1);
            SpawnFloorBall(4, 2);
            SpawnMini18(4, 3);
            SpawnSwoop(4, 4);
            // SpawnBigBrain first appears here in slot 5, paired with index 3, the bigBrain
            // texture.
            SpawnBigBrain(4, 5);
            theLevels[4].enemySprite[0] = 5;
            theLevels[4].enemySprite[1] = 4;
            theLevels[4].enemySprite[2] = 9;
            theLevels[4].enemySprite[3] = 8;
            theLevels[4].enemySprite[4] = 2;
            theLevels[4].enemySprite[5] = 3;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 6;

            theLevels[5] = new level();                                         //level five
            SpawnSpeeder(5, 0);
            SpawnMetalKam(5, 1);
            SpawnSwoop(5, 2);
            SpawnBigBrain(5, 3);
            SpawnBrain(5, 4);
            // SpawnLightShip first appears in level five, slot 5, paired with index 1, the
            // lightShip texture.
            SpawnLightShip(5, 5);
            theLevels[5].enemySprite[0] = 0;
            theLevels[5].enemySprite[1] = 4;
            theLevels[5].enemySprite[2] = 2;
            theLevels[5].enemySprite[3] = 3;
            theLevels[5].enemySprite[4] = 5;
            theLevels[5].enemySprite[5] = 1;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 6;

            // Level six moves to seven slots, matching enemyTypes 7 below.
            theLevels[6] = new level();                                         //level six
            SpawnFloorBall(6, 0);
            SpawnMini18(6, 1);
            SpawnFireShip(6, 2);
            SpawnSwoop(6, 3);
            SpawnMetalKam(6, 4);
            SpawnBrain(6, 5);
            SpawnKamikaze(6, 6);
            theLevels[6].enemySprite[0] = 9;
            theLevels[6].enemySprite[1] = 8;
            theLevels[6].enemySprite[2] = 6;
            theLevels[6].enemySprite[3] = 2;
            theLevels[6].enemySprite[4] = 4;
            theLevels[6].enemySprite[5] = 5;
            theLevels[6].enemySprite[6] = 7;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 7;

            theLevels[7] = new level();                                         //level seven
            SpawnFireShip(7, 0);
            SpawnKamikaze(7, 1);
            SpawnBigBrain(7, 2);
            SpawnSwoop(7, 3);
            SpawnLightShip(7, 4);
            SpawnSpeeder(7, 5);
            SpawnFloorBall(7, 6);
            theLevels[7].enemySprite[0] = 6;
            theLevels[7].enemySprite[1] = 7;
            theLevels[7].enemySprite[2] = 3;
            theLevels[7].enemySprite[3] = 2;
            theLevels[7].enemySprite[4] = 1;
            theLevels[7].enemySprite[5] = 0;
            theLevels[7].enemySprite[6] = 9;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 7;

            theLevels[8] = new level();                                         //level eight
            SpawnSwoop(8, 0);
            SpawnBrain(8, 1);
            SpawnBigBrain(8, 2);
            SpawnMetalKam(8, 3);
            SpawnFireShip(8, 4);
            SpawnFloorBall(8, 5);
            SpawnKamikaze(8, 6);
            theLevels[8].enemySprite[0] = 2;
            theLevels[8].enemySprite[1] = 5;
            theLevels[8].enemySprite[2] = 3;
            theLevels[8].enemySprite[3] = 4;
            theLevels[8].enemySprite[4] = 6;
            theLevels[8].enemySprite[5] = 9;
            theLevels[8].enemySprite[6] = 7;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 7;

            theLevels[9] = new level();                                         //level nine
            SpawnBigBrain(9, 0);
            SpawnLightShip(9, 1);
            SpawnMini18(9, 2);
            SpawnBrain(9, 3);
            SpawnFireShip(9, 4);
            SpawnSwoop(9, 5);
            SpawnFloorBall(9, 6);
            theLevels[9].enemySprite[0] = 3;
            theLevels[9].enemySprite[1] = 1;
            theLevels[9].enemySprite[2] = 8;
            theLevels[9].enemySprite[3] = 5;
            theLevels[9].enemySprite[4] = 6;
            theLevels[9].enemySprite[5] = 2;
            theLevels[9].enemySprite[6] = 9;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 7;

            theLevels[10] = new level();                                         //level ten
            SpawnSpeeder(10, 0);
            SpawnFireShip(10, 1);
            SpawnKamikaze(10, 2);
            SpawnBrain(10, 3);
            SpawnMini18(10, 4);
            SpawnSwoop(10, 5);
            SpawnFloorBall(10, 6);
            theLevels[10].enemySprite[0] = 0;
            theLevels[10].enemySprite[1] = 6;
            theLevels[10].enemySprite[2] = 7;
            theLevels[10].enemySprite[3] = 5;
            theLevels[10].enemySprite[4] = 8;
            theLevels[10].enemySprite[5] = 2;
            theLevels[10].enemySprite[6] = 9;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 7;
            
            // Levels 11 to 15 fill eight slots each; enemySprite[7] is written for every one of
            // them.
            theLevels[11] = new level();                                         //level eleven
            SpawnBigBrain(11, 0);
            SpawnFireShip(11, 1);
            SpawnSwoop(11, 2);
            SpawnMetalKam(11, 3);
            SpawnFloorBall(11, 4);
            SpawnBrain(11, 5);
            SpawnSpeeder(11, 6);
            SpawnLightShip(11, 7);
            theLevels[11].enemySprite[0] = 3;
            theLevels[11].enemySprite[1] = 6;
            theLevels[11].enemySprite[2] = 2;
            theLevels[11].enemySprite[3] = 4;
            theLevels[11].enemySprite[4] = 9;
            theLevels[11].enemySprite[5] = 5;
            theLevels[11].enemySprite[6] = 0;
            theLevels[11].enemySprite[7] = 1;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 8;

            theLevels[12] = new level();                                         //level twelve
            SpawnBrain(12, 0);
            SpawnSpeeder(12, 1);
            SpawnKamikaze(12, 2);
            SpawnBigBrain(12, 3);
            SpawnMetalKam(12, 4);
            SpawnMini18(12, 5);
            SpawnSwoop(12, 6);
            SpawnFireShip(12, 7);
            theLevels[12].enemySprite[0] = 5;
            theLevels[12].enemySprite[1] = 0;
            theLevels[12].enemySprite[2] = 7;
            theLevels[12].enemySprite[3] = 3;
            theLevels[12].enemySprite[4] = 4;
            theLevels[12].enemySprite[5] = 8;
            theLevels[12].enemySprite[6] = 2;
            theLevels[12].enemySprite[7] = 6;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 8;

            theLevels[13] = new level();                                         //level thirteen
            SpawnMetalKam(13, 0);
            SpawnBrain(13, 1);
            SpawnSpeeder(13, 2);
            SpawnKamikaze(13, 3);
            SpawnLightShip(13, 4);
            SpawnSwoop(13, 5);
            SpawnMini18(13, 6);
            SpawnFloorBall(13, 7);
            theLevels[13].enemySprite[0] = 4;
            theLevels[13].enemySprite[1] = 5;
            theLevels[13].enemySprite[2] = 0;
            theLevels[13].enemySprite[3] = 7;
            theLevels[13].enemySprite[4] = 1;
            theLevels[13].enemySprite[5] = 2;
            theLevels[13].enemySprite[6] = 8;
            theLevels[13].enemySprite[7] = 9;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 8;

            theLevels[14] = new level();                                         //level fourteen
            SpawnMini18(14, 0);
            SpawnKamikaze(14, 1);
            SpawnSwoop(14, 2);
            SpawnLightShip(14, 3);
            SpawnBrain(14, 4);
            SpawnFloorBall(14, 5);
            SpawnBigBrain(14, 6);
            SpawnMetalKam(14, 7);
            theLevels[14].enemySprite[0] = 8;
            theLevels[14].enemySprite[1] = 7;
            theLevels[14].enemySprite[2] = 2;
            theLevels[14].enemySprite[3] = 1;
            theLevels[14].enemySprite[4] = 5;
            theLevels[14].enemySprite[5] = 9;
            theLevels[14].enemySprite[6] = 3;
            theLevels[14].enemySprite[7] = 4;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 8;


            // Level fifteen is the last regular level of this stage; the next index, 16, has no
            // enemies.
            theLevels[15] = new level();                                         //level fifteen
            SpawnFloorBall(15, 0);
            SpawnBigBrain(15, 1);
            SpawnMini18(15, 2);
            SpawnFireShip(15, 3);
            SpawnMetalKam(15, 4);
            SpawnSpeeder(15, 5);
            SpawnLightShip(15, 6);
            SpawnBrain(15, 7);
            theLevels[15].enemySprite[0] = 9;
            theLevels[15].enemySprite[1] = 3;
            theLevels[15].enemySprite[2] = 8;
            theLevels[15].enemySprite[3] = 6;
            theLevels[15].enemySprite[4] = 4;
            theLevels[15].enemySprite[5] = 0;
            theLevels[15].enemySprite[6] = 1;
            theLevels[15].enemySprite[7] = 5;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 8;


            // As in makeLev18, level 16 has no enemies, length 250 and emergency set to true.
            theLevels[16] = new level();
            theLevels[16].levelLength = 250;                                    //level 16
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // Slot 11 takes this stage's boss texture and slot 12 the blobby texture. If makeLev18
            // ran earlier, slot 12 held mini18, and this load replaces it before the blobby slots
            // below refer to index 12.
            baddySprites[11] = Content.Load<Texture2D>("Boss//boss19");         //level seventeen
            baddySprites[12] = Content.Load<Texture2D>("Sprites//blobby");
            // The boss fills slot 0 and three SpawnBlobby calls fill slots 1 to 3, so the same
            // enemy kind occupies three slots, each given sprite index 12.
            SpawnBoss19(17, 0);
            SpawnBlobby(17, 1);
            SpawnBlobby(17, 2);
            SpawnBlobby(17, 3);
            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;
            theLevels[17].enemySprite[2] = 12;
            theLevels[17].enemySprite[3] = 12;
            // bossEnemy 0 again names the boss slot; enemyTypes 4 below counts the boss plus the
            // three blobby slots, and length 100 is longer than the 60 of makeLev18's boss level.
            theLevels[17].bossEnemy = 0;
            theLevels[17].levelLength = 100;
            theLevels[17].enemyTypes = 4;
            // lastStage is again 17, matching the highest index filled.
            lastStage = 17;
        }

    }
}
