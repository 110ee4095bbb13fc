/*
 * Fills one enemy slot of a stage's level data with fixed stats for one kind of foe or boss,
 * scaled by the shared skillLevel field. Each Spawn method takes a stage index into theLevels and
 * a slot index enNum, then writes the same twelve parallel arrays at that slot, finishing with
 * enemyActive set to true. Health and collision damage mostly grow by multiplying with skillLevel,
 * while frequency and shoot rate mostly shrink by subtracting a multiple of it. The boss methods
 * differ from the regular ones in writing 0 to enemyAppear, 9999999 to enemyFrequency and 21 to
 * enemyHitType.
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
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region EnemySpawns
        /// <summary>
        /// Overwrites whatever slot enNum of theLevels[stage] held before, so stage and enNum must
        /// be valid indices for theLevels and its arrays. At skillLevel 3 the slot gets frequency
        /// 13, health 600, collision damage 45 and speed 9.
        /// </summary>
        public void SpawnStormAsteroid(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 16 - skillLevel;
            theLevels[stage].enemyHealth[enNum] = 200 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 4;
            theLevels[stage].enemyPoints[enNum] = 30;

            // Shoot type and shoot rate are both 0 here, the same pair written by SpawnFoil,
            // SpawnMissile, SpawnBigMissile and SpawnWalkway.
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 15 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 6 + skillLevel;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Frequency drops by 2 per skill level from 32, so skillLevel 3 gives 26. Health of 5 per
        /// level is one of the smallest multipliers here, and speed 8 + skillLevel makes it faster
        /// than the storm asteroid at equal skill: 11 against 9 at skillLevel 3.
        /// </summary>
        public void SpawnFoil(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 32 - skillLevel * 2;
            theLevels[stage].enemyHealth[enNum] = 5 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 4;
            theLevels[stage].enemyPoints[enNum] = 10;

            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 8 + skillLevel;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Frequency falls 30 per skill level from 750, so skillLevel 3 gives 660 and skillLevel 5
        /// gives 600. It is worth 500 points. Its shoot rate of 120 - 10 * skillLevel gives 90 at
        /// skillLevel 3.
        /// </summary>
        public void SpawnWarship(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 750 - skillLevel * 30;
            theLevels[stage].enemyHealth[enNum] = 80 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 3;
            theLevels[stage].enemyPoints[enNum] = 500;

            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 50 * skillLevel;
            // Speed is 2 at every skill level, unlike SpawnTank, whose speed steps up above
            // skillLevel 3.
            theLevels[stage].enemySpeed[enNum] = 2f;
            if (skillLevel > 3)
            {
                theLevels[stage].enemySpeed[enNum] = 2f;
            }
            theLevels[stage].enemyShootType[enNum] = 2;
            theLevels[stage].enemyShootRate[enNum] = 120 - skillLevel * 10;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Move code 19 and shoot type 8 appear only in this method. Frequency 360 - 30 *
        /// skillLevel is 270 at skillLevel 3, and shoot rate 60 - 5 * skillLevel is 45 there.
        /// </summary>
        public void SpawnSpiker(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 360 - skillLevel * 30;
            theLevels[stage].enemyHealth[enNum] = 50 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 19;
            theLevels[stage].enemyPoints[enNum] = 500;

            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 50 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 3f;
            if (skillLevel > 3)
            {
                theLevels[stage].enemySpeed[enNum] = 3f;
            }
            theLevels[stage].enemyShootType[enNum] = 8;
            theLevels[stage].enemyShootRate[enNum] = 60 - skillLevel * 5;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Speed rises by 2 per skill level, giving 12 at skillLevel 2 and 14 at 3. That is the
        /// steepest speed scaling of the regular foes. Health of 3 * skillLevel is lower than any
        /// other foe's at the same positive skill.
        /// </summary>
        public void SpawnMissile(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 190 - skillLevel * 15;
            theLevels[stage].enemyHealth[enNum] = 3 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 4;
            theLevels[stage].enemyPoints[enNum] = 10;

            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 8 + skillLevel * 2;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Writes enemySpawn 3, where most regular foes use 1, together with move code 7, which no
        /// other method uses. Frequency 52 - 4 * skillLevel gives 40 at skillLevel 3, and speed 7 +
        /// skillLevel gives 10.
        /// </summary>
        public void SpawnBigMissile(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 52 - skillLevel * 4;
            theLevels[stage].enemyHealth[enNum] = 15 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 7;
            theLevels[stage].enemyPoints[enNum] = 30;

            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 3;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 7 + skillLevel;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Collision damage is fixed at 0 regardless of skill. Shoot rate 180 - 20 * skillLevel
        /// gives 120 at skillLevel 3, and frequency 130 - 10 * skillLevel gives 100.
        /// </summary>
        public void SpawnTank(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 130 - skillLevel * 10;
            theLevels[stage].enemyHealth[enNum] = 15 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 2;
            theLevels[stage].enemyPoints[enNum] = 20;

            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 0;
            // Speed is 3 at skillLevel 3 or below and is replaced by 4 above it, so this default
            // must stay before the threshold check.
            theLevels[stage].enemySpeed[enNum] = 3f;
            if (skillLevel > 3)
            {
                theLevels[stage].enemySpeed[enNum] = 4f;
            }
            theLevels[stage].enemyShootType[enNum] = 4;
            theLevels[stage].enemyShootRate[enNum] = 180 - skillLevel * 20;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Shoot rate falls 30 per level from 240, giving 150 at skillLevel 3. Frequency 310 - 10 *
        /// skillLevel changes slowly and is 280 there. A flat speed of 1 and collision damage 0
        /// match SpawnFloorBall and SpawnDiagGun, which also share its move code 9.
        /// </summary>
        public void SpawnWarTank(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 310 - skillLevel * 10;
            theLevels[stage].enemyHealth[enNum] = 60 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 9;
            theLevels[stage].enemyPoints[enNum] = 20;

            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 0;
            theLevels[stage].enemySpeed[enNum] = 1f;
            theLevels[stage].enemyShootType[enNum] = 3;
            theLevels[stage].enemyShootRate[enNum] = 240 - skillLevel * 30;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Frequency is a constant 100 that ignores skillLevel. Among the written values only
        /// health, at 20 per level, and shoot rate, at 55 - 5 * skillLevel (40 at skillLevel 3),
        /// depend on skill.
        /// </summary>
        public void SpawnFloorBall(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 100;
            theLevels[stage].enemyHealth[enNum] = 20 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 9;
            theLevels[stage].enemyPoints[enNum] = 30;

            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 0;
            theLevels[stage].enemySpeed[enNum] = 1f;
            theLevels[stage].enemyShootType[enNum] = 9;
            theLevels[stage].enemyShootRate[enNum] = 55 - skillLevel * 5;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Same layout as SpawnFloorBall, but with a fixed frequency of 150, health of 30 per level
        /// and shoot type 10. Shoot rate 80 - 10 * skillLevel gives 50 at skillLevel 3.
        /// </summary>
        public void SpawnDiagGun(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 150;
            theLevels[stage].enemyHealth[enNum] = 30 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 9;
            theLevels[stage].enemyPoints[enNum] = 30;

            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 0;
            theLevels[stage].enemySpeed[enNum] = 1f;
            theLevels[stage].enemyShootType[enNum] = 10;
            theLevels[stage].enemyShootRate[enNum] = 80 - skillLevel * 10;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Speed is 0 and enemySpawn is 2. Health combines a base with scaling, 10 + 5 *
        /// skillLevel, so skillLevel 1 gives 15 and skillLevel 3 gives 25. Frequency 70 - 10 *
        /// skillLevel gives 40 at skillLevel 3.
        /// </summary>
        public void SpawnBlobby(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 70 - skillLevel * 10;
            theLevels[stage].enemyHealth[enNum] = 10 + 5 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 8;
            theLevels[stage].enemyPoints[enNum] = 10;

            theLevels[stage].enemySpawn[enNum] = 2;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 0;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemyShootRate[enNum] = 180 - skillLevel * 20;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Differs from SpawnBlobby in a larger frequency base (90 - 10 * skillLevel, 60 at
        /// skillLevel 3), a smaller health base (5 + 5 * skillLevel, 20 at skillLevel 3) and
        /// enemySpawn 5 instead of 2.
        /// </summary>
        public void SpawnBlobbyIce(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 90 - skillLevel * 10;
            theLevels[stage].enemyHealth[enNum] = 5 + 5 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 8;
            theLevels[stage].enemyPoints[enNum] = 10;

            theLevels[stage].enemySpawn[enNum] = 5;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 0;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemyShootRate[enNum] = 180 - skillLevel * 20;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Points are 0, and health of 500 per skill level is the largest multiplier of the regular
        /// foes. At skillLevel 3 that gives 1500 health, frequency 300, collision damage 90 and
        /// speed 7.
        /// </summary>
        public void SpawnWalkway(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 390 - skillLevel * 30;
            theLevels[stage].enemyHealth[enNum] = 500 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 10;
            theLevels[stage].enemyPoints[enNum] = 0;

            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 30 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 4 + skillLevel;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Pairs with SpawnWallThingRight: every written value is the same except move code, 11
        /// against 12, and shoot type, 5 against 6. At skillLevel 3 both get frequency 70, health
        /// 30, collision damage 60, speed 7 and shoot rate 70.
        /// </summary>
        public void SpawnWallThingLeft(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 100 - skillLevel * 10;
            theLevels[stage].enemyHealth[enNum] = 10 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 11;
            theLevels[stage].enemyPoints[enNum] = 50;

            theLevels[stage].enemyShootType[enNum] = 5;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 20 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 4 + skillLevel;
            theLevels[stage].enemyShootRate[enNum] = 100 - skillLevel * 10;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Mirror of SpawnWallThingLeft. A change to any shared stat, such as health or shoot rate,
        /// has to be made in both methods to keep the pair matched.
        /// </summary>
        public void SpawnWallThingRight(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 100 - skillLevel * 10;
            theLevels[stage].enemyHealth[enNum] = 10 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 12;
            theLevels[stage].enemyPoints[enNum] = 50;

            theLevels[stage].enemyShootType[enNum] = 6;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 20 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 4 + skillLevel;
            theLevels[stage].enemyShootRate[enNum] = 100 - skillLevel * 10;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Frequency 90 - 10 * skillLevel and shoot rate 160 - 20 * skillLevel give 60 and 100 at
        /// skillLevel 3. Speed 6 + skillLevel equals the storm asteroid's at every skill.
        /// </summary>
        public void SpawnGuardian(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 90 - skillLevel * 10;
            theLevels[stage].enemyHealth[enNum] = 10 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 2;
            theLevels[stage].enemyMove[enNum] = 13;
            theLevels[stage].enemyPoints[enNum] = 20;

            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 6 + skillLevel;
            theLevels[stage].enemyShootRate[enNum] = 160 - skillLevel * 20;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Speed is 4 up to skillLevel 3, then 1 + skillLevel, so skillLevel 4 gives 5 and
        /// skillLevel 5 gives 6. The two formulas meet at 4 when skillLevel is 3, so speed does not
        /// drop when crossing the threshold.
        /// </summary>
        public void SpawnRunship(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 100 - skillLevel * 10;
            theLevels[stage].enemyHealth[enNum] = 5 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 14;
            theLevels[stage].enemyPoints[enNum] = 20;

            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 4f;
            if (skillLevel > 3)
            {
                theLevels[stage].enemySpeed[enNum] = 1 + skillLevel;
            }
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Speed 0.5 is the slowest nonzero speed among these spawns. Frequency 300 - 20 *
        /// skillLevel gives 240 and shoot rate 120 - 15 * skillLevel gives 75 at skillLevel 3.
        /// </summary>
        public void SpawnLightShip(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 300 - skillLevel * 20;
            theLevels[stage].enemyHealth[enNum] = 60 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 20;
            theLevels[stage].enemyPoints[enNum] = 20;

            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 50 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 0.5f;
            if (skillLevel > 3)
            {
                theLevels[stage].enemySpeed[enNum] = 0.5f;
            }
            theLevels[stage].enemyShootType[enNum] = 3;
            theLevels[stage].enemyShootRate[enNum] = 120 - skillLevel * 15;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Shoot type 1 appears only in this method. At skillLevel 3 frequency is 100, health 30,
        /// collision damage 30 and shoot rate 120.
        /// </summary>
        public void SpawnBrain(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 130 - skillLevel * 10;
            theLevels[stage].enemyHealth[enNum] = 10 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 22;
            theLevels[stage].enemyPoints[enNum] = 20;

            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 4f;
            theLevels[stage].enemyShootType[enNum] = 1;
            theLevels[stage].enemyShootRate[enNum] = 180 - skillLevel * 20;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Health is 60 per level, and shoot rate 240 - 30 * skillLevel gives 150 at skillLevel 3.
        /// Speed 1.3 is one of the few fractional speeds here, alongside SpawnLightShip's 0.5.
        /// </summary>
        public void SpawnBigBrain(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 1;
            theLevels[stage].enemyFrequency[enNum] = 260 - skillLevel * 20;
            theLevels[stage].enemyHealth[enNum] = 60 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 1;
            theLevels[stage].enemyMove[enNum] = 23;
            theLevels[stage].enemyPoints[enNum] = 20;

            // enemySpawn is 1 up to skillLevel 3 and 2 above it. This is the only regular foe
            // whose spawn value depends on skill, so the override must follow this default.
            theLevels[stage].enemySpawn[enNum] = 1;
            if (skillLevel > 3)
            {
                theLevels[stage].enemySpawn[enNum] = 2;
            }
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 1.3f;
            theLevels[stage].enemyShootType[enNum] = 3;
            theLevels[stage].enemyShootRate[enNum] = 240 - skillLevel * 30;
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Health is 2300 per skill level unless levelNumber is 2, when it becomes 1210 per level.
        /// So skillLevel 3 gives 6900 normally and 3630 on level 2. The check reads the shared
        /// levelNumber field, not the stage argument.
        /// </summary>
        public void SpawnBossUfo(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 2300 * skillLevel;
                // This must stay after the default health line, because it replaces that value; in
                // reverse order the default would always win.
                if (levelNumber == 2) { theLevels[stage].enemyHealth[enNum] = 1210 * skillLevel; }
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 81;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 81;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            theLevels[stage].enemyShootRate[enNum] = 90 - skillLevel * 15;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Shares move code 81 and shoot type 81 with SpawnBossUfo. It has 3600 health per level
        /// with no level override, and a faster-falling shoot rate, 60 - 10 * skillLevel, which
        /// gives 30 at skillLevel 3 against SpawnBossUfo's 45.
        /// </summary>
        public void SpawnBossUfo2(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 3600 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 81;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 81;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            theLevels[stage].enemyShootRate[enNum] = 60 - skillLevel * 10;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Has the highest boss health here, 6000 per skill level or 18000 at skillLevel 3. Shoot
        /// type is 90 instead of 81, and its shoot rate falls only 5 per level, giving 45 at
        /// skillLevel 3.
        /// </summary>
        public void SpawnBossUfo3(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 6000 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 81;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 90;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            theLevels[stage].enemyShootRate[enNum] = 60 - skillLevel * 5;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Health is 950 per level, 2850 at skillLevel 3, with move code 108 and shoot type 94.
        /// Shoot rate 120 - 15 * skillLevel gives 75 at skillLevel 3.
        /// </summary>
        public void SpawnBoss16(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 950 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 108;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 94;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            theLevels[stage].enemyShootRate[enNum] = 120 - skillLevel * 15;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Health is 3000 per level, and the shoot rate changes by only 1 per level, from 29 at
        /// skillLevel 1 to 25 at skillLevel 5. That is much flatter than the other bosses' rate
        /// formulas.
        /// </summary>
        public void SpawnBoss17(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 3000 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 109;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 95;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            // The firing rate is 30 minus skillLevel.
            theLevels[stage].enemyShootRate[enNum] = 30 - skillLevel;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Shoot type is 0, with a fixed shoot rate of 120 that ignores skillLevel. Collision
        /// damage is 5 per level, half the 10 per level every other boss here uses, and speed is 3.
        /// </summary>
        public void SpawnBoss18(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 1620 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 110;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 5 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 3f;
            theLevels[stage].enemyShootRate[enNum] = 120;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// At speed 5 this is the fastest boss here; the others use 2 or 3. Health is 900 per
        /// level, and shoot rate 60 - 8 * skillLevel gives 36 at skillLevel 3.
        /// </summary>
        public void SpawnBoss12(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 900 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 102;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 91;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 5f;
            theLevels[stage].enemyShootRate[enNum] = 60 - skillLevel * 8;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// At 700 per level this is the lowest boss health multiplier here, giving 2100 at
        /// skillLevel 3. Shoot rate 20 - 3 * skillLevel gives 11 at skillLevel 3.
        /// </summary>
        public void SpawnBoss13(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 700 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 103;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            theLevels[stage].enemyShootRate[enNum] = 20 - skillLevel * 3;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Health is 1300 per level, with move code 107 and shoot type 93. Shoot rate 80 - 10 *
        /// skillLevel gives 50 at skillLevel 3.
        /// </summary>
        public void SpawnBoss14(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 1300 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 107;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 93;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            theLevels[stage].enemyShootRate[enNum] = 80 - skillLevel * 10;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Shares move code 101, speed 3 and shoot rate 68 - 8 * skillLevel (44 at skillLevel 3)
        /// with SpawnBoss11. The two differ only in health, 1190 against 1300 per level, and in
        /// shoot type, 88 against 89.
        /// </summary>
        public void SpawnBossMeat(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 1190 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 101;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 88;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 3f;
            theLevels[stage].enemyShootRate[enNum] = 68 - skillLevel * 8;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Counterpart of SpawnBossMeat. Changing the shared movement, speed or shoot rate values
        /// in one method without the other makes the pair diverge.
        /// </summary>
        public void SpawnBoss11(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 1300 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 101;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 89;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 3f;
            theLevels[stage].enemyShootRate[enNum] = 68 - skillLevel * 8;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Move code 100 with shoot type 0. Health is 990 per level, and shoot rate 90 - 15 *
        /// skillLevel is the same formula as SpawnBossUfo's, giving 45 at skillLevel 3.
        /// </summary>
        public void SpawnBossSphere(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 990 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 100;
            theLevels[stage].enemyPoints[enNum] = 10000;

            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            theLevels[stage].enemyShootRate[enNum] = 90 - skillLevel * 15;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Worth 30000 points, three times the 10000 most bosses here give. Health is 1250 per
        /// level, and shoot rate 70 - 10 * skillLevel gives 40 at skillLevel 3.
        /// </summary>
        public void SpawnBoss3(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 1250 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 82;
            theLevels[stage].enemyPoints[enNum] = 30000;

            theLevels[stage].enemyShootType[enNum] = 82;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            theLevels[stage].enemyShootRate[enNum] = 70 - skillLevel * 10;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Also worth 30000 points. Health is 1500 per level with move code 95 and shoot type 87,
        /// and shoot rate 65 - 5 * skillLevel gives 50 at skillLevel 3.
        /// </summary>
        public void SpawnBossIce(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 1500 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 95;
            theLevels[stage].enemyPoints[enNum] = 30000;

            theLevels[stage].enemyShootType[enNum] = 87;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2f;
            theLevels[stage].enemyShootRate[enNum] = 65 - skillLevel * 5;
            theLevels[stage].enemyActive[enNum] = true;
        }
        /// <summary>
        /// Worth 40000 points, the most of any spawn here. Health is 900 per level, speed is 3, and
        /// shoot rate 70 - 10 * skillLevel gives 40 at skillLevel 3.
        /// </summary>
        public void SpawnBoss4(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 900 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 88;
            theLevels[stage].enemyPoints[enNum] = 40000;

            theLevels[stage].enemyShootType[enNum] = 85;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 3f;
            theLevels[stage].enemyShootRate[enNum] = 70 - skillLevel * 10;
            theLevels[stage].enemyActive[enNum] = true;
        }
        #endregion
    }
}
