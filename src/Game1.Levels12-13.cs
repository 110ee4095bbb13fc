/*
 * Two methods each build a complete stage list for one game level by writing into the shared
 * theLevels array and the shared baddySprites texture table. Each one first replaces theLevels
 * with a new 20-element array and loads textures into fixed baddySprites indexes. It then fills
 * stages 0 to 17 in order and sets lastStage to 17. Every combat stage follows one pattern: a
 * SpawnX(stage, slot) call for each enemy slot, then enemySprite[slot] set to the baddySprites
 * index for that slot, then levelLength and enemyTypes. Both methods write the same baddySprites
 * indexes with different textures, so a sprite number only has meaning for the method that last
 * ran.
 */
using System;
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
        /// <summary>
        /// Stages 1 to 5 here use four enemy slots each, stages 6 to 10 use five, and stages 11 to
        /// 15 use six, so the enemy mix widens as the stage number rises.
        /// </summary>
        public void makeLev12()
        {
            // A new array drops every stage from any earlier build, including one made by
            // makeLev13. This method assigns only indexes 0 to 17, so 18 and 19 are left as the
            // array created them.
            theLevels = new level[20];

            //Sprites Loaded
            baddySprites[0] = Content.Load<Texture2D>("Sprites//ufo2");
            // The loads below define what each sprite index means for this method only; the
            // enemySprite numbers further down are looked up against this list.
            baddySprites[1] = Content.Load<Texture2D>("Sprites//redKam");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//lavaBall");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//fireShip");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//raider");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//swoop");
            // Indexes 5 and 9 both load the fireShip texture. That lets stages 11, 13 and 15,
            // which each have two FireShip slots, give them different indexes that still draw the
            // same picture.
            baddySprites[9] = Content.Load<Texture2D>("Sprites//fireShip");

            // Stage 0 sets enemyTypes to 0 and fills no slot; its length of 150 is shorter than
            // the 500 used by every combat stage.
            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            // The second argument of each SpawnX call is a slot number, and enemySprite with the
            // same slot number picks that slot's texture. Example: slot 0 is SpawnSwoop and
            // enemySprite[0] = 8, which is baddySprites[8], the swoop texture loaded above.
            theLevels[1] = new level();
            //1 Swoop
            SpawnSwoop(1, 0);
            //2 Speeder
            SpawnSpeeder(1, 1);
            //3 Kamikaze
            SpawnKamikaze(1, 2);
            //4 Blobby Ice
            SpawnBlobbyIce(1, 3);

            theLevels[1].enemySprite[0] = 8;
            theLevels[1].enemySprite[1] = 7;
            theLevels[1].enemySprite[2] = 3;
            theLevels[1].enemySprite[3] = 2;

            // enemyTypes is the count of slots filled: slots 0 to 3 give 4.
            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 4;

            theLevels[2] = new level();
            //Type ? Raider
            SpawnRaider(2, 0);
            //Type ? Ufo
            SpawnUfo(2, 1);
            //Type ? Kamikaze
            SpawnKamikaze(2, 2);
            //Type ? FireShip
            SpawnFireShip(2, 3);

            // Kamikaze in slot 2 uses index 3, the alien1 texture. Every Kamikaze slot in this
            // method uses index 3, while RedKamikaze always uses index 1, the redKam texture.
            theLevels[2].enemySprite[0] = 6;
            theLevels[2].enemySprite[1] = 4;
            theLevels[2].enemySprite[2] = 3;
            theLevels[2].enemySprite[3] = 5;

            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 4;

            theLevels[3] = new level();
            //Ice Guy
            //swoop
            //speeder
            //FireShip
            SpawnBlobbyIce(3, 0);
            SpawnSwoop(3, 1);
            SpawnSpeeder(3, 2);
            SpawnFireShip(3, 3);

            // Slots are reordered from stage to stage, so each sprite index has to be matched to
            // its Spawn call by slot number. Here BlobbyIce is slot 0 and gets index 2, the
            // lavaBall texture, as it does in every stage of this method.
            theLevels[3].enemySprite[0] = 2;
            theLevels[3].enemySprite[1] = 8;
            theLevels[3].enemySprite[2] = 7;
            theLevels[3].enemySprite[3] = 9;

            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 4;

            theLevels[4] = new level();
            //swoop
            //Raider
            //warship
            //ice

            SpawnSwoop(4, 0);
            // Warship slots use index 0, which holds the ufo2 texture, while Ufo slots use index
            // 4, the eyeball texture. The enemy names and texture names do not line up, so check
            // the load list rather than the name when changing a sprite.
            SpawnRaider(4, 1);
            SpawnWarship(4, 2);
            SpawnBlobbyIce(4, 3);

            theLevels[4].enemySprite[0] = 8;
            theLevels[4].enemySprite[1] = 6;
            theLevels[4].enemySprite[2] = 0;
            theLevels[4].enemySprite[3] = 2;

            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 4;

            theLevels[5] = new level();
            //Type ? - Ufo
            //Type ? - FireShip

            //Type ? - Raider
            //Type ? - speeder
            SpawnUfo(5, 0);
            SpawnFireShip(5, 1);
            SpawnRaider(5, 2);
            SpawnSpeeder(5, 3);

            theLevels[5].enemySprite[0] = 4;
            theLevels[5].enemySprite[1] = 9;
            theLevels[5].enemySprite[2] = 6;
            theLevels[5].enemySprite[3] = 7;

            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 4;

            //New Level
            theLevels[6] = new level();
            // Stages 6 to 10 add a fifth slot, number 4. The fifth Spawn call, enemySprite[4] and
            // enemyTypes = 5 change together.
            SpawnUfo(6, 0);
            SpawnBlobbyIce(6, 1);
            SpawnSpeeder(6, 2);
            SpawnKamikaze(6, 3);
            SpawnWarship(6, 4);

            theLevels[6].enemySprite[0] = 4;
            theLevels[6].enemySprite[1] = 2;
            theLevels[6].enemySprite[2] = 7;
            theLevels[6].enemySprite[3] = 3;
            theLevels[6].enemySprite[4] = 0;

            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 5;


            //New Level - 2
            theLevels[7] = new level();
            SpawnUfo(7, 0);
            SpawnSwoop(7, 1);
            // RedKamikaze first appears here, in slot 2, with index 1.
            SpawnRedKamikaze(7, 2);
            SpawnKamikaze(7, 3);
            SpawnWarship(7, 4);

            theLevels[7].enemySprite[0] = 4;
            theLevels[7].enemySprite[1] = 8;
            theLevels[7].enemySprite[2] = 1;
            theLevels[7].enemySprite[3] = 3;
            theLevels[7].enemySprite[4] = 0;

            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 5;

            //Level 3
            theLevels[8] = new level();
            SpawnKamikaze(8, 0);
            SpawnSpeeder(8, 1);
            SpawnWarship(8, 2);
            SpawnBlobbyIce(8, 3);
            // Raider slots in this method always use index 6, the raider texture.
            SpawnRaider(8, 4);

            theLevels[8].enemySprite[0] = 3;
            theLevels[8].enemySprite[1] = 7;
            theLevels[8].enemySprite[2] = 0;
            theLevels[8].enemySprite[3] = 2;
            theLevels[8].enemySprite[4] = 6;

            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 5;


            //Level 4
            theLevels[9] = new level();
            SpawnRedKamikaze(9, 0);
            SpawnUfo(9, 1);
            SpawnKamikaze(9, 2);
            SpawnFireShip(9, 3);
            SpawnWarship(9, 4);

            theLevels[9].enemySprite[0] = 1;
            theLevels[9].enemySprite[1] = 4;
            theLevels[9].enemySprite[2] = 3;
            theLevels[9].enemySprite[3] = 5;
            theLevels[9].enemySprite[4] = 0;

            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 5;



            //Level 5
            theLevels[10] = new level();
            // Slot 0 is a FireShip drawn with index 9; FireShip slots here use either 5 or 9, both
            // of which hold the fireShip texture.
            SpawnFireShip(10, 0);
            SpawnBlobbyIce(10, 1);
            SpawnRaider(10, 2);
            SpawnSwoop(10, 3);
            SpawnSpeeder(10, 4);

            theLevels[10].enemySprite[0] = 9;
            theLevels[10].enemySprite[1] = 2;
            theLevels[10].enemySprite[2] = 6;
            theLevels[10].enemySprite[3] = 8;
            theLevels[10].enemySprite[4] = 7;

            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 5;

            //Level 6
            theLevels[11] = new level();
            // Stages 11 to 15 use six slots, 0 to 5. Slots 4 and 5 are both FireShip and take
            // indexes 5 and 9, so they are drawn alike.
            SpawnWarship(11, 0);
            SpawnSpeeder(11, 1);
            SpawnBlobbyIce(11, 2);
            SpawnUfo(11, 3);
            SpawnFireShip(11, 4);
            SpawnFireShip(11, 5);

            theLevels[11].enemySprite[0] = 0;
            theLevels[11].enemySprite[1] = 7;
            theLevels[11].enemySprite[2] = 2;
            theLevels[11].enemySprite[3] = 4;
            theLevels[11].enemySprite[4] = 5;
            theLevels[11].enemySprite[5] = 9;

            theLevels[11].levelLength = 500;
            // enemyTypes must reach 6 to count slot 5; with six Spawn calls, six enemySprite
            // entries and a count of 6, the three stay in step.
            theLevels[11].enemyTypes = 6;

            //Level
            theLevels[12] = new level();
            SpawnUfo(12, 0);
            SpawnSpeeder(12, 1);
            SpawnRedKamikaze(12, 2);
            SpawnSwoop(12, 3);
            SpawnWarship(12, 4);
            SpawnBlobbyIce(12, 5);

            theLevels[12].enemySprite[0] = 4;
            theLevels[12].enemySprite[1] = 7;
            theLevels[12].enemySprite[2] = 1;
            theLevels[12].enemySprite[3] = 8;
            theLevels[12].enemySprite[4] = 0;
            theLevels[12].enemySprite[5] = 2;

            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 6;

            //Level
            theLevels[13] = new level();
            SpawnSwoop(13, 0);
            SpawnWarship(13, 1);
            SpawnUfo(13, 2);
            SpawnFireShip(13, 3);
            SpawnSpeeder(13, 4);
            // A second FireShip call in slot 5 is paired with index 5, while the first in slot 3
            // uses index 9.
            SpawnFireShip(13, 5);

            theLevels[13].enemySprite[0] = 8;
            theLevels[13].enemySprite[1] = 0;
            theLevels[13].enemySprite[2] = 4;
            theLevels[13].enemySprite[3] = 9;
            theLevels[13].enemySprite[4] = 7;
            theLevels[13].enemySprite[5] = 5;

            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 6;

            //Level
            theLevels[14] = new level();
            SpawnUfo(14, 0);
            SpawnBlobbyIce(14, 1);
            SpawnKamikaze(14, 2);
            SpawnFireShip(14, 3);
            SpawnSwoop(14, 4);
            SpawnSpeeder(14, 5);

            theLevels[14].enemySprite[0] = 4;
            theLevels[14].enemySprite[1] = 2;
            theLevels[14].enemySprite[2] = 3;
            theLevels[14].enemySprite[3] = 9;
            theLevels[14].enemySprite[4] = 8;
            theLevels[14].enemySprite[5] = 7;

            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 6;

            //Level
            theLevels[15] = new level();
            SpawnRedKamikaze(15, 0);
            SpawnSwoop(15, 1);
            SpawnFireShip(15, 2);
            SpawnUfo(15, 3);
            SpawnRaider(15, 4);
            // As in stages 11 and 13, two FireShip slots appear; slot 2 takes index 9 and slot 5
            // takes index 5.
            SpawnFireShip(15,5);

            theLevels[15].enemySprite[0] = 1;
            theLevels[15].enemySprite[1] = 8;
            theLevels[15].enemySprite[2] = 9;
            theLevels[15].enemySprite[3] = 4;
            theLevels[15].enemySprite[4] = 6;
            theLevels[15].enemySprite[5] = 5;

            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 6;


            //Near end

            theLevels[16] = new level();
            // Stage 16 fills no slots and is the only stage here with emergency set. Its length of
            // 250 lies between the opening stage's 150 and a combat stage's 500.
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            //At End

            theLevels[17] = new level();

            // Index 11 is loaded only here, outside the 0 to 9 table above, so the boss texture
            // does not replace any regular enemy texture.
            baddySprites[11]= Content.Load<Texture2D>("Boss//boss12");
            SpawnBoss12(17, 0);

            theLevels[17].enemySprite[0] = 11; //Boss photo
            // bossEnemy = 0 names slot 0, the slot filled by SpawnBoss12 and drawn with index 11.
            theLevels[17].bossEnemy = 0;
            // The boss stage's length of 60 is the shortest in this method.
            theLevels[17].levelLength = 60;
            theLevels[17].enemyTypes =1;


            // lastStage = 17 marks the boss stage as the final stage built; array entries 18 and
            // 19 are not assigned.
            lastStage = 17;

        }

        /// <summary>
        /// Builds the stage list with the same pattern as makeLev12 but a different texture table
        /// and more slots: stages 1 to 5 use five slots, 6 to 10 use six, and 11 to 15 use seven.
        /// </summary>
        public void makeLev13()
        {
            // Replacing the array here discards any stages left by makeLev12.
            theLevels = new level[20];

            //Load Sprites
            baddySprites[0] = Content.Load<Texture2D>("Sprites//fireShip");
            // The table is rebuilt with different meanings from makeLev12. Kamikaze now uses 4
            // (alien1), Ufo 6 (eyeball), Swoop 1, Raider 2, Speeder 7, FireShip 0, Brain 5, Spiker
            // 3, BigMissile 8 and Missile 9.
            baddySprites[1] = Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[2] = Content.Load<Texture2D>("Sprites//raider");
            baddySprites[3] = Content.Load<Texture2D>("Sprites//spiker");
            baddySprites[4] = Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[5] = Content.Load<Texture2D>("Sprites//brainy");
            baddySprites[6] = Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[7] = Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[8] = Content.Load<Texture2D>("Sprites//bigmiss");
            // Index 8 holds bigmiss and index 9 holds missile; BigMissile slots use 8 and Missile
            // slots use 9 throughout this method.
            baddySprites[9] = Content.Load<Texture2D>("Sprites//missile");

            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;

            //First real stage
            theLevels[1] = new level();
            // Brain is used from the first combat stage, with index 5, the brainy texture.
            SpawnBrain(1, 0);
            SpawnRaider(1, 1);
            SpawnKamikaze(1, 2);
            SpawnSwoop(1, 3);
            SpawnUfo(1, 4);

            theLevels[1].enemySprite[0] = 5;
            theLevels[1].enemySprite[1] = 2;
            theLevels[1].enemySprite[2] = 4;
            theLevels[1].enemySprite[3] = 1;
            theLevels[1].enemySprite[4] = 6;

            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 5;

            theLevels[2] = new level();
            SpawnKamikaze(2, 0);
            SpawnSpeeder(2, 1);
            SpawnBrain(2, 2);
            SpawnFireShip(2, 3);
            // Missile first appears in slot 4 of stage 2, with index 9.
            SpawnMissile(2, 4);

            theLevels[2].enemySprite[0] = 4;
            theLevels[2].enemySprite[1] = 7;
            theLevels[2].enemySprite[2] = 5;
            theLevels[2].enemySprite[3] = 0;
            theLevels[2].enemySprite[4] = 9;

            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 5;

            theLevels[3] = new level();

            SpawnMissile(3, 0);
            SpawnUfo(3, 1);
            SpawnKamikaze(3, 2);
            SpawnBrain(3, 3);
            SpawnSwoop(3, 4);

            theLevels[3].enemySprite[0] = 9;
            theLevels[3].enemySprite[1] = 6;
            theLevels[3].enemySprite[2] = 4;
            theLevels[3].enemySprite[3] = 5;
            theLevels[3].enemySprite[4] = 1;

            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 5;

            theLevels[4] = new level();

            SpawnSpeeder(4, 0);
            SpawnBrain(4, 1);
            SpawnFireShip(4, 2);
            // Spiker first appears at stage 4, in slot 3, with index 3, the spiker texture.
            SpawnSpiker(4, 3);
            SpawnMissile(4, 4);

            theLevels[4].enemySprite[0] = 7;
            theLevels[4].enemySprite[1] = 5;
            theLevels[4].enemySprite[2] = 0;
            theLevels[4].enemySprite[3] = 3;
            theLevels[4].enemySprite[4] = 9;
            
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 5;

            theLevels[5] = new level();

            SpawnMissile(5, 0);
            SpawnBrain(5, 1);
            SpawnRaider(5, 2);
            SpawnUfo(5, 3);
            SpawnKamikaze(5, 4);

            theLevels[5].enemySprite[0] = 9;
            theLevels[5].enemySprite[1] = 5;
            theLevels[5].enemySprite[2] = 2;
            theLevels[5].enemySprite[3] = 6;
            theLevels[5].enemySprite[4] = 4;

            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 5;

            theLevels[6] = new level();

            SpawnMissile(6, 0);
            SpawnSwoop(6, 1);
            SpawnUfo(6, 2);
            SpawnSpiker(6, 3);
            SpawnSpeeder(6, 4);
            // Stage 6 is the first with six slots, so enemySprite[5] and enemyTypes = 6 are set
            // along with the sixth Spawn call.
            SpawnKamikaze(6, 5);

            theLevels[6].enemySprite[0] = 9;
            theLevels[6].enemySprite[1] = 1;
            theLevels[6].enemySprite[2] = 6;
            theLevels[6].enemySprite[3] = 3;
            theLevels[6].enemySprite[4] = 7;
            theLevels[6].enemySprite[5] = 4;

            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 6;

            theLevels[7] = new level();

            SpawnRaider(7, 0);
            SpawnSwoop(7, 1);
            SpawnKamikaze(7, 2);
            // BigMissile first appears at stage 7, in slot 3, with index 8.
            SpawnBigMissile(7, 3);
            SpawnSpeeder(7, 4);
            SpawnMissile(7, 5);

            theLevels[7].enemySprite[0] = 2;
            theLevels[7].enemySprite[1] = 1;
            theLevels[7].enemySprite[2] = 4;
            theLevels[7].enemySprite[3] = 8;
            theLevels[7].enemySprite[4] = 7;
            theLevels[7].enemySprite[5] = 9;

            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 6;


            theLevels[8] = new level();
            SpawnBigMissile(8, 0);
            SpawnSwoop(8, 1);
            SpawnUfo(8, 2);
            SpawnKamikaze(8, 3);
            SpawnFireShip(8, 4);
            SpawnSpeeder(8, 5);

            theLevels[8].enemySprite[0] = 8;
            theLevels[8].enemySprite[1] = 1;
            theLevels[8].enemySprite[2] = 6;
            theLevels[8].enemySprite[3] = 4;
            theLevels[8].enemySprite[4] = 0;
            theLevels[8].enemySprite[5] = 7;

            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 6;
            // Stage 9 uses Missile and BigMissile together, in slots 2 and 1, with indexes 9 and
            // 8.
            theLevels[9] = new level();

            SpawnSpeeder(9, 0);
            SpawnBigMissile(9, 1);
            SpawnMissile(9, 2);
            SpawnUfo(9, 3);
            SpawnSwoop(9, 4);
            SpawnBrain(9, 5);
            
            theLevels[9].enemySprite[0] = 7;
            theLevels[9].enemySprite[1] = 8;
            theLevels[9].enemySprite[2] = 9;
            theLevels[9].enemySprite[3] = 6;
            theLevels[9].enemySprite[4] = 1;
            theLevels[9].enemySprite[5] = 5;

            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 6;

            theLevels[10] = new level();

            SpawnSpeeder(10, 0);
            SpawnUfo(10, 1);
            SpawnSpiker(10, 2);
            SpawnBigMissile(10, 3);
            SpawnKamikaze(10, 4);
            SpawnFireShip(10, 5);

            theLevels[10].enemySprite[0] = 7;
            theLevels[10].enemySprite[1] = 6;
            theLevels[10].enemySprite[2] = 3;
            theLevels[10].enemySprite[3] = 8;
            theLevels[10].enemySprite[4] = 4;
            theLevels[10].enemySprite[5] = 0;

            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 6;

            theLevels[11] = new level();

            SpawnBrain(11, 0);
            SpawnSpiker(11, 1);
            SpawnUfo(11, 2);
            SpawnRaider(11, 3);
            SpawnFireShip(11, 4);
            SpawnSpeeder(11, 5);
            // Stage 11 is the first with seven slots: slot 6 gets its own Spawn call,
            // enemySprite[6] = 8 and a count of 7.
            SpawnBigMissile(11, 6);

            theLevels[11].enemySprite[0] = 5;
            theLevels[11].enemySprite[1] = 3;
            theLevels[11].enemySprite[2] = 6;
            theLevels[11].enemySprite[3] = 2;
            theLevels[11].enemySprite[4] = 0;
            theLevels[11].enemySprite[5] = 7;
            theLevels[11].enemySprite[6] = 8;

            theLevels[11].levelLength = 500;
            // The count 7 covers slots 0 to 6 filled above.
            theLevels[11].enemyTypes = 7;

            theLevels[12] = new level();
            SpawnSpeeder(12, 0);
            SpawnSwoop(12, 1);
            SpawnBigMissile(12, 2);
            SpawnFireShip(12, 3);
            SpawnMissile(12, 4);
            SpawnSpiker(12, 5);
            SpawnUfo(12, 6);

            theLevels[12].enemySprite[0] = 7;
            theLevels[12].enemySprite[1] = 1;
            theLevels[12].enemySprite[2] = 8;
            theLevels[12].enemySprite[3] = 0;
            theLevels[12].enemySprite[4] = 9;
            theLevels[12].enemySprite[5] = 3;
            theLevels[12].enemySprite[6] = 6;

            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 7;

            theLevels[13] = new level();
            SpawnFireShip(13, 0);
            SpawnSpeeder(13, 1);
            SpawnKamikaze(13, 2);
            SpawnBrain(13, 3);
            SpawnBigMissile(13, 4);
            SpawnUfo(13, 5);
            // Spiker in slot 6 is paired with index 3, matching every other Spiker slot in this
            // method.
            SpawnSpiker(13, 6);

            theLevels[13].enemySprite[0] = 0;
            theLevels[13].enemySprite[1] = 7;
            theLevels[13].enemySprite[2] = 4;
            theLevels[13].enemySprite[3] = 5;
            theLevels[13].enemySprite[4] = 8;
            theLevels[13].enemySprite[5] = 6;
            theLevels[13].enemySprite[6] = 3;

            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 7;

            theLevels[14] = new level();

            SpawnSwoop(14, 0);
            SpawnBrain(14, 1);
            SpawnSpiker(14, 2);
            SpawnUfo(14, 3);
            SpawnRaider(14, 4);
            SpawnKamikaze(14, 5);
            SpawnBigMissile(14, 6);

            theLevels[14].enemySprite[0] = 1;
            theLevels[14].enemySprite[1] = 5;
            theLevels[14].enemySprite[2] = 3;
            theLevels[14].enemySprite[3] = 6;
            theLevels[14].enemySprite[4] = 2;
            theLevels[14].enemySprite[5] = 4;
            theLevels[14].enemySprite[6] = 8;

            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 7;

            theLevels[15] = new level();

            SpawnMissile(15, 0);
            SpawnSwoop(15, 1);
            SpawnKamikaze(15, 2);
            SpawnSpeeder(15, 3);
            SpawnFireShip(15, 4);
            SpawnBrain(15, 5);
            // BigMissile closes all five seven-slot stages from 11 to 15 as slot 6, each time with
            // index 8.
            SpawnBigMissile(15, 6);

            theLevels[15].enemySprite[0] = 9;
            theLevels[15].enemySprite[1] = 1;
            theLevels[15].enemySprite[2] = 4;
            theLevels[15].enemySprite[3] = 7;
            theLevels[15].enemySprite[4] = 0;
            theLevels[15].enemySprite[5] = 5;
            theLevels[15].enemySprite[6] = 8;

            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 7;


            //Emergency
            theLevels[16] = new level();
            // The emergency stage is set up exactly as in makeLev12: no slots, length 250,
            // emergency set.
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            //Boss

                theLevels[17] = new level();

            // The boss texture goes to index 11, and bigmiss is loaded a second time into index
            // 12; the boss stage's slot 1 is drawn from 12, not from the table's index 8.
            baddySprites[11]= Content.Load<Texture2D>("Boss//boss13");
            baddySprites[12]= Content.Load<Texture2D>("Sprites//bigmiss");


            // The boss fills slot 0, and a BigMissile fills slot 1 of the same stage.
            SpawnBoss13(17, 0);
            SpawnBigMissile(17, 1);
            
  theLevels[17].enemySprite[0] = 11; //Boss photo
            // Slot 1 takes index 12, the bigmiss copy loaded just above.
            theLevels[17].enemySprite[1] = 12;
   
            
theLevels[17].bossEnemy = 0;
            // This boss stage runs for 100, longer than the 60 used for the boss stage in
            // makeLev12.
            theLevels[17].levelLength = 100;
            // enemyTypes is 1 even though slot 1 was filled above: slot 1 is the template for the
            // missiles the boss releases at attack type 105, not a wave of its own.
            theLevels[17].enemyTypes =1;
            // As in makeLev12, stage 17 is the last stage built.
            lastStage = 17;


        }




    }
}
