/*
 * Builds the stage tables for three episodes of the game. Each make method replaces theLevels with
 * a fresh 20-slot array, loads that episode's enemy textures into baddySprites, fills stages 0 to
 * 17 and then sets lastStage to 17. All three follow one pattern: stage 0 is an empty warmup,
 * stages 1 to 15 register enemy kinds through Spawn calls keyed by stage and slot, stage 16 is an
 * emergency stage with no enemies, and stage 17 holds the boss. A regular stage ties three things
 * together by slot number: the Spawn call's second argument, the enemySprite entry that points
 * into baddySprites, and the enemyTypes count, which covers slots 0 up to that count minus one.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace ETMD_NEW {
    public partial class Game1 : Microsoft.Xna.Framework.Game {
        /// <summary>
        /// Fills the stage table for this episode. Stages 1 to 5 use two enemy kinds, 6 to 10 use
        /// three and 11 to 15 use four, so enemyTypes rises in steps before the emergency and boss
        /// stages.
        /// </summary>
        public void makeLev3()
        {
            // The new array drops every stage set by an earlier call. Its 20 slots exceed the 18
            // stages filled here, so indices 18 and 19 stay null.
            theLevels = new level[20];
            // Only slots 0 to 9 of baddySprites are overwritten at this point. Any slot not
            // written here, such as 10, keeps whatever texture an earlier call left in it.
            baddySprites[0] = this.Content.Load<Texture2D>("Sprites//bigmiss");
            baddySprites[1] = this.Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[2] = this.Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[3] = this.Content.Load<Texture2D>("Sprites//foil");
            baddySprites[4] = this.Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[5] = this.Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[6] = this.Content.Load<Texture2D>("Sprites//missile");
            baddySprites[7] = this.Content.Load<Texture2D>("Sprites//raider");
            baddySprites[8] = this.Content.Load<Texture2D>("Sprites//swoop");
            // Slots 8 and 9 load the same asset name, and ContentManager caches by name, so both
            // hold the same Texture2D and a stage can use either index for a swoop.
            baddySprites[9] = this.Content.Load<Texture2D>("Sprites//swoop");

            // Warmup stage: enemyTypes is 0 and there are no Spawn calls, so only its length of
            // 150 sets it apart. That is shorter than the 500 used by regular stages.
            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;//warmup

            theLevels[1] = new level();
            // Each stage's level object is created before the Spawn calls that name that stage as
            // their first argument. The second argument is the slot, and the same slot number is
            // filled in enemySprite below. Here slots 0 and 1 both take a swoop spawn, drawn with
            // baddySprites[9] and [8], which are the two swoop loads above.
            SpawnSwoop(1, 0);
            SpawnSwoop(1, 1);
            // enemySprite holds indices into baddySprites, not textures. For example, 9 here
            // selects the texture loaded from "Sprites//swoop" into slot 9.
            theLevels[1].enemySprite[0] = 9;
            theLevels[1].enemySprite[1] = 8;
            theLevels[1].levelLength = 500;
            // enemyTypes equals the number of slots filled: 2 here, for slots 0 and 1. Adding a
            // Spawn call in a new slot needs a matching enemySprite entry and a raised count.
            theLevels[1].enemyTypes = 2;
            
            theLevels[2] = new level();
            SpawnMissile(2, 0);
            SpawnUfo(2, 1);
            theLevels[2].enemySprite[0] = 6;        
            theLevels[2].enemySprite[1] = 1;       
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 2;            

            theLevels[3] = new level();
            SpawnFoil(3, 0);
            SpawnSwoop(3, 1);
            theLevels[3].enemySprite[0] = 3;
            theLevels[3].enemySprite[1] = 9;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 2;

            theLevels[4] = new level();
            SpawnBigMissile(4, 0);
            SpawnSwoop(4, 1);
            theLevels[4].enemySprite[0] = 0;
            theLevels[4].enemySprite[1] = 8;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 2;

            theLevels[5] = new level();
            SpawnSwoop(5, 0);
            SpawnBigMissile(5, 1);
            theLevels[5].enemySprite[0] = 9;
            theLevels[5].enemySprite[1] = 0;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 2;

            // From stage 6 on, three slots are used, so enemySprite[2] is set and enemyTypes
            // becomes 3.
            theLevels[6] = new level();
            SpawnWarship(6, 0);
            SpawnUfo(6, 1);
            SpawnBigMissile(6, 2);
            theLevels[6].enemySprite[0] = 5;
            theLevels[6].enemySprite[1] = 1;
            theLevels[6].enemySprite[2] = 0;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 3;

            theLevels[7] = new level();
            SpawnSwoop(7, 0);
            SpawnBigMissile(7, 1);
            SpawnUfo(7, 2);
            theLevels[7].enemySprite[0] = 9;
            theLevels[7].enemySprite[1] = 0;
            theLevels[7].enemySprite[2] = 1;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 3;

            theLevels[8] = new level();
            SpawnSwoop(8, 0);
            SpawnBigMissile(8, 1);
            SpawnWarship(8, 2);
            theLevels[8].enemySprite[0] = 8;
            theLevels[8].enemySprite[1] = 0;
            theLevels[8].enemySprite[2] = 5;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 3;

            theLevels[9] = new level();
            SpawnFoil(9, 0);
            SpawnSwoop(9, 1);
            SpawnMissile(9, 2);
            theLevels[9].enemySprite[0] = 3;
            theLevels[9].enemySprite[1] = 8;
            theLevels[9].enemySprite[2] = 6;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 3;

            theLevels[10] = new level();
            SpawnWarship(10, 0);
            SpawnUfo(10, 1);
            SpawnBigMissile(10, 2);
            theLevels[10].enemySprite[0] = 5;
            theLevels[10].enemySprite[1] = 1;
            theLevels[10].enemySprite[2] = 0;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 3;

            // Stages 11 to 15 use four slots, 0 to 3, with enemyTypes 4; each of those slots needs
            // both a Spawn call and an enemySprite entry.
            theLevels[11] = new level();
            SpawnSwoop(11, 0);
            SpawnSpeeder(11, 1);
            SpawnFoil(11, 2);
            SpawnBigMissile(11, 3);
            theLevels[11].enemySprite[0] = 8;
            theLevels[11].enemySprite[1] = 2;
            theLevels[11].enemySprite[2] = 3;
            theLevels[11].enemySprite[3] = 0;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 4;

            theLevels[12] = new level();
            SpawnBigMissile(12, 0);
            SpawnMissile(12, 1);
            SpawnSwoop(12, 2);
            SpawnWarship(12, 3);
            theLevels[12].enemySprite[0] = 0;
            theLevels[12].enemySprite[1] = 6;
            theLevels[12].enemySprite[2] = 8;
            theLevels[12].enemySprite[3] = 5;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 4;

            theLevels[13] = new level();
            SpawnKamikaze(13, 0);
            SpawnSwoop(13, 1);
            SpawnFoil(13, 2);
            SpawnMissile(13, 3);
            theLevels[13].enemySprite[0] = 4;
            theLevels[13].enemySprite[1] = 9;
            theLevels[13].enemySprite[2] = 3;
            theLevels[13].enemySprite[3] = 6;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 4;

            theLevels[14] = new level();
            SpawnSwoop(14, 0);
            SpawnFoil(14, 1);
            SpawnSpeeder(14, 2);
            SpawnUfo(14, 3);
            theLevels[14].enemySprite[0] = 8;
            theLevels[14].enemySprite[1] = 3;
            theLevels[14].enemySprite[2] = 2;
            theLevels[14].enemySprite[3] = 1;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 4;

            theLevels[15] = new level();
            SpawnRaider(15, 0);
            SpawnFoil(15, 1);
            SpawnBigMissile(15, 2);
            SpawnKamikaze(15, 3);
            theLevels[15].enemySprite[0] = 7;
            theLevels[15].enemySprite[1] = 3;
            theLevels[15].enemySprite[2] = 0;
            theLevels[15].enemySprite[3] = 4;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 4;

            theLevels[16] = new level();
            // Emergency stage: no Spawn calls, enemyTypes 0, a length of 250 and the emergency
            // flag set. It sits between the last regular stage and the boss at index 17.
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // Boss textures go into slots 11 and 12, above the 0 to 9 range the regular stages
            // index, so loading them here does not change what stages 1 to 15 draw.
            baddySprites[11] = this.Content.Load<Texture2D>("Boss//boss3a");
            // anSprite receives the second boss texture. makeLev4 and makeLev6 do not write
            // anSprite, so after them it still holds whatever was last loaded into it.
            anSprite = this.Content.Load<Texture2D>("Boss//boss3b");
            // Slot 12 loads the same asset as slot 0, so the escort spawned in slot 1 below is
            // drawn with the big missile texture through index 12.
            baddySprites[12] = this.Content.Load<Texture2D>("Sprites//bigmiss");
            SpawnBoss3(17, 0);
            SpawnBigMissile(17, 1);
            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;
            // bossEnemy is 0, the slot used by the SpawnBoss3 call above. The big-missile spawn in
            // slot 1 is a second kind, counted in enemyTypes 2.
            theLevels[17].bossEnemy = 0;
            // The boss stage length is 100, against 500 for regular stages.
            theLevels[17].levelLength = 100;
            theLevels[17].enemyTypes = 2;

            // lastStage is the index of the final filled stage, 17, not the array length of 20.
            lastStage = 17;
        }

        /// <summary>
        /// Builds the fourth episode in the same layout. Stages 1 to 5 use two kinds, 6 to 10 three
        /// and 11 to 15 four, and the boss stage has a single kind.
        /// </summary>
        public void makeLev4()
        {
            theLevels = new level[20];
            // Slots 0 to 9 are reloaded with this episode's set. Slots 5 and 9 load the same tank
            // asset, so both indices draw the same texture.
            baddySprites[0] = this.Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[1] = this.Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[2] = this.Content.Load<Texture2D>("Sprites//stank");
            baddySprites[3] = this.Content.Load<Texture2D>("Sprites//raider");
            baddySprites[4] = this.Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[5] = this.Content.Load<Texture2D>("Sprites//ttank");
            baddySprites[6] = this.Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[7] = this.Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[8] = this.Content.Load<Texture2D>("Sprites//foil");
            baddySprites[9] = this.Content.Load<Texture2D>("Sprites//ttank");

            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;//warmup

            // The first regular stage pairs a ufo spawn with sprite 0, which this method loads
            // from "Sprites//eyeball". A spawn call's kind and its sprite index are set
            // independently of each other.
            theLevels[1] = new level();
            SpawnUfo(1, 0);
            SpawnTank(1, 1);
            // Sprite indices follow this method's own load order, which differs from makeLev3's.
            // For example, index 5 here is "Sprites//ttank", while in makeLev3 it was
            // "Sprites//ufo2", so stage blocks cannot be copied between methods unchanged.
            theLevels[1].enemySprite[0] = 0;
            theLevels[1].enemySprite[1] = 5;
            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 2;

            theLevels[2] = new level();
            SpawnTank(2, 0);
            SpawnRaider(2, 1);
            theLevels[2].enemySprite[0] = 9;
            theLevels[2].enemySprite[1] = 3;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 2;

            theLevels[3] = new level();
            SpawnUfo(3, 0);
            SpawnSpeeder(3, 1);
            theLevels[3].enemySprite[0] = 0;
            theLevels[3].enemySprite[1] = 4;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 2;

            theLevels[4] = new level();
            SpawnWarTank(4, 0);
            SpawnWarship(4, 1);
            theLevels[4].enemySprite[0] = 2;
            theLevels[4].enemySprite[1] = 6;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 2;

            theLevels[5] = new level();
            SpawnWarship(5, 0);
            SpawnUfo(5, 1);
            theLevels[5].enemySprite[0] = 6;
            theLevels[5].enemySprite[1] = 0;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 2;

            theLevels[6] = new level();
            SpawnSpeeder(6, 0);
            SpawnWarship(6, 1);
            SpawnRaider(6, 2);
            theLevels[6].enemySprite[0] = 4;
            theLevels[6].enemySprite[1] = 6;
            theLevels[6].enemySprite[2] = 3;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 3;

            theLevels[7] = new level();
            SpawnTank(7, 0);
            SpawnKamikaze(7, 1);
            SpawnWarship(7, 2);
            theLevels[7].enemySprite[0] = 5;
            theLevels[7].enemySprite[1] = 7;
            theLevels[7].enemySprite[2] = 6;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 3;

            theLevels[8] = new level();
            SpawnWarTank(8, 0);
            // SpawnTank is called twice, in slots 1 and 2, with sprites 5 and 9, which both point
            // at the ttank texture. One kind may fill more than one slot, and enemyTypes counts
            // slots, giving 3 here.
            SpawnTank(8, 1);
            SpawnTank(8, 2);
            theLevels[8].enemySprite[0] = 2;
            theLevels[8].enemySprite[1] = 5;
            theLevels[8].enemySprite[2] = 9;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 3;

            theLevels[9] = new level();
            SpawnRaider(9, 0);
            SpawnUfo(9, 1);
            SpawnFoil(9, 2);
            theLevels[9].enemySprite[0] = 3;
            theLevels[9].enemySprite[1] = 0;
            theLevels[9].enemySprite[2] = 8;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 3;

            theLevels[10] = new level();
            SpawnTank(10, 0);
            SpawnRaider(10, 1);
            SpawnTank(10, 2);
            theLevels[10].enemySprite[0] = 5;
            theLevels[10].enemySprite[1] = 3;
            theLevels[10].enemySprite[2] = 9;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 3;

            theLevels[11] = new level();
            SpawnUfo(11, 0);
            SpawnSpeeder(11, 1);
            SpawnRaider(11, 2);
            SpawnKamikaze(11, 3);
            theLevels[11].enemySprite[0] = 0;
            theLevels[11].enemySprite[1] = 4;
            theLevels[11].enemySprite[2] = 3;
            theLevels[11].enemySprite[3] = 7;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 4;

            theLevels[12] = new level();
            SpawnSwoop(12, 0);
            SpawnSpeeder(12, 1);
            SpawnWarship(12, 2);
            SpawnUfo(12, 3);
            theLevels[12].enemySprite[0] = 1;
            theLevels[12].enemySprite[1] = 4;
            theLevels[12].enemySprite[2] = 6;
            theLevels[12].enemySprite[3] = 0;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 4;

            theLevels[13] = new level();
            SpawnSwoop(13, 0);
            SpawnRaider(13, 1);
            SpawnKamikaze(13, 2);
            SpawnTank(13, 3);
            theLevels[13].enemySprite[0] = 1;
            theLevels[13].enemySprite[1] = 3;
            theLevels[13].enemySprite[2] = 7;
            theLevels[13].enemySprite[3] = 9;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 4;

            theLevels[14] = new level();
            SpawnSwoop(14, 0);
            SpawnFoil(14, 1);
            SpawnUfo(14, 2);
            SpawnTank(14, 3);
            theLevels[14].enemySprite[0] = 1;
            theLevels[14].enemySprite[1] = 8;
            theLevels[14].enemySprite[2] = 0;
            theLevels[14].enemySprite[3] = 9;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 4;

            theLevels[15] = new level();
            SpawnWarTank(15, 0);
            SpawnRaider(15, 1);
            SpawnFoil(15, 2);
            SpawnKamikaze(15, 3);
            theLevels[15].enemySprite[0] = 2;
            theLevels[15].enemySprite[1] = 3;
            theLevels[15].enemySprite[2] = 8;
            theLevels[15].enemySprite[3] = 7;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 4;

            // Emergency stage with the same form as makeLev3's: length 250, no enemies and the
            // emergency flag set.
            theLevels[16] = new level();
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // Only slot 11 is reloaded for this boss. Slot 12 keeps whatever an earlier call put
            // there, since this boss stage uses only slot 0.
            baddySprites[11] = this.Content.Load<Texture2D>("Boss//bosstank");
            SpawnBoss4(17, 0);
            theLevels[17].enemySprite[0] = 11;
            theLevels[17].bossEnemy = 0;
            // This boss stage has one kind, the boss itself, in slot 0 and matched by bossEnemy 0.
            // Its length of 60 is the shortest of the three boss stages.
            theLevels[17].levelLength = 60;
            theLevels[17].enemyTypes = 1;

            // As in the other methods, 17 marks the last filled stage.
            lastStage = 17;
        }

        /// <summary>
        /// Builds the sixth episode. Stages 1 to 5 use three kinds, 6 to 10 four and 11 to 15 five,
        /// the boss has three parts, and the boss music is swapped as well.
        /// </summary>
        public void makeLev6()
        {
            theLevels = new level[20];
            // Slots 1 and 8 load the same speeder asset. This lets a stage give speeders two slots
            // with distinct sprite indices, as stages 9, 11, 12 and 13 do.
            baddySprites[0] = this.Content.Load<Texture2D>("Sprites//eyeball");
            baddySprites[1] = this.Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[2] = this.Content.Load<Texture2D>("Sprites//swoop");
            baddySprites[3] = this.Content.Load<Texture2D>("Sprites//alien1");
            baddySprites[4] = this.Content.Load<Texture2D>("Sprites//fireShip");
            baddySprites[5] = this.Content.Load<Texture2D>("Sprites//ufo2");
            baddySprites[6] = this.Content.Load<Texture2D>("Sprites//runship");
            baddySprites[7] = this.Content.Load<Texture2D>("Sprites//raider");
            baddySprites[8] = this.Content.Load<Texture2D>("Sprites//speeders");
            baddySprites[9] = this.Content.Load<Texture2D>("Sprites//blobby");

            theLevels[0] = new level();
            theLevels[0].levelLength = 150;
            theLevels[0].enemyTypes = 0;//warmup

            // Unlike makeLev3 and makeLev4, the first regular stage here already fills three
            // slots, 0 to 2.
            theLevels[1] = new level();
            SpawnUfo(1, 0);
            SpawnFireShip(1, 1);
            SpawnKamikaze(1, 2);
            theLevels[1].enemySprite[0] = 0;
            theLevels[1].enemySprite[1] = 4;
            theLevels[1].enemySprite[2] = 3;
            theLevels[1].levelLength = 500;
            theLevels[1].enemyTypes = 3;

            theLevels[2] = new level();
            SpawnKamikaze(2, 0);
            SpawnUfo(2, 1);
            SpawnFireShip(2, 2);
            theLevels[2].enemySprite[0] = 3;
            theLevels[2].enemySprite[1] = 0;
            theLevels[2].enemySprite[2] = 4;
            theLevels[2].levelLength = 500;
            theLevels[2].enemyTypes = 3;

            theLevels[3] = new level();
            SpawnRaider(3, 0);
            SpawnRunship(3, 1);
            SpawnBlobby(3, 2);
            theLevels[3].enemySprite[0] = 7;
            theLevels[3].enemySprite[1] = 6;
            theLevels[3].enemySprite[2] = 9;
            theLevels[3].levelLength = 500;
            theLevels[3].enemyTypes = 3;

            theLevels[4] = new level();
            SpawnKamikaze(4, 0);
            SpawnRunship(4, 1);
            SpawnSwoop(4, 2);
            theLevels[4].enemySprite[0] = 3;
            theLevels[4].enemySprite[1] = 6;
            theLevels[4].enemySprite[2] = 2;
            theLevels[4].levelLength = 500;
            theLevels[4].enemyTypes = 3;

            theLevels[5] = new level();
            SpawnSwoop(5, 0);
            SpawnRaider(5, 1);
            SpawnWarship(5, 2);
            theLevels[5].enemySprite[0] = 2;
            theLevels[5].enemySprite[1] = 7;
            theLevels[5].enemySprite[2] = 5;
            theLevels[5].levelLength = 500;
            theLevels[5].enemyTypes = 3;

            theLevels[6] = new level();
            SpawnWarship(6, 0);
            SpawnRaider(6, 1);
            SpawnSpeeder(6, 2);
            SpawnFireShip(6, 3);
            theLevels[6].enemySprite[0] = 5;
            theLevels[6].enemySprite[1] = 7;
            theLevels[6].enemySprite[2] = 8;
            theLevels[6].enemySprite[3] = 4;
            theLevels[6].levelLength = 500;
            theLevels[6].enemyTypes = 4;

            theLevels[7] = new level();
            SpawnRaider(7, 0);
            SpawnSwoop(7, 1);
            SpawnUfo(7, 2);
            SpawnRunship(7, 3);
            theLevels[7].enemySprite[0] = 7;
            theLevels[7].enemySprite[1] = 2;
            theLevels[7].enemySprite[2] = 0;
            theLevels[7].enemySprite[3] = 6;
            theLevels[7].levelLength = 500;
            theLevels[7].enemyTypes = 4;

            theLevels[8] = new level();
            SpawnKamikaze(8, 0);
            SpawnSwoop(8, 1);
            SpawnSpeeder(8, 2);
            SpawnBlobby(8, 3);
            theLevels[8].enemySprite[0] = 3;
            theLevels[8].enemySprite[1] = 2;
            theLevels[8].enemySprite[2] = 8;
            theLevels[8].enemySprite[3] = 9;
            theLevels[8].levelLength = 500;
            theLevels[8].enemyTypes = 4;

            // Speeders take slots 2 and 3 here, drawn with indices 1 and 8; both resolve to the
            // speeder texture.
            theLevels[9] = new level();
            SpawnWarship(9, 0);
            SpawnSwoop(9, 1);
            SpawnSpeeder(9, 2);
            SpawnSpeeder(9, 3);
            theLevels[9].enemySprite[0] = 5;
            theLevels[9].enemySprite[1] = 2;
            theLevels[9].enemySprite[2] = 1;
            theLevels[9].enemySprite[3] = 8;
            theLevels[9].levelLength = 500;
            theLevels[9].enemyTypes = 4;

            theLevels[10] = new level();
            SpawnUfo(10, 0);
            SpawnFireShip(10, 1);
            SpawnWarship(10, 2);
            SpawnRunship(10, 3);
            theLevels[10].enemySprite[0] = 0;
            theLevels[10].enemySprite[1] = 4;
            theLevels[10].enemySprite[2] = 5;
            theLevels[10].enemySprite[3] = 6;
            theLevels[10].levelLength = 500;
            theLevels[10].enemyTypes = 4;

            // Five-slot stages need enemySprite[4], and enemyTypes 5 covers slots 0 to 4. A stage
            // that skipped any of those entries would leave a counted slot without a sprite index.
            theLevels[11] = new level();
            SpawnSpeeder(11, 0);
            SpawnKamikaze(11, 1);
            SpawnSpeeder(11, 2);
            SpawnFireShip(11, 3);
            SpawnRaider(11, 4);
            theLevels[11].enemySprite[0] = 1;
            theLevels[11].enemySprite[1] = 3;
            theLevels[11].enemySprite[2] = 8;
            theLevels[11].enemySprite[3] = 4;
            theLevels[11].enemySprite[4] = 7;
            theLevels[11].levelLength = 500;
            theLevels[11].enemyTypes = 5;

            theLevels[12] = new level();
            SpawnFireShip(12, 0);
            SpawnKamikaze(12, 1);
            SpawnRunship(12, 2);
            SpawnSpeeder(12, 3);
            SpawnSpeeder(12, 4);
            theLevels[12].enemySprite[0] = 4;
            theLevels[12].enemySprite[1] = 3;
            theLevels[12].enemySprite[2] = 6;
            theLevels[12].enemySprite[3] = 8;
            theLevels[12].enemySprite[4] = 1;
            theLevels[12].levelLength = 500;
            theLevels[12].enemyTypes = 5;

            theLevels[13] = new level();
            SpawnFireShip(13, 0);
            SpawnBlobby(13, 1);
            SpawnSpeeder(13, 2);
            SpawnSpeeder(13, 3);
            SpawnRaider(13, 4);
            theLevels[13].enemySprite[0] = 4;
            theLevels[13].enemySprite[1] = 9;
            theLevels[13].enemySprite[2] = 1;
            theLevels[13].enemySprite[3] = 8;
            theLevels[13].enemySprite[4] = 7;
            theLevels[13].levelLength = 500;
            theLevels[13].enemyTypes = 5;

            theLevels[14] = new level();
            SpawnSpeeder(14, 0);
            SpawnKamikaze(14, 1);
            SpawnRunship(14, 2);
            SpawnSwoop(14, 3);
            SpawnRaider(14, 4);
            theLevels[14].enemySprite[0] = 8;
            theLevels[14].enemySprite[1] = 3;
            theLevels[14].enemySprite[2] = 6;
            theLevels[14].enemySprite[3] = 2;
            theLevels[14].enemySprite[4] = 7;
            theLevels[14].levelLength = 500;
            theLevels[14].enemyTypes = 5;

            theLevels[15] = new level();
            SpawnKamikaze(15, 0);
            SpawnFireShip(15, 1);
            SpawnRunship(15, 2);
            SpawnSwoop(15, 3);
            SpawnSpeeder(15, 4);
            theLevels[15].enemySprite[0] = 3;
            theLevels[15].enemySprite[1] = 4;
            theLevels[15].enemySprite[2] = 6;
            theLevels[15].enemySprite[3] = 2;
            theLevels[15].enemySprite[4] = 1;
            theLevels[15].levelLength = 500;
            theLevels[15].enemyTypes = 5;

            // Emergency stage with the same settings as in the other two methods.
            theLevels[16] = new level();
            theLevels[16].levelLength = 250;
            theLevels[16].enemyTypes = 0;
            theLevels[16].emergency = true;

            theLevels[17] = new level();
            // The snake body goes into slot 11 and its claw into slot 12. Both claw parts use slot
            // 12's texture.
            baddySprites[11] = this.Content.Load<Texture2D>("Boss//snakeBoss");
            baddySprites[12] = this.Content.Load<Texture2D>("Boss//snakeClaw");
            // The boss is spawned in slot 0, which bossEnemy below matches. The two claw spawns
            // take slots 1 and 2.
            SpawnBossSnake(17, 0);

            SpawnBossClawL(17, 1);
            SpawnBossClawR(17, 2);


            // Slots 1 and 2 both index 12, so the left and right claws draw the same texture.
            // enemyTypes 3 counts the body and both claws.
            theLevels[17].enemySprite[0] = 11;
            theLevels[17].enemySprite[1] = 12;
            theLevels[17].enemySprite[2] = 12;
            theLevels[17].bossEnemy = 0;          
            theLevels[17].levelLength = 100;
            theLevels[17].enemyTypes = 3;

            // Replaces the boss track held by musicController with the asset loaded here. makeLev3
            // and makeLev4 do not set it, so after them it keeps any earlier value.
            musicController.bossMusic = this.Content.Load<Song>("MUSIC//majorboss");
            // Set last, after all 18 stages exist, as in the other two methods.
            lastStage = 17;
        }
    }
}
