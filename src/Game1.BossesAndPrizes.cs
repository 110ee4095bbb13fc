/*
 * Sets up boss enemies and hands out end-of-level prizes. The five spawn methods each fill one
 * enemy slot of theLevels[stage] with fixed stats, several of them scaled by skillLevel, and mark
 * that slot active. randomPrize rolls a reward category into prizeType and then a random upgrade
 * within it. It prices the upgrade against a budget built from prizeLevel and skillLevel, and then
 * either writes the upgrade into ship1 or turns the prize into salvage by storing the cost in
 * prizeSalvage and switching prizeType to 1. prizeType, prizeSalvage and prizeGiven carry over
 * between calls, so a category or salvage amount set in one call is acted on by the next, and
 * prizeSalvageFound reads the confirm press, counts down numPrizes and either clears prizeType for
 * another prize or leaves the prize flow.
 */
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using EasyStorage;
using ETMD_NEW;

namespace ETMD_NEW
{
    public partial class Game1 : Game
    {
        /// <summary>
        /// Writes the snake boss's stats into slot enNum of level stage. Every table is indexed by
        /// the same enNum, so that index must be in range for each of them or the write throws.
        /// Health, collision damage and shoot rate scale with skillLevel: at skillLevel 3, health
        /// is 6450, collision damage is 30 and shoot rate is 62 - 6 = 56.
        /// </summary>
        public void SpawnBossSnake(int stage, int enNum)
        {
            // Appear, frequency, hit type, spawn and speed hold the same values in all five spawn
            // methods. Only health, move, points, shoot type, collision damage and shoot rate
            // differ from boss to boss.
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            theLevels[stage].enemyHealth[enNum] = 2150 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 90;
            theLevels[stage].enemyPoints[enNum] = 40000;
            theLevels[stage].enemyShootType[enNum] = 86;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            // The rate drops by 2 per skill step, from 60 at skillLevel 1 to 52 at skillLevel 5.
            theLevels[stage].enemyShootRate[enNum] = 62 - (skillLevel * 2);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Sets up the left claw in slot enNum. It differs from SpawnBossClawR only in its move
        /// value (91 against 92) and its collision damage per skill level (5 against 3). Both claws
        /// have shoot type and shoot rate 0, so collision damage is their only attack value that
        /// scales with skill.
        /// </summary>
        public void SpawnBossClawL(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            // Health is a base of 999999999 plus 1000 per skill level, so skillLevel 5 gives
            // 1000004999, which still fits in an int whose maximum is 2147483647. A skillLevel of
            // 1147484 or more would push the sum past that maximum and overflow.
            theLevels[stage].enemyHealth[enNum] = 999999999 + (1000 * skillLevel);
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 91;
            theLevels[stage].enemyPoints[enNum] = 40000;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            // At skillLevel 3 the left claw deals 15 collision damage, where the right claw deals
            // 9.
            theLevels[stage].enemyColDam[enNum] = 5 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Sets up the right claw in slot enNum with the same stats as SpawnBossClawL except for
        /// move value 92 and collision damage of 3 per skill level.
        /// </summary>
        public void SpawnBossClawR(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            // Same large health formula as the left claw: 1000002999 at skillLevel 3.
            theLevels[stage].enemyHealth[enNum] = 999999999 + (1000 * skillLevel);
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 92;
            theLevels[stage].enemyPoints[enNum] = 40000;
            theLevels[stage].enemyShootType[enNum] = 0;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 3 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            theLevels[stage].enemyShootRate[enNum] = 0;
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Sets up a boss in slot enNum with 5000 health per skill level, twice the 2500 per level
        /// of SpawnBoss19. Its shoot rate is a fixed 20, where SpawnBoss19's rate falls as skill
        /// rises.
        /// </summary>
        public void SpawnBoss20(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            // At skillLevel 5 health is 25000; at skillLevel 1 it is 5000.
            theLevels[stage].enemyHealth[enNum] = 5000 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 111;
            theLevels[stage].enemyPoints[enNum] = 10000;
            theLevels[stage].enemyShootType[enNum] = 96;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            // This rate ignores skillLevel, unlike the rates of SpawnBossSnake and SpawnBoss19.
            theLevels[stage].enemyShootRate[enNum] = 20;
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Sets up a boss in slot enNum with 2500 health per skill level, collision damage of 10
        /// per skill level and a shoot rate that shortens as skill rises.
        /// </summary>
        public void SpawnBoss19(int stage, int enNum)
        {
            theLevels[stage].enemyAppear[enNum] = 0;
            theLevels[stage].enemyFrequency[enNum] = 9999999;
            // At skillLevel 3 health is 7500.
            theLevels[stage].enemyHealth[enNum] = 2500 * skillLevel;
            theLevels[stage].enemyHitType[enNum] = 21;
            theLevels[stage].enemyMove[enNum] = 115;
            theLevels[stage].enemyPoints[enNum] = 10000;
            theLevels[stage].enemyShootType[enNum] = 100;
            theLevels[stage].enemySpawn[enNum] = 1;
            theLevels[stage].enemyColDam[enNum] = 10 * skillLevel;
            theLevels[stage].enemySpeed[enNum] = 2;
            // 28 - 2 * skillLevel gives 26 at skillLevel 1 and 18 at skillLevel 5.
            theLevels[stage].enemyShootRate[enNum] = 28 - (2 * skillLevel);
            theLevels[stage].enemyActive[enNum] = true;
        }

        /// <summary>
        /// Runs one step of prize selection, driven by the prizeType field. The blocks are plain
        /// ifs, not else-ifs, so a category rolled at the top is handled in the same call.
        /// Categories 2 to 6 roll one upgrade and test its cost against the budget. An affordable
        /// upgrade that beats what ship1 has is applied and sets prizeGiven. An affordable one that
        /// does not beat it stores its cost in prizeSalvage and sets prizeType to 1. An
        /// unaffordable one changes nothing.
        /// </summary>
        public void randomPrize()
        {
            // prizeType 0 means no category has been chosen yet; prizeSalvageFound sets it back to
            // 0 between prizes.
            if (prizeType == 0)
            {
                // prizeLevel rounds levelNumber up to the next multiple of 4, giving 4, 8, 12, 16
                // or 20. Values above 20 keep the previous prizeLevel.
                if (levelNumber <= 4)
                {
                    // A levelNumber of 0 or below also lands here and gives prizeLevel 4.
                    prizeLevel = 4;
                }
                if (levelNumber > 4 && levelNumber <= 8)
                {
                    prizeLevel = 8;
                }
                if (levelNumber > 8 && levelNumber <= 12)
                {
                    prizeLevel = 12;
                }
                if (levelNumber > 12 && levelNumber <= 16)
                {
                    prizeLevel = 16;
                }
                if (levelNumber > 16 && levelNumber <= 20)
                {
                    prizeLevel = 20;
                }
                // random.Next(5) returns 0 to 4, so the rolled category is 2 to 6. Category 1,
                // plain salvage, is not rolled here; in this method it comes only from the ship
                // override below or from a fallback inside another category.
                prizeType = random.Next(5) + 2;
                // With sideType 5 the rolled category is replaced by ship1.sideDam when it names
                // one, 1 to 6; any other value keeps the roll.
                if (ship1.sideType == 5 && ship1.sideDam >= 1 && ship1.sideDam <= 6)
                {
                    // This runs before the category blocks. An override of 1 is therefore paid out
                    // as salvage in this same call, and 2 to 6 go straight to that category's
                    // upgrade. For example, sideType 5 with sideDam 4 gives an offense prize.
                    prizeType = ship1.sideDam;
                }
            }
            // This block comes before categories 2 to 6. A category that falls back to salvage
            // during this call is therefore paid out only when randomPrize is called again.
            if (prizeType == 1)
            {
                // When prizeSalvage is 0 the payout is a flat 10. A fallback in categories 2 to 6
                // stores the declined upgrade's cost here instead, for example 360 for an engine
                // speed of 10.
                if (prizeSalvage == 0)
                {
                    prizeSalvage = 10;
                }
                // The amount is added to ship1.salvage; prizeSalvage itself is not cleared in this
                // method.
                ship1.salvage += prizeSalvage;
                // One option, preselected, is what the confirm screen in prizeSalvageFound
                // expects after a prize has been given.
                numberOfOptions = 1;
                selectedOption = 1;
                prizeGiven = true;
            }
            if (prizeType == 2)
            {
                //engine speed upgrade
                int engSpeed = random.Next(11) + 5;
                float speedCost = 0;
                float toSpendOn = 0;
                // The skill multiplier runs 1, 1.4, 2.2, 3.5 and 6 for skillLevel 1 to 5, and a
                // skillLevel outside that range keeps the starting 1. Categories 2 to 6 each
                // repeat this same table.
                float sMult = 1;
                if (skillLevel == 1)
                {
                    sMult = 1f;
                }
                if (skillLevel == 2)
                {
                    sMult = 1.4f;
                }
                if (skillLevel == 3)
                {
                    sMult = 2.2f;
                }
                if (skillLevel == 4)
                {
                    sMult = 3.5f;
                }
                if (skillLevel == 5)
                {
                    sMult = 6f;
                }
                // Example budget: prizeLevel 8 at skillLevel 3 gives 35 + 8 * 2.2 * 5 = 123.
                // Across prizeLevel 4 to 20 and skillLevel 1 to 5 the budget runs from 55 to 635.
                toSpendOn = 35 + (prizeLevel * sMult * 5);
                // Cost rises by 70 per speed point from 10 at speed 5, so speed 6 costs 80 and
                // speed 13 costs 570. A budget of 55 affords only speed 5, and even the top budget
                // of 635 cannot reach speed 14, which costs 640.
                speedCost = engSpeed * 70 - 340;
                // An unaffordable roll leaves prizeType at 2 and prizeGiven false, so a later call
                // rolls a new speed in the same category rather than a new category.
                if (speedCost <= toSpendOn) //it can be afforded
                {
                    // Only a speed strictly above ship1.maxSpeed is awarded. The value goes into
                    // zEngineSpeed, and ship1.maxSpeed is not changed in this method.
                    if (engSpeed > ship1.maxSpeed)
                    {
                        // Every successful award in this method sets numberOfOptions and
                        // selectedOption to 1 and sets prizeGiven, exactly as the salvage payout
                        // does.
                        zEngineSpeed = engSpeed;
                        numberOfOptions = 1;
                        selectedOption = 1;
                        prizeGiven = true;
                    }
                    else
                    {
                        // A speed equal to or below the current one is turned into salvage worth
                        // its cost. It is paid on the next call, because the salvage block has
                        // already been passed.
                        prizeSalvage = (int)speedCost;
                        prizeType = 1;
                    }
                }
            }
            if (prizeType == 3)
            {
                //weapon upgrade
                int wepLevel = 0;
                int typeImp = 1;// improvement type, normal, overcharge, or ultracharge;
                // discDur is the divisor for discCost. typeImp stays 1 for weapons that never roll
                // it, namely 4 and 6 to 13.
                int discDur = 20;
                int weapNum = 0;
                float discCost = 0;
                float toSpendOn = 0;
                float wMult = 1;
                float upCost = 0;
                
                if (skillLevel == 1)
                {
                    wMult = 1f;
                }
                if (skillLevel == 2)
                {
                    wMult = 1.4f;
                }
                if (skillLevel == 3)
                {
                    wMult = 2.2f;
                }
                if (skillLevel == 4)
                {
                    wMult = 3.5f;
                }
                if (skillLevel == 5)
                {
                    wMult = 6f;
                }
                toSpendOn = 35 + (prizeLevel * wMult * 5);
                // weapNum 1 to 13 picks the base weapon, and wepLevel is 10 to 100 in steps of 10.
                weapNum = random.Next(13) + 1;
                wepLevel = (random.Next(10) + 1) * 10;//weapon level
                if (weapNum == 1)//N9K
                {
                    // typeImp 2 halves the duration to 10, which doubles discCost from 3 to 6.
                    typeImp = random.Next(2) + 1;
                    discDur = 20;
                    if (typeImp == 2)
                    {
                        discDur = 10;
                    }
                    // 60 / discDur is integer division whose result is stored in a float: 60 / 20
                    // = 3 and 60 / 10 = 6. For example, wepLevel 20 at typeImp 1 costs 20 * 3 *
                    // 1.9 = 114.
                    discCost = 60 / discDur;
                    upCost = wepLevel * discCost * 1.9f;
                }
                if (weapNum == 2)//BOMB
                {
                    typeImp = random.Next(2) + 1;
                    discDur = 15;
                    if(typeImp == 2)
                    {
                        discDur = 5;
                    }
                    discCost = 60 / discDur;
                    // Bomb gets 60 / 15 = 4 at typeImp 1 and 60 / 5 = 12 at typeImp 2, so level 10
                    // costs 40 or 120.
                    upCost = wepLevel * discCost;
                }
                if (weapNum == 3)//LANCER
                {
                    // Lancer rolls three types. Durations 25, 15 and 5 give discCost 2, 4 and 12,
                    // because 60 / 25 truncates to 2. Level 10 at typeImp 1 costs 10 * 2 * 2.7 =
                    // 54.
                    typeImp = random.Next(3) + 1; 
                    discDur = 25;
                    if (typeImp == 2)
                    {
                        discDur = 15;
                    }
                    if (typeImp == 3)
                    {
                        discDur = 5;
                    }
                    discCost = 60 / discDur;
                    upCost = wepLevel * discCost * 3 * 0.9f;
                }
                if (weapNum == 4)//RAY
                {
                    discDur = 20;
                    // Ray uses 60 / 20 = 3 times 4 * 0.7, which is 8.4 per level, so level 10
                    // costs 84.
                    discCost = 60 / discDur;
                    upCost = wepLevel * discCost * 4 * 0.7f;
                }
                if (weapNum == 5)//DEVA
                {
                    typeImp = random.Next(2) + 1; 
                    discDur = 30;
                    if (typeImp == 2)
                    {
                        discDur = 15;
                    }
                    // Deva's durations 30 and 15 give discCost 2 and 4, so level 10 costs 80 at
                    // typeImp 1 and 160 at typeImp 2.
                    discCost = 60 / discDur;
                    upCost = wepLevel * discCost * 5 * 0.8f;
                }
                if (weapNum == 6)//CLUSTER
                {
                    discDur = 20;
                    discCost = 60 / discDur;
                    // Cluster costs 3 * 1.6 = 4.8 per level: 48 for level 10 and 480 for level
                    // 100.
                    upCost = wepLevel * discCost * 2 * 0.8f;
                }
                if (weapNum == 7)//BURST
                {
                    discDur = 20;
                    discCost = 60 / discDur;
                    // Burst costs 3 * 2.1 = 6.3 per level, so level 100 costs 630, just inside the
                    // top budget of 635.
                    upCost = wepLevel * discCost * 3 * 0.7f;
                }
                if (weapNum == 8)//GAIN
                {
                    discDur = 30;
                    discCost = 60 / discDur;
                    // Gain costs 2 * 4 = 8 per level. Level 80 costs 640, so levels 80 to 100
                    // exceed every budget.
                    upCost = wepLevel * discCost * 4;
                }
                if (weapNum == 9)//DEATH
                {
                    discDur = 30;
                    discCost = 60 / discDur;
                    // Death costs 2 * 2.5 = 5 per level: 50 for level 10 and 500 for level 100.
                    upCost = wepLevel * discCost * 2.5f;
                }
                if (weapNum == 10)//STORM
                {
                    discDur = 20;
                    discCost = 60 / discDur;
                    // Storm is the cheapest base weapon at 3 * 1.2 = 3.6 per level, so level 100
                    // costs 360.
                    upCost = wepLevel * discCost * 1.2f;
                }
                if (weapNum == 11)//DRIVE
                {
                    discDur = 20;
                    discCost = 60 / discDur;
                    // Drive costs 3 * 1.5 = 4.5 per level: 45 for level 10.
                    upCost = wepLevel * discCost * 2 * 0.75f;
                }
                if (weapNum == 12)//FAST
                {
                    discDur = 15;
                    // Fast uses 60 / 15 = 4 times 3 * 0.75, which is 9 per level, so level 10
                    // costs 90 and level 80 costs 720, above every budget.
                    discCost = 60 / discDur;
                    upCost = wepLevel * discCost * 3 * 0.75f;
                }
                if (weapNum == 13)//CONTAIN
                {
                    discDur = 25;
                    // Contain has 60 / 25 truncating to 2, which gives 2 * 4 * 0.8 = 6.4 per
                    // level. Level 100 costs 640, just over the top budget of 635.
                    discCost = 60 / discDur;
                    upCost = wepLevel * discCost * 4 * 0.8f;
                }
                // An unaffordable roll leaves prizeType at 3 for a new roll on a later call. The
                // remapping below happens only after pricing, so the cost always uses the base
                // weapon's formula.
                if (upCost <= toSpendOn) //it can be afforded
                {
                    // Upgraded types move to their own slots: N9K 1 becomes 14, Bomb 2 becomes 15,
                    // Lancer 3 becomes 16 or 17 depending on type, and Deva 5 becomes 18. The
                    // checks are separate ifs, but no remapped number equals a value tested later,
                    // so each weapon moves at most once.
                    if (typeImp > 1)//adjust if ultracharge or overcharge's
                    {
                        if (weapNum == 1)
                        {
                            weapNum = 14;//N9K
                        }
                        if (weapNum == 2)
                        {
                            weapNum = 15;//BOMB
                        }
                        if (weapNum == 5)
                        {
                            weapNum = 18;//DEVA
                        }
                        if ((weapNum == 3) && (typeImp == 2))
                        {
                            weapNum = 16;//LANCER
                        }
                        if ((weapNum == 3) && (typeImp == 3))
                        {
                            weapNum = 17;//LANCER
                        }
                    }
                    // weaponLevel is the rolled level divided by 10, from 1 to 10, and appears
                    // only in the display text.
                    int weaponLevel = wepLevel / 10;
                    // A stored damage of 0 is shown as a new unlock. The name text is set before
                    // the comparison below, so it stays set even when the prize falls back to
                    // salvage.
                    if (ship1.zWeaponDamage[weapNum] == 0)
                    {
                        zWepName = "!NEW! UNLOCKED " + ship1.zWeaponName[weapNum] + " LEVEL " + weaponLevel;
                    }
                    if (ship1.zWeaponDamage[weapNum] > 0)
                    {
                        zWepName = "UPGRADE " + ship1.zWeaponName[weapNum] + " LEVEL " + weaponLevel;
                    }
                    // Only a strictly higher level replaces the stored damage. A roll equal to or
                    // below the current damage becomes salvage of upCost; for example, level 20
                    // Ray gives 168.
                    if (wepLevel > ship1.zWeaponDamage[weapNum])
                    {
                        ship1.zWeaponDamage[weapNum] = wepLevel;
                        numberOfOptions = 1;
                        selectedOption = 1;
                        prizeGiven = true;
                    }
                    else
                    {
                        prizeSalvage = (int)upCost;
                        prizeType = 1;
                    }
                }
            }
            if (prizeType == 4)
            {
                //offense upgrade
                int weapNum = 0;
                int offLevel = 0;
                int spawnRate = 0;
                float offCost = 0;
                float toSpendOn = 0;
                float oMult = 1;
                float upCost = 0;                
                if (skillLevel == 1)
                {
                    oMult = 1f;
                }
                if (skillLevel == 2)
                {
                    oMult = 1.4f;
                }
                if (skillLevel == 3)
                {
                    oMult = 2.2f;
                }
                if (skillLevel == 4)
                {
                    oMult = 3.5f;
                }
                if (skillLevel == 5)
                {
                    oMult = 6f;
                }
                toSpendOn = 35 + (prizeLevel * oMult * 5);
                // weapNum 1 to 5 picks which zOffenseLevel entry, 1 to 5, is rolled and priced.
                weapNum = random.Next(5) + 1;
                if (weapNum == 1)
                {
                    offLevel = (random.Next(20) + 1) * 10;//offense level
                    spawnRate = 30;
                    // 60f / 30 is float division, so offCost is 2 and Bolt costs 3 per level:
                    // level 10 costs 30 and level 200 costs 600.
                    offCost = 60f / spawnRate;
                    upCost = offLevel * offCost * 1.5f;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        // In each offense branch a stored level of 0 shows as a new unlock.
                        // zOffenseName is set before the comparison, so the text is set whether
                        // the roll is applied or turned into salvage.
                        if (ship1.zOffenseLevel[1] == 0)
                        {
                            zOffenseName = "!NEW! UNLOCKED OFFENSE POWER 'BOLT'";
                        }
                        if (ship1.zOffenseLevel[1] > 0)
                        {
                            zOffenseName = "UPGRADED BOLT ";
                        }
                        if (offLevel > ship1.zOffenseLevel[1])
                        {
                            ship1.zOffenseLevel[1] = offLevel;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 2)
                {
                    offLevel = (random.Next(20) + 1) * 10;//offense level
                    spawnRate = 60;
                    offCost = 60f / spawnRate;
                    // Smartbomb costs 1 * 4 = 4 per rolled level, so level 10 costs 40 and level
                    // 160 costs 640, beyond every budget.
                    upCost = offLevel * offCost * 4;
                    // The doubling comes after the price is fixed, so the stored and compared
                    // level is twice the priced one: a roll of 30 costs 120 and stores 60.
                    offLevel *= 2;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zOffenseLevel[2] == 0)
                        {
                            zOffenseName = "!NEW! UNLOCKED OFFENSE POWER 'SMARTBOMB'";
                        }
                        if (ship1.zOffenseLevel[2] > 0)
                        {
                            zOffenseName = "UPGRADED SMARTBOMB ";
                        }
                        if (offLevel > ship1.zOffenseLevel[2])
                        {
                            ship1.zOffenseLevel[2] = offLevel;
                            numberOfOptions = 1;  
                            selectedOption = 1;
              
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 3)
                {
                    // Overdrive rolls 5 to 30 and costs 20 * 0.5 = 10 per point, so a roll of 12
                    // costs 120.
                    offLevel = random.Next(26) + 5;//offense level
                    spawnRate = 120;
                    offCost = 60f / spawnRate;
                    upCost = offLevel * 20 * offCost;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        // The scaling by 50 happens only after the affordability check. The price
                        // uses the raw roll, while the stored and compared level runs from 250 to
                        // 1500.
                        offLevel *= 50;
                        if (ship1.zOffenseLevel[3] == 0)
                        {
                            zOffenseName = "!NEW! UNLOCKED OFFENSE POWER 'OVERDRIVE'";
                        }
                        if (ship1.zOffenseLevel[3] > 0)
                        {
                            zOffenseName = "UPGRADED OVERDRIVE ";
                        }
                        if (offLevel > ship1.zOffenseLevel[3])
                        {
                            ship1.zOffenseLevel[3] = offLevel;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 4)
                {
                    offLevel = (random.Next(20) + 1) * 10;//offense level
                    spawnRate = 90;
                    // 60f / 90 is about 0.667, so Bulletstorm costs about 2.67 per level: level 30
                    // costs 80 and level 200 about 533.
                    offCost = 60f / spawnRate;
                    upCost = offLevel * offCost * 4;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zOffenseLevel[4] == 0)
                        {
                            zOffenseName = "!NEW! UNLOCKED OFFENSE POWER 'BULLETSTORM'";
                        }
                        if (ship1.zOffenseLevel[4] > 0)
                        {
                            zOffenseName = "UPGRADED BULLETSTORM ";
                        }
                        if (offLevel > ship1.zOffenseLevel[4])
                        {
                            ship1.zOffenseLevel[4] = offLevel;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 5)
                {
                    offLevel = (random.Next(10) + 1) * 10;//offense level
                    spawnRate = 120;
                    offCost = 60f / spawnRate;
                    // Delta Wave costs 0.5 * 10 = 5 per level: level 10 costs 50 and level 100
                    // costs 500.
                    upCost = offLevel * offCost * 10;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zOffenseLevel[5] == 0)
                        {
                            zOffenseName = "!NEW! UNLOCKED OFFENSE POWER 'DELTA WAVE'";
                        }
                        if (ship1.zOffenseLevel[5] > 0)
                        {
                            zOffenseName = "UPGRADED DELTA WAVE ";
                        }
                        if (offLevel > ship1.zOffenseLevel[5])
                        {
                            ship1.zOffenseLevel[5] = offLevel;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
            }
            if (prizeType == 5)
            {
                //defense upgrade
                int weapNum = 0;
                int defLevel = 0;
                int spawnRate = 0;
                float defCost = 0;
                float toSpendOn = 0;
                float dMult = 1;
                float upCost = 0;
                if (skillLevel == 1)
                {
                    dMult = 1f;
                }
                if (skillLevel == 2)
                {
                    dMult = 1.4f;
                }
                if (skillLevel == 3)
                {
                    dMult = 2.2f;
                }
                if (skillLevel == 4)
                {
                    dMult = 3.5f;
                }
                if (skillLevel == 5)
                {
                    dMult = 6f;
                }
                toSpendOn = 35 + (prizeLevel * dMult * 5);
                // weapNum 1 to 5 picks which zDefenseLevel entry is rolled. As with offense, the
                // name text is set before the strict greater-than comparison that decides between
                // upgrade and salvage.
                weapNum = random.Next(5) + 1;
                if (weapNum == 1)
                {
                    defLevel = random.Next(10) + 1;//defense level
                    spawnRate = 120;
                    defCost = 60f / spawnRate;
                    // Forcefield rolls 1 to 10 and costs 14 plus 25 per level: level 1 costs 39
                    // and level 10 costs 264.
                    upCost = 14 + (defLevel * 50 * defCost);
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zDefenseLevel[1] == 0)
                        {
                            zDefenseName = "!NEW! UNLOCKED DEFENSE POWER 'FORCEFIELD'";
                        }
                        if (ship1.zDefenseLevel[1] > 0)
                        {
                            zDefenseName = "UPGRADED FORCEFIELD ";
                        }
                        if (defLevel > ship1.zDefenseLevel[1])
                        {
                            ship1.zDefenseLevel[1] = defLevel;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 2)
                {
                    defLevel = (random.Next(20) + 1) * 5;//defense level
                    spawnRate = 120;
                    defCost = 60f / spawnRate;
                    // Repair rolls 5 to 100 in steps of 5 and costs 7 * 0.5 = 3.5 per point, so
                    // level 20 costs 70.
                    upCost = defLevel * 7 * defCost;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zDefenseLevel[2] == 0)
                        {
                            zDefenseName = "!NEW! UNLOCKED DEFENSE POWER 'REPAIR'";
                        }
                        if (ship1.zDefenseLevel[2] > 0)
                        {
                            zDefenseName = "UPGRADED REPAIR ";
                        }
                        if (defLevel > ship1.zDefenseLevel[2])
                        {
                            ship1.zDefenseLevel[2] = defLevel;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 3)
                {
                    defLevel = (random.Next(20) + 1) * 5;//defense level
                    spawnRate = 30;
                    // 60f / 30 gives 2, so Deflect costs 6 per point before the flat 20: level 5
                    // costs 50 and level 100 costs 620.
                    defCost = 60f / spawnRate;
                    // DEFLECT has a flat 20 added on top of the cost that scales with its level.
                    upCost = defLevel * 3 * defCost + 20;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zDefenseLevel[3] == 0)
                        {
                            zDefenseName = "!NEW! UNLOCKED DEFENSE POWER 'DEFLECT'";
                        }
                        if (ship1.zDefenseLevel[3] > 0)
                        {
                            zDefenseName = "UPGRADED DEFLECT ";
                        }
                        if (defLevel > ship1.zDefenseLevel[3])
                        {
                            ship1.zDefenseLevel[3] = defLevel;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 4)
                {
                    defLevel = (random.Next(8) + 1) * 5;//defense level
                    spawnRate = 30;
                    defCost = 60f / spawnRate;
                    // Patch-up rolls 5 to 40 in steps of 5 and costs 14 per point. Level 5 already
                    // costs 70, so a budget of 55 never affords it.
                    upCost = defLevel * 7 * defCost;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zDefenseLevel[4] == 0)
                        {
                            zDefenseName = "!NEW! UNLOCKED DEFENSE POWER 'PATCH-UP'";
                        }
                        if (ship1.zDefenseLevel[4] > 0)
                        {
                            zDefenseName = "UPGRADED PATCH-UP ";
                        }
                        if (defLevel > ship1.zDefenseLevel[4])
                        {
                            ship1.zDefenseLevel[4] = defLevel;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 5)
                {
                    defLevel = random.Next(20) + 1;//defense level
                    spawnRate = 30;
                    defCost = 60f / spawnRate;
                    // Decoy rolls 1 to 20 and costs 15 * 2 = 30 per level: level 1 costs 30 and
                    // level 20 costs 600.
                    upCost = defLevel * 15 * defCost;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zDefenseLevel[5] == 0)
                        {
                            zDefenseName = "!NEW! UNLOCKED DEFENSE POWER 'DECOY'";
                        }
                        if (ship1.zDefenseLevel[5] > 0)
                        {
                            zDefenseName = "UPGRADED DECOY ";
                        }
                        if (defLevel > ship1.zDefenseLevel[5])
                        {
                            ship1.zDefenseLevel[5] = defLevel;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
            }
            if (prizeType == 6)
            {
                //sidearm upgrade
                int weapNum = 0;
                int sideDam = 0;
                float sideCost = 0;
                float toSpendOn = 0;
                float sMult = 1;
                float upCost = 0;
                if (skillLevel == 1)
                {
                    sMult = 1f;
                }
                if (skillLevel == 2)
                {
                    sMult = 1.4f;
                }
                if (skillLevel == 3)
                {
                    sMult = 2.2f;
                }
                if (skillLevel == 4)
                {
                    sMult = 3.5f;
                }
                if (skillLevel == 5)
                {
                    sMult = 6f;
                }
                toSpendOn = 35 + (prizeLevel * sMult * 5);
                // weapNum 1 to 12 picks the zSideDam entry. Most entries roll 10 to 100 in steps
                // of 10, but Leech rolls 1 to 10.
                weapNum = random.Next(12) + 1;
                if (weapNum == 1)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 1;
                    // Orb-Standard costs 4 per point less 1: level 10 costs 39 and level 100 costs
                    // 399. Orb-Sideshot and Orb-Backshot below use the same formula.
                    upCost = sideDam * sideCost * 4 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[1] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-STANDARD'";
                        }
                        if (ship1.zSideDam[1] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-STANDARD ";
                        }
                        // A strictly higher sideDam replaces the stored value. An equal or lower
                        // roll becomes salvage of upCost, for example 39 for level 10.
                        if (sideDam > ship1.zSideDam[1])
                        {
                            ship1.zSideDam[1] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 2)
                {
                    sideDam = random.Next(10) + 1;//sidearm level
                    sideCost = 1;
                    // Leech's level of 1 to 10 is priced as ten times that at 8 per point, less 1.
                    // Level 1 costs 79 and level 8 costs 639, so levels 8 to 10 exceed every
                    // budget.
                    upCost = sideDam * 10 * sideCost * 8 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[2] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'LEECH'";
                        }
                        if (ship1.zSideDam[2] > 0)
                        {
                            zSidearmName = "UPGRADED LEECH ";
                        }
                        if (sideDam > ship1.zSideDam[2])
                        {
                            ship1.zSideDam[2] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 3)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 1;
                    upCost = sideDam * sideCost * 4 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[3] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-SIDESHOT'";
                        }
                        if (ship1.zSideDam[3] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-SIDESHOT ";
                        }
                        if (sideDam > ship1.zSideDam[3])
                        {
                            ship1.zSideDam[3] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 4)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 1;
                    upCost = sideDam * sideCost * 4 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[4] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-BACKSHOT'";
                        }
                        if (ship1.zSideDam[4] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-BACKSHOT ";
                        }
                        if (sideDam > ship1.zSideDam[4])
                        {
                            ship1.zSideDam[4] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 5)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 2;
                    // With sideCost 2 the /GT orbs cost 8 per point less 1: level 10 costs 79 and
                    // level 80 costs 639, above the top budget.
                    upCost = sideDam * sideCost * 4 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[5] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-STANDARD/GT'";
                        }
                        if (ship1.zSideDam[5] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-STANDARD/GT ";
                        }
                        if (sideDam > ship1.zSideDam[5])
                        {
                            ship1.zSideDam[5] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 6)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 4;
                    // With sideCost 4 the /GTX orbs cost 16 per point less 1: level 10 costs 159
                    // and level 40 costs 639. The highest level any budget affords is therefore
                    // 30, at 479.
                    upCost = sideDam * sideCost * 4 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[6] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-STANDARD/GTX'";
                        }
                        if (ship1.zSideDam[6] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-STANDARD/GTX ";
                        }
                        if (sideDam > ship1.zSideDam[6])
                        {
                            ship1.zSideDam[6] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 7)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 2;
                    upCost = sideDam * sideCost * 4 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[7] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-SIDESHOT/GT'";
                        }
                        if (ship1.zSideDam[7] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-SIDESHOT/GT ";
                        }
                        if (sideDam > ship1.zSideDam[7])
                        {
                            ship1.zSideDam[7] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 8)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 4;
                    upCost = sideDam * sideCost * 4 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[8] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-SIDESHOT/GTX'";
                        }
                        if (ship1.zSideDam[8] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-SIDESHOT/GTX ";
                        }
                        if (sideDam > ship1.zSideDam[8])
                        {
                            ship1.zSideDam[8] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 9)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 2;
                    upCost = sideDam * sideCost * 4 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[9] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-BACKSHOT/GT'";
                        }
                        if (ship1.zSideDam[9] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-BACKSHOT/GT ";
                        }
                        if (sideDam > ship1.zSideDam[9])
                        {
                            ship1.zSideDam[9] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 10)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 4;
                    upCost = sideDam * sideCost * 4 - 1;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[10] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-BACKSHOT/GTX'";
                        }
                        if (ship1.zSideDam[10] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-BACKSHOT/GTX ";
                        }
                        if (sideDam > ship1.zSideDam[10])
                        {
                            ship1.zSideDam[10] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 11)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 1;
                    // Orb-Reaper costs 2.5 * 4.2 = 10.5 per point with no minus 1: level 60 costs
                    // 630 and level 70 costs 735.
                    upCost = sideDam * sideCost * 2.5f * 4.2f;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[11] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-REAPER'";
                        }
                        if (ship1.zSideDam[11] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-REAPER ";
                        }
                        if (sideDam > ship1.zSideDam[11])
                        {
                            ship1.zSideDam[11] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
                if (weapNum == 12)
                {
                    sideDam = (random.Next(10) + 1) * 10;//sidearm level
                    sideCost = 1;
                    // Orb-Spectre costs 4 * 4.2 = 16.8 per point: level 10 costs 168 and level 30
                    // costs 504, while level 40 costs 672 and exceeds every budget.
                    upCost = sideDam * sideCost * 4 * 4.2f;
                    if (upCost <= toSpendOn) //it can be afforded
                    {
                        if (ship1.zSideDam[12] == 0)
                        {
                            zSidearmName = "!NEW! UNLOCKED SIDEARM 'ORB-SPECTRE'";
                        }
                        if (ship1.zSideDam[12] > 0)
                        {
                            zSidearmName = "UPGRADED ORB-SPECTRE ";
                        }
                        if (sideDam > ship1.zSideDam[12])
                        {
                            ship1.zSideDam[12] = sideDam;
                            numberOfOptions = 1;
                            selectedOption = 1;
                            prizeGiven = true;
                        }
                        else
                        {
                            prizeSalvage = (int)upCost;
                            prizeType = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the confirm press on the prize screen. optionScreenMove runs first on each call.
        /// A counts only on the frame where the previous pad state was released and the current one
        /// is pressed, so holding the button confirms once. Each confirm clears
        /// musicController.musicActivated and uses up one prize from numPrizes.
        /// </summary>
        public void prizeSalvageFound()
        {
            optionScreenMove();
            if (nowGPState.Buttons.A == ButtonState.Pressed)
            {
                if (lastGPState.Buttons.A == ButtonState.Released)
                {
                    musicController.musicActivated = false;
                    // A count that was already 0 before the press drops to -1 and still takes the
                    // end branch below.
                    numPrizes--;
                    if (numPrizes < 1)
                    {
                        // In trial mode, finishing the last prize sends play back to the splash
                        // screen with title music.
                        if (trialModeOn == true)
                        {
                            musicController.playTitleMusic();
                            resetState();
                            gameState = GS_SPLASH;
                        }
                        if (trialModeOn == false)
                        {
                            // lockLevelCheck may move gameState to GS_COMPLETE. The weapon select
                            // screen, with subScreen 1, six options and the first one selected, is
                            // entered only when it does not.
                            lockLevelCheck();
                            if (gameState != GS_COMPLETE)
                            {
                                gameState = GS_WEAPONSELECT;
                                resetState();
                                subScreen = 1;
                                numberOfOptions = 6;
                                selectedOption = 1;
                                // Title music starts here and on the trial path. When GS_COMPLETE
                                // is reached or prizes remain, this method starts no music and
                                // musicActivated stays false.
                                musicController.playTitleMusic();
                            }
                        }
                    }
                    else
                    {
                        // With prizes left, prizeType 0 makes the next randomPrize call roll a
                        // fresh category, and clearing prizeGiven marks that prize as not yet
                        // handed out.
                        prizeType = 0;
                        prizeGiven = false;
                        gameState = GS_LEVELCOMPLETENOPRIZE;
                    }
                }
            }
        }
    }
}
