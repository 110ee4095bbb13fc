/*
 * Builds the arcade stage tables in code, once per method, each with its own enemy texture set.
 * Each method first loads enemy textures into numbered baddySprites slots. It then replaces
 * theLevels with a fresh 20-entry array and fills entries 0 through 17. Every enemy stage pairs
 * Spawn* calls, which take the stage index and a slot number, with enemySprite entries for the
 * same slot numbers, and records levelLength and enemyTypes. Both methods keep one fixed sequence:
 * an empty stage 0, fifteen enemy stages, an enemy-free stage flagged emergency, and a boss stage,
 * after which lastStage is set to 17.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace ETMD_NEW
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Arcade(the levels are now in here instead of external!)

        /// <summary>
        /// Builds makeLev10's stages; calling it discards whatever theLevels held before, because
        /// the array is replaced rather than edited, and it overwrites baddySprites slots 0 to 9,
        /// 11 and 12.
        /// </summary>
        public void makeLev10()
        {
            // Twenty entries are allocated but only 0 through 17 are filled below, so entries 18
            // and 19 stay null; lastStage is set to 17 at the end, not to the array length.
            theLevels = new level[20];

            // The enemySprite values below refer to these slot numbers, so reordering these loads
            // changes the texture of every stage that names a moved slot; for example value 9 here
            // is the runship image, used with SpawnRunship in stages 1, 3, 8, 13, 14 and 15.
            baddySprites[0] = Content.Load<Texture2D>("Sprites//swoop");//0
            baddySprites[1] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//redKam");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//foil");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//smine1");//5
            baddySprites[6] = Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//superUfo");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//fireShip");
            baddySprites[9] = Content.Load<Texture2D>("Sprites//runship");//9

            // Stage 0 has length 150 and enemyTypes 0, so it fills no spawn slots and no sprites;
            // makeLev11 opens with the same stage.
            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            // Each enemy stage follows one pattern: Spawn* calls with the stage index and slots 0,
            // 1, 2 and so on, then enemySprite for the same slot numbers, so the spawner and the
            // texture for a slot line up by index; here slot 1 is the asteroid spawner, drawn with
            // texture 5, the smine1 image.
            theLevels[1] = new level();
            SpawnRunship(1, 0);
            SpawnAsteroid(1, 1);
            SpawnFoil(1, 2);
            SpawnSwoop(1, 3);
            // These values index into baddySprites as loaded at the top of this method, not into
            // any fixed texture list.
            theLevels[1].enemySprite[0] = 9;
            theLevels[1].enemySprite[1] = 5;
            theLevels[1].enemySprite[2] = 3;
            theLevels[1].enemySprite[3] = 0;
            theLevels[1].levelLength = 500;
            // enemyTypes equals the number of slots filled for this stage, 0 through 3 here;
            // adding a slot means adding a Spawn* call and an enemySprite entry and raising this
            // count, all together.
            theLevels[1].enemyTypes = 4;

            theLevels[2] = new level();
            SpawnAsteroid(2, 0);
            SpawnSpeeder(2, 1);
            SpawnKamikaze(2, 2);
            SpawnFireShip(2, 3);
            theLevels[2].enemySprite[0] = 5;
            theLevels[2].enemySprite[1] = 1;
            theLevels[2].enemySprite[2] = 4;
            theLevels[2].enemySprite[3] = 8;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 4;

            theLevels[3] = new level();
            SpawnSwoop(3, 0);
            SpawnAsteroid(3, 1);
            SpawnRunship(3, 2);
            SpawnSpeeder(3, 3);
            theLevels[3].enemySprite[0] = 0;
            theLevels[3].enemySprite[1] = 5;
            theLevels[3].enemySprite[2] = 9;
            theLevels[3].enemySprite[3] = 1;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 4;

            theLevels[4] = new level();
            SpawnRedKamikaze(4, 0);
            SpawnSuperUfo(4, 1);
            SpawnFireShip(4, 2);
            // Warships in this method are drawn with texture 6, the ufo2 image, and fire ships
            // with 8; in stages 1 to 15 each spawner here is always paired with the same texture
            // number.
            SpawnWarship(4, 3);
            theLevels[4].enemySprite[0] = 2;
            theLevels[4].enemySprite[1] = 7;
            theLevels[4].enemySprite[2] = 8;
            theLevels[4].enemySprite[3] = 6;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 4;

            theLevels[5] = new level();
            SpawnRedKamikaze(5, 0);
            SpawnSpeeder(5, 1);
            SpawnSuperUfo(5, 2);
            SpawnFireShip(5, 3);
            theLevels[5].enemySprite[0] = 2;
            theLevels[5].enemySprite[1] = 1;
            theLevels[5].enemySprite[2] = 7;
            theLevels[5].enemySprite[3] = 8;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 4;

            // From stage 6 a fifth slot, index 4, is used and enemyTypes becomes 5; stages 11 to
            // 15 add a sixth, so the enemy kinds per stage run 4, 5, 6 across stages 1 to 15, each
            // of length 500.
            theLevels[6] = new level();
            SpawnKamikaze(6, 0);
            SpawnSpeeder(6, 1);
            SpawnFoil(6, 2);
            SpawnWarship(6, 3);
            SpawnSwoop(6, 4);
            theLevels[6].enemySprite[0] = 4;
            theLevels[6].enemySprite[1] = 1;
            theLevels[6].enemySprite[2] = 3;
            theLevels[6].enemySprite[3] = 6;
            theLevels[6].enemySprite[4] = 0;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 5;

            theLevels[7] = new level();
            SpawnFoil(7, 0);
            SpawnKamikaze(7, 1);
            SpawnSpeeder(7, 2);
            SpawnRedKamikaze(7, 3);
            SpawnWarship(7, 4);
            theLevels[7].enemySprite[0] = 3;
            theLevels[7].enemySprite[1] = 4;
            theLevels[7].enemySprite[2] = 1;
            theLevels[7].enemySprite[3] = 2;
            theLevels[7].enemySprite[4] = 6;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 5;

            theLevels[8] = new level();
            SpawnRedKamikaze(8, 0);
            SpawnAsteroid(8, 1);
            SpawnSuperUfo(8, 2);
            SpawnRunship(8, 3);
            SpawnFoil(8, 4);
            theLevels[8].enemySprite[0] = 2;
            theLevels[8].enemySprite[1] = 5;
            theLevels[8].enemySprite[2] = 7;
            theLevels[8].enemySprite[3] = 9;
            theLevels[8].enemySprite[4] = 3;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 5;

            theLevels[9] = new level();
            SpawnAsteroid(9, 0);
            SpawnSwoop(9, 1);
            SpawnRedKamikaze(9, 2);
            SpawnSuperUfo(9, 3);
            SpawnWarship(9, 4);
            theLevels[9].enemySprite[0] = 5;
            theLevels[9].enemySprite[1] = 0;
            theLevels[9].enemySprite[2] = 2;
            theLevels[9].enemySprite[3] = 7;
            theLevels[9].enemySprite[4] = 6;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 5;

            theLevels[10] = new level();
            SpawnKamikaze(10, 0);
            SpawnRedKamikaze(10, 1);
            SpawnAsteroid(10, 2);
            SpawnSpeeder(10, 3);
            SpawnSwoop(10, 4);
            theLevels[10].enemySprite[0] = 4;
            theLevels[10].enemySprite[1] = 2;
            theLevels[10].enemySprite[2] = 5;
            theLevels[10].enemySprite[3] = 1;
            theLevels[10].enemySprite[4] = 0;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 5;

            //11 to 15

            theLevels[11] = new level();
            SpawnSwoop(11, 0);
            SpawnAsteroid(11, 1);
            SpawnWarship(11, 2);
            SpawnFireShip(11, 3);
            SpawnFoil(11, 4);
            SpawnSuperUfo(11, 5);
            theLevels[11].enemySprite[0] = 0;
            theLevels[11].enemySprite[1] = 5;
            theLevels[11].enemySprite[2] = 6;
            theLevels[11].enemySprite[3] = 8;
            theLevels[11].enemySprite[4] = 3;
            theLevels[11].enemySprite[5] = 7;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 6;

            theLevels[12] = new level();
            SpawnKamikaze(12, 0);
            SpawnSpeeder(12, 1);
            SpawnFireShip(12, 2);
            SpawnAsteroid(12, 3);
            SpawnSuperUfo(12, 4);
            SpawnWarship(12, 5);
            theLevels[12].enemySprite[0] = 4;
            theLevels[12].enemySprite[1] = 1;
            theLevels[12].enemySprite[2] = 8;
            theLevels[12].enemySprite[3] = 5;
            theLevels[12].enemySprite[4] = 7;
            theLevels[12].enemySprite[5] = 6;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 6;

            theLevels[13] = new level();
            SpawnSpeeder(13, 0);
            SpawnRunship(13, 1);
            SpawnRedKamikaze(13, 2);
            SpawnKamikaze(13, 3);
            SpawnFireShip(13, 4);
            SpawnFoil(13, 5);
            theLevels[13].enemySprite[0] = 1;
            theLevels[13].enemySprite[1] = 9;
            theLevels[13].enemySprite[2] = 2;
            theLevels[13].enemySprite[3] = 4;
            theLevels[13].enemySprite[4] = 8;
            theLevels[13].enemySprite[5] = 3;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 6;

            theLevels[14] = new level();
            SpawnFireShip(14, 0);
            SpawnRunship(14, 1);
            SpawnRedKamikaze(14, 2);
            SpawnWarship(14, 3);
            SpawnSpeeder(14, 4);
            SpawnFoil(14, 5);
            theLevels[14].enemySprite[0] = 8;
            theLevels[14].enemySprite[1] = 9;
            theLevels[14].enemySprite[2] = 2;
            theLevels[14].enemySprite[3] = 6;
            theLevels[14].enemySprite[4] = 1;
            theLevels[14].enemySprite[5] = 3;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 6;

            theLevels[15] = new level();
            SpawnRedKamikaze(15, 0);
            SpawnSwoop(15, 1);
            SpawnAsteroid(15, 2);
            SpawnFoil(15, 3);
            SpawnSpeeder(15, 4);
            SpawnRunship(15, 5);
            theLevels[15].enemySprite[0] = 2;
            theLevels[15].enemySprite[1] = 0;
            theLevels[15].enemySprite[2] = 5;
            theLevels[15].enemySprite[3] = 3;
            theLevels[15].enemySprite[4] = 1;
            theLevels[15].enemySprite[5] = 9;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 6;

            // Stage 16 fills no enemy slots and sets the emergency flag, with length 250, sitting
            // between the last regular stage and the boss stage.
            theLevels[16] = new level();
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // The boss stage loads two more textures into slots 11 and 12, past the ten regular
            // slots; slot 12 names the same superUfo asset as slot 7, and XNA's ContentManager
            // returns its cached instance for a repeated asset name instead of loading it again.
            baddySprites[11] = Content.Load<Texture2D>("Boss//bigufo2");
            baddySprites[12] = Content.Load<Texture2D>("Sprites//superUfo");

            // Slot 0 gets the boss spawner and slot 1 the SuperUfo2 spawner, drawn with textures
            // 11 and 12; bossEnemy is set to 0, the slot given to SpawnBossUfo2, and the length of
            // 60 is far shorter than the 500 of regular stages.
            SpawnBossUfo2(17, 0);
            SpawnSuperUfo2(17, 1);
            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;
            theLevels[17].bossEnemy = 0;
            theLevels[17].levelLength = 60;
            theLevels[17].enemyTypes = 2;
            // 17 is the index of the boss stage just built.
            lastStage = 17;
        }

        /// <summary>
        /// Builds makeLev11's stages in the same shape as makeLev10 but with a different texture
        /// set; the two methods write the same theLevels field and the same baddySprites slots, so
        /// each call replaces whatever the other built.
        /// </summary>
        public void makeLev11()
        {
            theLevels = new level[20];

            // Slot numbers mean different textures than in makeLev10: here 0 is alien1 and 3 is
            // swoop, so a sprite number copied from one method's stages into the other picks a
            // different image.
            baddySprites[0] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[1] = Content.Load<Texture2D>("Sprites//superUfo");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//fireShip");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//speeders");

            // Slots 5 to 9 here load blobby, ufo, diagGun, eyeball and foil, none of which sits at
            // the same slot in makeLev10, where foil is slot 3.
            baddySprites[5] = Content.Load<Texture2D>("Sprites//blobby");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//ufo");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//diagGun");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[9] = Content.Load<Texture2D>("Sprites//foil");

            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            theLevels[1] = new level();
            SpawnKamikaze(1, 0);
            // SpawnUfo fills two slots with different textures: slot 1 gets 8, the eyeball image,
            // and slot 2 gets 6, the ufo image, so one spawner appears as two distinct-looking
            // enemies; stages 8, 12, 13 and 14 use this pairing too.
            SpawnUfo(1, 1);
            SpawnUfo(1, 2);
            SpawnSpeeder(1, 3);
            theLevels[1].enemySprite[0] = 0;
            theLevels[1].enemySprite[1] = 8;
            theLevels[1].enemySprite[2] = 6;
            theLevels[1].enemySprite[3] = 4;
            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 4;

            theLevels[2] = new level();
            SpawnUfo(2, 0);
            SpawnFoil(2, 1);
            // Stage 2 is the first to use SpawnDiagGun, and every DiagGun slot in this method is
            // drawn with texture 7.
            SpawnDiagGun(2, 2);
            SpawnSwoop(2, 3);
            theLevels[2].enemySprite[0] = 8;
            theLevels[2].enemySprite[1] = 9;
            theLevels[2].enemySprite[2] = 7;
            theLevels[2].enemySprite[3] = 3;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 4;

            theLevels[3] = new level();
            SpawnUfo(3, 0);
            SpawnFoil(3, 1);
            SpawnSwoop(3, 2);
            SpawnSpeeder(3, 3);
            theLevels[3].enemySprite[0] = 6;
            theLevels[3].enemySprite[1] = 9;
            theLevels[3].enemySprite[2] = 3;
            theLevels[3].enemySprite[3] = 4;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 4;

            theLevels[4] = new level();
            // SpawnBlobby first appears here, with texture 5; unlike makeLev10, this method has no
            // asteroid, runship, warship or red kamikaze spawners, and its kamikaze slots use
            // texture 0, the alien1 image.
            SpawnBlobby(4, 0);
            SpawnSwoop(4, 1);
            SpawnSuperUfo(4, 2);
            SpawnKamikaze(4, 3);
            theLevels[4].enemySprite[0] = 5;
            theLevels[4].enemySprite[1] = 3;
            theLevels[4].enemySprite[2] = 1;
            theLevels[4].enemySprite[3] = 0;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 4;

            theLevels[5] = new level();
            SpawnKamikaze(5, 0);
            SpawnFoil(5, 1);
            SpawnFireShip(5, 2);
            SpawnUfo(5, 3);
            theLevels[5].enemySprite[0] = 0;
            theLevels[5].enemySprite[1] = 9;
            theLevels[5].enemySprite[2] = 2;
            theLevels[5].enemySprite[3] = 8;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 4;

            theLevels[6] = new level();
            SpawnSpeeder(6, 0);
            SpawnUfo(6, 1);
            SpawnSwoop(6, 2);
            SpawnBlobby(6, 3);
            SpawnFireShip(6, 4);
            theLevels[6].enemySprite[0] = 4;
            theLevels[6].enemySprite[1] = 6;
            theLevels[6].enemySprite[2] = 3;
            theLevels[6].enemySprite[3] = 5;
            theLevels[6].enemySprite[4] = 2;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 5;

            theLevels[7] = new level();
            SpawnSwoop(7, 0);
            SpawnBlobby(7, 1);
            SpawnSpeeder(7, 2);
            SpawnSuperUfo(7, 3);
            SpawnDiagGun(7, 4);
            theLevels[7].enemySprite[0] = 3;
            theLevels[7].enemySprite[1] = 5;
            theLevels[7].enemySprite[2] = 4;
            theLevels[7].enemySprite[3] = 1;
            theLevels[7].enemySprite[4] = 7;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 5;

            theLevels[8] = new level();
            SpawnSpeeder(8, 0);
            SpawnUfo(8, 1);
            SpawnKamikaze(8, 2);
            SpawnUfo(8, 3);
            SpawnSuperUfo(8, 4);
            theLevels[8].enemySprite[0] = 4;
            theLevels[8].enemySprite[1] = 6;
            theLevels[8].enemySprite[2] = 0;
            theLevels[8].enemySprite[3] = 8;
            theLevels[8].enemySprite[4] = 1;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 5;

            theLevels[9] = new level();
            SpawnKamikaze(9, 0);
            SpawnDiagGun(9, 1);
            SpawnBlobby(9, 2);
            SpawnUfo(9, 3);
            SpawnFoil(9, 4);
            theLevels[9].enemySprite[0] = 0;
            theLevels[9].enemySprite[1] = 7;
            theLevels[9].enemySprite[2] = 5;
            theLevels[9].enemySprite[3] = 6;
            theLevels[9].enemySprite[4] = 9;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 5;

            theLevels[10] = new level();
            SpawnSwoop(10, 0);
            SpawnKamikaze(10, 1);
            SpawnDiagGun(10, 2);
            SpawnBlobby(10, 3);
            SpawnSpeeder(10, 4);
            theLevels[10].enemySprite[0] = 3;
            theLevels[10].enemySprite[1] = 0;
            theLevels[10].enemySprite[2] = 7;
            theLevels[10].enemySprite[3] = 5;
            theLevels[10].enemySprite[4] = 4;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 5;

            //11 to 15

            theLevels[11] = new level();
            // Stages 11 to 15 fill six slots, 0 through 5, and set enemyTypes to 6, matching
            // makeLev10's growth from 4 to 5 to 6 kinds.
            SpawnDiagGun(11, 0);
            SpawnFireShip(11, 1);
            SpawnUfo(11, 2);
            SpawnBlobby(11, 3);
            SpawnSwoop(11, 4);
            SpawnKamikaze(11, 5);
            theLevels[11].enemySprite[0] = 7;
            theLevels[11].enemySprite[1] = 2;
            theLevels[11].enemySprite[2] = 8;
            theLevels[11].enemySprite[3] = 5;
            theLevels[11].enemySprite[4] = 3;
            theLevels[11].enemySprite[5] = 0;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 6;

            theLevels[12] = new level();
            SpawnSwoop(12, 0);
            SpawnUfo(12, 1);
            SpawnBlobby(12, 2);
            SpawnKamikaze(12, 3);
            SpawnUfo(12, 4);
            SpawnSuperUfo(12, 5);
            theLevels[12].enemySprite[0] = 3;
            theLevels[12].enemySprite[1] = 8;
            theLevels[12].enemySprite[2] = 5;
            theLevels[12].enemySprite[3] = 0;
            theLevels[12].enemySprite[4] = 6;
            theLevels[12].enemySprite[5] = 1;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 6;

            theLevels[13] = new level();
            SpawnSuperUfo(13, 0);
            SpawnFoil(13, 1);
            SpawnUfo(13, 2);
            SpawnUfo(13, 3);
            SpawnKamikaze(13, 4);
            SpawnSpeeder(13, 5);
            theLevels[13].enemySprite[0] = 1;
            theLevels[13].enemySprite[1] = 9;
            theLevels[13].enemySprite[2] = 6;
            theLevels[13].enemySprite[3] = 8;
            theLevels[13].enemySprite[4] = 0;
            theLevels[13].enemySprite[5] = 4;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 6;

            theLevels[14] = new level();
            SpawnKamikaze(14, 0);
            SpawnSuperUfo(14, 1);
            SpawnSpeeder(14, 2);
            SpawnUfo(14, 3);
            SpawnUfo(14, 4);
            SpawnSwoop(14, 5);
            theLevels[14].enemySprite[0] = 0;
            theLevels[14].enemySprite[1] = 1;
            theLevels[14].enemySprite[2] = 4;
            theLevels[14].enemySprite[3] = 8;
            theLevels[14].enemySprite[4] = 6;
            theLevels[14].enemySprite[5] = 3;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 6;

            theLevels[15] = new level();
            SpawnKamikaze(15, 0);
            SpawnFireShip(15, 1);
            SpawnUfo(15, 2);
            SpawnBlobby(15, 3);
            SpawnFoil(15, 4);
            SpawnSuperUfo(15, 5);
            theLevels[15].enemySprite[0] = 0;
            theLevels[15].enemySprite[1] = 2;
            theLevels[15].enemySprite[2] = 8;
            theLevels[15].enemySprite[3] = 5;
            theLevels[15].enemySprite[4] = 9;
            theLevels[15].enemySprite[5] = 1;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 6;

            // Stage 16 is built exactly as in makeLev10: no enemy slots, length 250 and the
            // emergency flag set.
            theLevels[16] = new level();
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // Slot 12 reloads speeders, already held in slot 4, so the boss stage's speeder slot
            // uses 12 while regular stages use 4; the content cache makes both the same texture
            // instance.
            baddySprites[11] = Content.Load<Texture2D>("Boss//boss11");
            baddySprites[12] = Content.Load<Texture2D>("Sprites//speeders");

            // The second boss-stage slot uses the ordinary SpawnSpeeder rather than a separate
            // spawner as in makeLev10, and bossEnemy 0 again names the slot filled by the boss
            // spawner.
            SpawnBoss11(17, 0);
            SpawnSpeeder(17, 1);
            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;
            theLevels[17].bossEnemy = 0;
            theLevels[17].levelLength = 60;
            theLevels[17].enemyTypes = 2;
            // As in makeLev10, lastStage matches the boss stage index, 17.
            lastStage = 17;
        }

        #endregion

    }
}
