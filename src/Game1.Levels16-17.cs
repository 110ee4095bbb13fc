/*
 * Fills the shared stage table theLevels and the enemy texture table baddySprites for one of two
 * level sets, one method per set. Each method first loads textures into fixed baddySprites slots.
 * It then builds stages 0 through 17: a short enemy-free stage 0, fifteen 500-length stages that
 * each get a list of enemy kinds, an enemy-free stage 16 with the emergency flag, and a 60-length
 * stage 17 with a boss. For each enemy kind, a Spawn call receives the stage index and a slot
 * number, and enemySprite at that same slot holds an index into baddySprites. Those indices point
 * into the texture table loaded by the same method, so the two must be edited together, and both
 * methods finish by setting lastStage to 17.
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
    public partial class Game1 : Game
    {
        /// <summary>
        /// Builds the first level set. Enemy variety grows by stage: stages 1 to 5 use five kinds,
        /// 6 to 10 use six and 11 to 15 use seven, and each stage's enemyTypes matches the number
        /// of slots it fills.
        /// </summary>
        public void makeLev16()
        {
            // A fresh 20-entry array replaces any set built before, so nothing from an earlier
            // call survives in theLevels. Only entries 0 to 17 are filled below, and entries 18
            // and 19 stay null.
            this.theLevels = new level[20];
            // Texture slots 0 to 9 hold this set's enemy images, and every enemySprite value in
            // stages 1 to 15 below is one of these indices. This method never writes slot 10 or
            // slots 12 to 14, so those keep whatever an earlier load put there.
            this.baddySprites[0] = this.Content.Load<Texture2D>("Sprites//swoop");
            this.baddySprites[1] = this.Content.Load<Texture2D>("Sprites//speeders");
            this.baddySprites[2] = this.Content.Load<Texture2D>("Sprites//alien1");
            this.baddySprites[3] = this.Content.Load<Texture2D>("Sprites//brainy");
            this.baddySprites[4] = this.Content.Load<Texture2D>("Sprites//raider");
            this.baddySprites[5] = this.Content.Load<Texture2D>("Sprites//floorBall");
            this.baddySprites[6] = this.Content.Load<Texture2D>("Sprites//eyeball");
            this.baddySprites[7] = this.Content.Load<Texture2D>("Sprites//redKam");
            this.baddySprites[8] = this.Content.Load<Texture2D>("Sprites//bigBrain");
            this.baddySprites[9] = this.Content.Load<Texture2D>("Sprites//metalKam");
            // Stage 0 is shorter than the regular stages, 150 against 500, and has enemyTypes 0,
            // so no Spawn calls or enemySprite slots are set for it.
            this.theLevels[0] = new level();
            this.theLevels[0].levelLength = 150;
            this.theLevels[0].enemyTypes = 0;
            // Every regular stage follows one pattern. The level object is created first, because
            // the enemySprite writes below dereference theLevels[n]. Then one Spawn call per enemy
            // kind receives (stage, slot), and enemySprite[slot] is set to that kind's texture.
            // For example, SpawnBrain(1, 0) is paired with enemySprite[0] = 3, and baddySprites[3]
            // was loaded from "Sprites//brainy".
            this.theLevels[1] = new level();
            this.SpawnBrain(1, 0);
            this.SpawnRaider(1, 1);
            this.SpawnKamikaze(1, 2);
            this.SpawnFloorBall(1, 3);
            this.SpawnMetalKam(1, 4);
            this.theLevels[1].enemySprite[0] = 3;
            this.theLevels[1].enemySprite[1] = 4;
            this.theLevels[1].enemySprite[2] = 2;
            this.theLevels[1].enemySprite[3] = 5;
            this.theLevels[1].enemySprite[4] = 9;
            // The length values only mean something relative to each other in this table: 150 for
            // stage 0, 500 for stages 1 to 15, 250 for stage 16 and 60 for the boss stage.
            this.theLevels[1].levelLength = 500;
            // enemyTypes equals the count of filled slots, here 5 for slots 0 to 4. Adding a slot
            // to a stage means raising this count so it still equals the number of slots filled.
            this.theLevels[1].enemyTypes = 5;
            this.theLevels[2] = new level();
            this.SpawnFloorBall(2, 0);
            this.SpawnSwoop(2, 1);
            this.SpawnBrain(2, 2);
            this.SpawnMetalKam(2, 3);
            this.SpawnSpeeder(2, 4);
            this.theLevels[2].enemySprite[0] = 5;
            this.theLevels[2].enemySprite[1] = 0;
            this.theLevels[2].enemySprite[2] = 3;
            this.theLevels[2].enemySprite[3] = 9;
            this.theLevels[2].enemySprite[4] = 1;
            this.theLevels[2].levelLength = 500;
            this.theLevels[2].enemyTypes = 5;
            this.theLevels[3] = new level();
            // In stages 1 to 15 of this set, each spawn kind keeps one texture index across every
            // stage: SpawnUfo takes 6 ("Sprites//eyeball"), SpawnMetalKam 9, SpawnKamikaze 2,
            // SpawnBigBrain 8 and SpawnRedKamikaze 7. Keeping that mapping is what makes a slot's
            // Spawn call and its sprite agree.
            this.SpawnSwoop(3, 0);
            this.SpawnFloorBall(3, 1);
            this.SpawnUfo(3, 2);
            this.SpawnMetalKam(3, 3);
            this.SpawnRaider(3, 4);
            this.theLevels[3].enemySprite[0] = 0;
            this.theLevels[3].enemySprite[1] = 5;
            this.theLevels[3].enemySprite[2] = 6;
            this.theLevels[3].enemySprite[3] = 9;
            this.theLevels[3].enemySprite[4] = 4;
            this.theLevels[3].levelLength = 500;
            this.theLevels[3].enemyTypes = 5;
            this.theLevels[4] = new level();
            this.SpawnMetalKam(4, 0);
            this.SpawnKamikaze(4, 1);
            this.SpawnRaider(4, 2);
            this.SpawnBigBrain(4, 3);
            this.SpawnSwoop(4, 4);
            this.theLevels[4].enemySprite[0] = 9;
            this.theLevels[4].enemySprite[1] = 2;
            this.theLevels[4].enemySprite[2] = 4;
            this.theLevels[4].enemySprite[3] = 8;
            this.theLevels[4].enemySprite[4] = 0;
            this.theLevels[4].levelLength = 500;
            this.theLevels[4].enemyTypes = 5;
            this.theLevels[5] = new level();
            this.SpawnUfo(5, 0);
            this.SpawnSpeeder(5, 1);
            this.SpawnBigBrain(5, 2);
            this.SpawnKamikaze(5, 3);
            this.SpawnRedKamikaze(5, 4);
            this.theLevels[5].enemySprite[0] = 6;
            this.theLevels[5].enemySprite[1] = 1;
            this.theLevels[5].enemySprite[2] = 8;
            this.theLevels[5].enemySprite[3] = 2;
            this.theLevels[5].enemySprite[4] = 7;
            this.theLevels[5].levelLength = 500;
            this.theLevels[5].enemyTypes = 5;
            // Stage 6 is the first to use six kinds, so slot 5 comes into use here and enemyTypes
            // rises to 6.
            this.theLevels[6] = new level();
            this.SpawnUfo(6, 0);
            this.SpawnKamikaze(6, 1);
            this.SpawnBigBrain(6, 2);
            this.SpawnMetalKam(6, 3);
            this.SpawnFloorBall(6, 4);
            this.SpawnRaider(6, 5);
            this.theLevels[6].enemySprite[0] = 6;
            this.theLevels[6].enemySprite[1] = 2;
            this.theLevels[6].enemySprite[2] = 8;
            this.theLevels[6].enemySprite[3] = 9;
            this.theLevels[6].enemySprite[4] = 5;
            this.theLevels[6].enemySprite[5] = 4;
            this.theLevels[6].levelLength = 500;
            this.theLevels[6].enemyTypes = 6;
            this.theLevels[7] = new level();
            this.SpawnFloorBall(7, 0);
            this.SpawnRedKamikaze(7, 1);
            this.SpawnRaider(7, 2);
            this.SpawnBrain(7, 3);
            this.SpawnSwoop(7, 4);
            this.SpawnUfo(7, 5);
            this.theLevels[7].enemySprite[0] = 5;
            this.theLevels[7].enemySprite[1] = 7;
            this.theLevels[7].enemySprite[2] = 4;
            this.theLevels[7].enemySprite[3] = 3;
            this.theLevels[7].enemySprite[4] = 0;
            this.theLevels[7].enemySprite[5] = 6;
            this.theLevels[7].levelLength = 500;
            this.theLevels[7].enemyTypes = 6;
            this.theLevels[8] = new level();
            this.SpawnBigBrain(8, 0);
            this.SpawnFloorBall(8, 1);
            this.SpawnSwoop(8, 2);
            this.SpawnRedKamikaze(8, 3);
            this.SpawnBrain(8, 4);
            this.SpawnUfo(8, 5);
            this.theLevels[8].enemySprite[0] = 8;
            this.theLevels[8].enemySprite[1] = 5;
            this.theLevels[8].enemySprite[2] = 0;
            this.theLevels[8].enemySprite[3] = 7;
            this.theLevels[8].enemySprite[4] = 3;
            this.theLevels[8].enemySprite[5] = 6;
            this.theLevels[8].levelLength = 500;
            this.theLevels[8].enemyTypes = 6;
            this.theLevels[9] = new level();
            this.SpawnSwoop(9, 0);
            this.SpawnRaider(9, 1);
            this.SpawnUfo(9, 2);
            this.SpawnSpeeder(9, 3);
            this.SpawnRedKamikaze(9, 4);
            this.SpawnMetalKam(9, 5);
            this.theLevels[9].enemySprite[0] = 0;
            this.theLevels[9].enemySprite[1] = 4;
            this.theLevels[9].enemySprite[2] = 6;
            this.theLevels[9].enemySprite[3] = 1;
            this.theLevels[9].enemySprite[4] = 7;
            this.theLevels[9].enemySprite[5] = 9;
            this.theLevels[9].levelLength = 500;
            this.theLevels[9].enemyTypes = 6;
            this.theLevels[10] = new level();
            this.SpawnKamikaze(10, 0);
            this.SpawnFloorBall(10, 1);
            this.SpawnSpeeder(10, 2);
            this.SpawnRaider(10, 3);
            this.SpawnBrain(10, 4);
            this.SpawnMetalKam(10, 5);
            this.theLevels[10].enemySprite[0] = 2;
            this.theLevels[10].enemySprite[1] = 5;
            this.theLevels[10].enemySprite[2] = 1;
            this.theLevels[10].enemySprite[3] = 4;
            this.theLevels[10].enemySprite[4] = 3;
            this.theLevels[10].enemySprite[5] = 9;
            this.theLevels[10].levelLength = 500;
            this.theLevels[10].enemyTypes = 6;
            // From stage 11 on, seven kinds fill slots 0 to 6 and enemyTypes is 7.
            this.theLevels[11] = new level();
            this.SpawnBrain(11, 0);
            this.SpawnRedKamikaze(11, 1);
            this.SpawnSwoop(11, 2);
            this.SpawnBigBrain(11, 3);
            this.SpawnKamikaze(11, 4);
            this.SpawnRaider(11, 5);
            this.SpawnMetalKam(11, 6);
            this.theLevels[11].enemySprite[0] = 3;
            this.theLevels[11].enemySprite[1] = 7;
            this.theLevels[11].enemySprite[2] = 0;
            this.theLevels[11].enemySprite[3] = 8;
            this.theLevels[11].enemySprite[4] = 2;
            this.theLevels[11].enemySprite[5] = 4;
            this.theLevels[11].enemySprite[6] = 9;
            this.theLevels[11].levelLength = 500;
            this.theLevels[11].enemyTypes = 7;
            this.theLevels[12] = new level();
            this.SpawnBigBrain(12, 0);
            this.SpawnRedKamikaze(12, 1);
            this.SpawnSwoop(12, 2);
            this.SpawnKamikaze(12, 3);
            this.SpawnBrain(12, 4);
            this.SpawnUfo(12, 5);
            this.SpawnRaider(12, 6);
            this.theLevels[12].enemySprite[0] = 8;
            this.theLevels[12].enemySprite[1] = 7;
            this.theLevels[12].enemySprite[2] = 0;
            this.theLevels[12].enemySprite[3] = 2;
            this.theLevels[12].enemySprite[4] = 3;
            this.theLevels[12].enemySprite[5] = 6;
            this.theLevels[12].enemySprite[6] = 4;
            this.theLevels[12].levelLength = 500;
            this.theLevels[12].enemyTypes = 7;
            this.theLevels[13] = new level();
            this.SpawnKamikaze(13, 0);
            this.SpawnSwoop(13, 1);
            this.SpawnSpeeder(13, 2);
            this.SpawnBrain(13, 3);
            this.SpawnRaider(13, 4);
            this.SpawnFloorBall(13, 5);
            this.SpawnUfo(13, 6);
            this.theLevels[13].enemySprite[0] = 2;
            this.theLevels[13].enemySprite[1] = 0;
            this.theLevels[13].enemySprite[2] = 1;
            this.theLevels[13].enemySprite[3] = 3;
            this.theLevels[13].enemySprite[4] = 4;
            this.theLevels[13].enemySprite[5] = 5;
            this.theLevels[13].enemySprite[6] = 6;
            this.theLevels[13].levelLength = 500;
            this.theLevels[13].enemyTypes = 7;
            this.theLevels[14] = new level();
            this.SpawnBrain(14, 0);
            this.SpawnSwoop(14, 1);
            this.SpawnFloorBall(14, 2);
            this.SpawnRedKamikaze(14, 3);
            this.SpawnKamikaze(14, 4);
            this.SpawnUfo(14, 5);
            this.SpawnSpeeder(14, 6);
            this.theLevels[14].enemySprite[0] = 3;
            this.theLevels[14].enemySprite[1] = 0;
            this.theLevels[14].enemySprite[2] = 5;
            this.theLevels[14].enemySprite[3] = 7;
            this.theLevels[14].enemySprite[4] = 2;
            this.theLevels[14].enemySprite[5] = 6;
            this.theLevels[14].enemySprite[6] = 1;
            this.theLevels[14].levelLength = 500;
            this.theLevels[14].enemyTypes = 7;
            this.theLevels[15] = new level();
            this.SpawnBrain(15, 0);
            this.SpawnBigBrain(15, 1);
            this.SpawnMetalKam(15, 2);
            this.SpawnRedKamikaze(15, 3);
            this.SpawnFloorBall(15, 4);
            this.SpawnSpeeder(15, 5);
            this.SpawnUfo(15, 6);
            this.theLevels[15].enemySprite[0] = 3;
            this.theLevels[15].enemySprite[1] = 8;
            this.theLevels[15].enemySprite[2] = 9;
            this.theLevels[15].enemySprite[3] = 7;
            this.theLevels[15].enemySprite[4] = 5;
            this.theLevels[15].enemySprite[5] = 1;
            this.theLevels[15].enemySprite[6] = 6;
            this.theLevels[15].levelLength = 500;
            this.theLevels[15].enemyTypes = 7;
            // Stage 16 has no Spawn calls, no enemySprite entries, enemyTypes 0 and a length of
            // 250. It is the only stage in either set with emergency set to true.
            this.theLevels[16] = new level();
            this.theLevels[16].levelLength = 250;
            this.theLevels[16].enemyTypes = 0;
            this.theLevels[16].emergency = true;
            // The boss stage's texture goes into slot 11, which is loaded here next to the stage
            // that uses it rather than with slots 0 to 9.
            this.theLevels[17] = new level();
            this.baddySprites[11] = this.Content.Load<Texture2D>("Boss//boss16");
            this.SpawnBoss16(17, 0);
            this.theLevels[17].enemySprite[0] = 11;
            // bossEnemy is 0, the same slot that SpawnBoss16 was given and whose enemySprite
            // points at texture 11 ("Boss//boss16").
            this.theLevels[17].bossEnemy = 0;
            this.theLevels[17].levelLength = 60;
            this.theLevels[17].enemyTypes = 1;
            // lastStage is 17, the highest index filled in theLevels, which leaves entries 18 and
            // 19 of the 20-entry array null.
            this.lastStage = 17;
        }

        /// <summary>
        /// Builds the second level set with the same stage layout but a different texture table and
        /// more enemy kinds per stage: six in stages 1 to 5, seven in 6 to 10 and eight in 11 to
        /// 15, where slot 7 comes into use. Its boss stage has four Spawn calls, the boss plus
        /// three other kinds.
        /// </summary>
        public void makeLev17()
        {
            // As in the first set, the previous table is discarded, so after this call theLevels
            // holds only this method's stages.
            this.theLevels = new level[20];
            // The slot order here differs from the first set. "Sprites//brainy" sits at 6 instead
            // of 3, "Sprites//metalKam" at 2 instead of 9, and "Sprites//swoop" stays at 0.
            // Because of this, enemySprite numbers cannot be copied between the two methods
            // without checking this table.
            this.baddySprites[0] = this.Content.Load<Texture2D>("Sprites//swoop");
            this.baddySprites[1] = this.Content.Load<Texture2D>("Sprites//fireShip");
            this.baddySprites[2] = this.Content.Load<Texture2D>("Sprites//metalKam");
            this.baddySprites[3] = this.Content.Load<Texture2D>("Sprites//goldUfo");
            this.baddySprites[4] = this.Content.Load<Texture2D>("Sprites//raider");
            // Slot 5 here is "Sprites//smine1", which stages 1 to 15 pair with SpawnStormAsteroid.
            // In the same way, SpawnFoil takes 8, SpawnSuperUfo 9, SpawnGoldUfo 3, SpawnFireShip
            // 1, SpawnSpeeder 7 and SpawnBrain 6 in every regular stage.
            this.baddySprites[5] = this.Content.Load<Texture2D>("Sprites//smine1");
            this.baddySprites[6] = this.Content.Load<Texture2D>("Sprites//brainy");
            this.baddySprites[7] = this.Content.Load<Texture2D>("Sprites//speeders");
            this.baddySprites[8] = this.Content.Load<Texture2D>("Sprites//foil");
            this.baddySprites[9] = this.Content.Load<Texture2D>("Sprites//superUfo");
            this.theLevels[0] = new level();
            this.theLevels[0].levelLength = 150;
            this.theLevels[0].enemyTypes = 0;
            // Stage 1 traced: SpawnMetalKam(1, 0) pairs with enemySprite[0] = 2
            // ("Sprites//metalKam"), and SpawnSuperUfo(1, 5) pairs with enemySprite[5] = 9
            // ("Sprites//superUfo"). Its six slots, 0 to 5, give enemyTypes 6.
            this.theLevels[1] = new level();
            this.SpawnMetalKam(1, 0);
            this.SpawnSpeeder(1, 1);
            this.SpawnFoil(1, 2);
            this.SpawnStormAsteroid(1, 3);
            this.SpawnBrain(1, 4);
            this.SpawnSuperUfo(1, 5);
            this.theLevels[1].enemySprite[0] = 2;
            this.theLevels[1].enemySprite[1] = 7;
            this.theLevels[1].enemySprite[2] = 8;
            this.theLevels[1].enemySprite[3] = 5;
            this.theLevels[1].enemySprite[4] = 6;
            this.theLevels[1].enemySprite[5] = 9;
            this.theLevels[1].levelLength = 500;
            this.theLevels[1].enemyTypes = 6;
            this.theLevels[2] = new level();
            this.SpawnSuperUfo(2, 0);
            this.SpawnMetalKam(2, 1);
            this.SpawnSwoop(2, 2);
            this.SpawnFoil(2, 3);
            this.SpawnBrain(2, 4);
            this.SpawnStormAsteroid(2, 5);
            this.theLevels[2].enemySprite[0] = 9;
            this.theLevels[2].enemySprite[1] = 2;
            this.theLevels[2].enemySprite[2] = 0;
            this.theLevels[2].enemySprite[3] = 8;
            this.theLevels[2].enemySprite[4] = 6;
            this.theLevels[2].enemySprite[5] = 5;
            this.theLevels[2].levelLength = 500;
            this.theLevels[2].enemyTypes = 6;
            this.theLevels[3] = new level();
            this.SpawnRaider(3, 0);
            this.SpawnMetalKam(3, 1);
            this.SpawnSpeeder(3, 2);
            this.SpawnSwoop(3, 3);
            this.SpawnGoldUfo(3, 4);
            this.SpawnStormAsteroid(3, 5);
            this.theLevels[3].enemySprite[0] = 4;
            this.theLevels[3].enemySprite[1] = 2;
            this.theLevels[3].enemySprite[2] = 7;
            this.theLevels[3].enemySprite[3] = 0;
            this.theLevels[3].enemySprite[4] = 3;
            this.theLevels[3].enemySprite[5] = 5;
            this.theLevels[3].levelLength = 500;
            this.theLevels[3].enemyTypes = 6;
            this.theLevels[4] = new level();
            this.SpawnSpeeder(4, 0);
            this.SpawnStormAsteroid(4, 1);
            this.SpawnBrain(4, 2);
            this.SpawnRaider(4, 3);
            this.SpawnSwoop(4, 4);
            this.SpawnSuperUfo(4, 5);
            this.theLevels[4].enemySprite[0] = 7;
            this.theLevels[4].enemySprite[1] = 5;
            this.theLevels[4].enemySprite[2] = 6;
            this.theLevels[4].enemySprite[3] = 4;
            this.theLevels[4].enemySprite[4] = 0;
            this.theLevels[4].enemySprite[5] = 9;
            this.theLevels[4].levelLength = 500;
            this.theLevels[4].enemyTypes = 6;
            this.theLevels[5] = new level();
            this.SpawnFireShip(5, 0);
            this.SpawnBrain(5, 1);
            this.SpawnRaider(5, 2);
            this.SpawnMetalKam(5, 3);
            this.SpawnStormAsteroid(5, 4);
            this.SpawnGoldUfo(5, 5);
            this.theLevels[5].enemySprite[0] = 1;
            this.theLevels[5].enemySprite[1] = 6;
            this.theLevels[5].enemySprite[2] = 4;
            this.theLevels[5].enemySprite[3] = 2;
            this.theLevels[5].enemySprite[4] = 5;
            this.theLevels[5].enemySprite[5] = 3;
            this.theLevels[5].levelLength = 500;
            this.theLevels[5].enemyTypes = 6;
            // Stage 6 adds slot 6, so enemyTypes becomes 7. As elsewhere, each added Spawn call
            // needs a matching enemySprite entry at the same slot number.
            this.theLevels[6] = new level();
            this.SpawnGoldUfo(6, 0);
            this.SpawnMetalKam(6, 1);
            this.SpawnSwoop(6, 2);
            this.SpawnRaider(6, 3);
            this.SpawnSpeeder(6, 4);
            this.SpawnSuperUfo(6, 5);
            this.SpawnFireShip(6, 6);
            this.theLevels[6].enemySprite[0] = 3;
            this.theLevels[6].enemySprite[1] = 2;
            this.theLevels[6].enemySprite[2] = 0;
            this.theLevels[6].enemySprite[3] = 4;
            this.theLevels[6].enemySprite[4] = 7;
            this.theLevels[6].enemySprite[5] = 9;
            this.theLevels[6].enemySprite[6] = 1;
            this.theLevels[6].levelLength = 500;
            this.theLevels[6].enemyTypes = 7;
            this.theLevels[7] = new level();
            this.SpawnSuperUfo(7, 0);
            this.SpawnRaider(7, 1);
            this.SpawnFireShip(7, 2);
            this.SpawnBrain(7, 3);
            this.SpawnSpeeder(7, 4);
            this.SpawnSwoop(7, 5);
            this.SpawnFoil(7, 6);
            this.theLevels[7].enemySprite[0] = 9;
            this.theLevels[7].enemySprite[1] = 4;
            this.theLevels[7].enemySprite[2] = 1;
            this.theLevels[7].enemySprite[3] = 6;
            this.theLevels[7].enemySprite[4] = 7;
            this.theLevels[7].enemySprite[5] = 0;
            this.theLevels[7].enemySprite[6] = 8;
            this.theLevels[7].levelLength = 500;
            this.theLevels[7].enemyTypes = 7;
            this.theLevels[8] = new level();
            this.SpawnRaider(8, 0);
            this.SpawnStormAsteroid(8, 1);
            this.SpawnBrain(8, 2);
            this.SpawnGoldUfo(8, 3);
            this.SpawnFoil(8, 4);
            this.SpawnSuperUfo(8, 5);
            this.SpawnFireShip(8, 6);
            this.theLevels[8].enemySprite[0] = 4;
            this.theLevels[8].enemySprite[1] = 5;
            this.theLevels[8].enemySprite[2] = 6;
            this.theLevels[8].enemySprite[3] = 3;
            this.theLevels[8].enemySprite[4] = 8;
            this.theLevels[8].enemySprite[5] = 9;
            this.theLevels[8].enemySprite[6] = 1;
            this.theLevels[8].levelLength = 500;
            this.theLevels[8].enemyTypes = 7;
            this.theLevels[9] = new level();
            this.SpawnSpeeder(9, 0);
            this.SpawnMetalKam(9, 1);
            this.SpawnFoil(9, 2);
            this.SpawnSuperUfo(9, 3);
            this.SpawnFireShip(9, 4);
            this.SpawnBrain(9, 5);
            this.SpawnStormAsteroid(9, 6);
            this.theLevels[9].enemySprite[0] = 7;
            this.theLevels[9].enemySprite[1] = 2;
            this.theLevels[9].enemySprite[2] = 8;
            this.theLevels[9].enemySprite[3] = 9;
            this.theLevels[9].enemySprite[4] = 1;
            this.theLevels[9].enemySprite[5] = 6;
            this.theLevels[9].enemySprite[6] = 5;
            this.theLevels[9].levelLength = 500;
            this.theLevels[9].enemyTypes = 7;
            this.theLevels[10] = new level();
            this.SpawnBrain(10, 0);
            this.SpawnStormAsteroid(10, 1);
            this.SpawnFireShip(10, 2);
            this.SpawnRaider(10, 3);
            this.SpawnSwoop(10, 4);
            this.SpawnSpeeder(10, 5);
            this.SpawnMetalKam(10, 6);
            this.theLevels[10].enemySprite[0] = 6;
            this.theLevels[10].enemySprite[1] = 5;
            this.theLevels[10].enemySprite[2] = 1;
            this.theLevels[10].enemySprite[3] = 4;
            this.theLevels[10].enemySprite[4] = 0;
            this.theLevels[10].enemySprite[5] = 7;
            this.theLevels[10].enemySprite[6] = 2;
            this.theLevels[10].levelLength = 500;
            this.theLevels[10].enemyTypes = 7;
            // From stage 11 on, the stages use eight slots, 0 to 7, the most of either set, and
            // enemyTypes is 8.
            this.theLevels[11] = new level();
            this.SpawnSuperUfo(11, 0);
            this.SpawnStormAsteroid(11, 1);
            this.SpawnGoldUfo(11, 2);
            this.SpawnMetalKam(11, 3);
            this.SpawnBrain(11, 4);
            this.SpawnFireShip(11, 5);
            this.SpawnSwoop(11, 6);
            this.SpawnSpeeder(11, 7);
            this.theLevels[11].enemySprite[0] = 9;
            this.theLevels[11].enemySprite[1] = 5;
            this.theLevels[11].enemySprite[2] = 3;
            this.theLevels[11].enemySprite[3] = 2;
            this.theLevels[11].enemySprite[4] = 6;
            this.theLevels[11].enemySprite[5] = 1;
            this.theLevels[11].enemySprite[6] = 0;
            this.theLevels[11].enemySprite[7] = 7;
            this.theLevels[11].levelLength = 500;
            this.theLevels[11].enemyTypes = 8;
            this.theLevels[12] = new level();
            this.SpawnFoil(12, 0);
            this.SpawnStormAsteroid(12, 1);
            this.SpawnMetalKam(12, 2);
            this.SpawnRaider(12, 3);
            this.SpawnSuperUfo(12, 4);
            this.SpawnSwoop(12, 5);
            this.SpawnGoldUfo(12, 6);
            this.SpawnFireShip(12, 7);
            this.theLevels[12].enemySprite[0] = 8;
            this.theLevels[12].enemySprite[1] = 5;
            this.theLevels[12].enemySprite[2] = 2;
            this.theLevels[12].enemySprite[3] = 4;
            this.theLevels[12].enemySprite[4] = 9;
            this.theLevels[12].enemySprite[5] = 0;
            this.theLevels[12].enemySprite[6] = 3;
            this.theLevels[12].enemySprite[7] = 1;
            this.theLevels[12].levelLength = 500;
            this.theLevels[12].enemyTypes = 8;
            this.theLevels[13] = new level();
            this.SpawnSwoop(13, 0);
            this.SpawnSpeeder(13, 1);
            this.SpawnFireShip(13, 2);
            this.SpawnRaider(13, 3);
            this.SpawnStormAsteroid(13, 4);
            this.SpawnBrain(13, 5);
            this.SpawnMetalKam(13, 6);
            this.SpawnSuperUfo(13, 7);
            this.theLevels[13].enemySprite[0] = 0;
            this.theLevels[13].enemySprite[1] = 7;
            this.theLevels[13].enemySprite[2] = 1;
            this.theLevels[13].enemySprite[3] = 4;
            this.theLevels[13].enemySprite[4] = 5;
            this.theLevels[13].enemySprite[5] = 6;
            this.theLevels[13].enemySprite[6] = 2;
            this.theLevels[13].enemySprite[7] = 9;
            this.theLevels[13].levelLength = 500;
            this.theLevels[13].enemyTypes = 8;
            this.theLevels[14] = new level();
            this.SpawnFireShip(14, 0);
            this.SpawnStormAsteroid(14, 1);
            this.SpawnBrain(14, 2);
            this.SpawnRaider(14, 3);
            this.SpawnMetalKam(14, 4);
            this.SpawnSpeeder(14, 5);
            this.SpawnGoldUfo(14, 6);
            this.SpawnSwoop(14, 7);
            this.theLevels[14].enemySprite[0] = 1;
            this.theLevels[14].enemySprite[1] = 5;
            this.theLevels[14].enemySprite[2] = 6;
            this.theLevels[14].enemySprite[3] = 4;
            this.theLevels[14].enemySprite[4] = 2;
            this.theLevels[14].enemySprite[5] = 7;
            this.theLevels[14].enemySprite[6] = 3;
            this.theLevels[14].enemySprite[7] = 0;
            this.theLevels[14].levelLength = 500;
            this.theLevels[14].enemyTypes = 8;
            this.theLevels[15] = new level();
            this.SpawnMetalKam(15, 0);
            this.SpawnBrain(15, 1);
            this.SpawnRaider(15, 2);
            this.SpawnFoil(15, 3);
            this.SpawnSwoop(15, 4);
            this.SpawnGoldUfo(15, 5);
            this.SpawnSuperUfo(15, 6);
            this.SpawnSpeeder(15, 7);
            this.theLevels[15].enemySprite[0] = 2;
            this.theLevels[15].enemySprite[1] = 6;
            this.theLevels[15].enemySprite[2] = 4;
            this.theLevels[15].enemySprite[3] = 8;
            this.theLevels[15].enemySprite[4] = 0;
            this.theLevels[15].enemySprite[5] = 3;
            this.theLevels[15].enemySprite[6] = 9;
            this.theLevels[15].enemySprite[7] = 7;
            this.theLevels[15].levelLength = 500;
            this.theLevels[15].enemyTypes = 8;
            // This is the same enemy-free emergency stage as in the first set: 250 long,
            // enemyTypes 0 and no slots.
            this.theLevels[16] = new level();
            this.theLevels[16].levelLength = 250;
            this.theLevels[16].enemyTypes = 0;
            this.theLevels[16].emergency = true;
            this.theLevels[17] = new level();
            // The boss stage loads four textures into slots 11 to 14, above this set's regular
            // slots 0 to 9, so the regular table is left as it is.
            this.baddySprites[11] = this.Content.Load<Texture2D>("Boss//boss17");
            // This is the same asset as slot 2. ContentManager returns its cached texture for a
            // repeated asset name, so slot 12 holds that texture object rather than a second copy,
            // and the boss stage's enemySprite values can all stay within 11 to 14.
            this.baddySprites[12] = this.Content.Load<Texture2D>("Sprites//metalKam");
            this.baddySprites[13] = this.Content.Load<Texture2D>("Sprites//alien1");
            this.baddySprites[14] = this.Content.Load<Texture2D>("Sprites//alien3");
            // The boss takes slot 0 and three other kinds take slots 1 to 3. Each is paired below
            // with one of the textures just loaded: SpawnMetalKam with 12, SpawnKamikaze with 13
            // ("Sprites//alien1") and SpawnBlueKamikaze with 14 ("Sprites//alien3").
            this.SpawnBoss17(17, 0);
            this.SpawnMetalKam(17, 1);
            this.SpawnKamikaze(17, 2);
            this.SpawnBlueKamikaze(17, 3);
            this.theLevels[17].enemySprite[0] = 11;
            this.theLevels[17].enemySprite[1] = 12;
            this.theLevels[17].enemySprite[2] = 13;
            this.theLevels[17].enemySprite[3] = 14;
            // bossEnemy is 0, matching the slot given to SpawnBoss17, whose enemySprite is texture
            // 11 ("Boss//boss17").
            this.theLevels[17].bossEnemy = 0;
            this.theLevels[17].levelLength = 60;
            this.theLevels[17].enemyTypes = 1;
            // As in the first set, lastStage names stage 17, the last entry filled in theLevels.
            this.lastStage = 17;
        }
    }
}
