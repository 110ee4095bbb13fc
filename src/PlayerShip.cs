/*
 * Holds the player ship's state and its equipment catalogue. The constructor and reset fill
 * parallel lookup tables for weapons, offense, defense and sidearms, and set the starting stats.
 * Each update call counts down the fire cooldown, picks the left, middle or right sprite from
 * horizontal velocity, moves the ship and clamps it to the play area, and recharges power.
 * getHitRectangle gives a collision box inset from the current sprite. The three direction sprites
 * must be loaded before update runs, since the clamp reads the chosen sprite's size.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace ETMD_NEW
{
    public class PlayerShip
    {
        public Texture2D sprite;
        public Texture2D leftSprite;
        public Texture2D midSprite;
        public Texture2D rightSprite;

        public Texture2D sidearmSprite;
        public Texture2D sidearmBulletSprite;

        public Vector2 position;
        public Vector2 velocity;
        public Vector2 ghost;

        /// <summary>
        /// Default 2 matches the Standard Laser entry, whose fire type, damage and rate are copied
        /// into wepType, wepDamage and wepFireRate.
        /// </summary>
        public int chosenWeapon = 2;
        /// <summary>
        /// Cooldown counter: update lowers it by one per call, or by two while overdriveCount is
        /// positive, and never below 0; nothing in this class raises it.
        /// </summary>
        public int readyToFire;
        public int health;
        public int maxHealth;
        public bool alive;

        public int speed;
        public int maxSpeed;
        public int boostSpeed;
        public int wepType;
        public int wepDamage;
        public int wepFireRate;

        public int offenseType;
        public int offenseLevel;
        public int offenseCost;
        /// <summary>
        /// Offense and sidearm choices default to index 1 and defense choices to 2; in those tables
        /// index 0 is the NONE entry.
        /// </summary>
        public int chosenOff = 1;

        public int offenseType2;
        public int offenseLevel2;
        public int offenseCost2;
        public int chosenOff2 = 1;

        /// <summary>
        /// powerCount counts update calls while charge is below powerMax. Each time it passes 50 it
        /// resets and adds powerGain to powerCharge, capped at powerMax. With gain 1 that is one
        /// point per 51 calls, so going from 0 to 120 takes 6120 calls.
        /// </summary>
        public int powerCount;
        public int powerCharge;
        public int powerMax;
        public int powerGain;

        public int defenseType;
        public int defenseLevel;
        public int defenseCost;
        public int chosenDef = 2;

        public int defenseType2;
        public int defenseLevel2;
        public int defenseCost2;
        public int chosenDef2 = 2;

        public int sideType;
        public int sideDam;
        public int sideRate;
        public int chosenSid = 1;

        public int salvage;

        public Rectangle theRect;

        /// <summary>
        /// Parallel arrays of 20: one index describes one weapon across name, damage, fire rate,
        /// sprite code and fire type. Only indices 1 to 18 are filled, and zWeaponSpriteCode gets
        /// no values here, so it stays all 0.
        /// </summary>
        public string[] zWeaponName;
        public int[] zWeaponDamage;
        public int[] zWeaponFireRate;
        public int[] zWeaponSpriteCode;
        public int[] zWeaponFireType;

        /// <summary>
        /// The offense, defense and sidearm tables use the same index-per-entry layout, but index 0
        /// holds a NONE entry with type 0 and level or damage 0.
        /// </summary>
        public string[] zOffenseName;
        public int[] zOffenseType;
        public int[] zOffenseLevel;
        public int[] zOffenseRate;

        public string[] zDefenseName;
        public int[] zDefenseType;
        public int[] zDefenseLevel;
        public int[] zDefenseRate;

        public string[] zSidearmName;
        public int[] zSideDam;
        public int[] zSideType;
        public int[] zSideRate;

        /// <summary>
        /// While positive, update counts this down by one per call, and the fire cooldown drains
        /// twice as fast meanwhile.
        /// </summary>
        public int overdriveCount;

        /// <summary>
        /// These hold the highest filled index of each table (5, 5 and 12); the NONE entry sits at
        /// index 0 below them.
        /// </summary>
        public int numTypesOff;  // for displaying off screen
        public int numTypesDef;  // for displaying off screen
        public int numTypesSid;  // for displaying off screen

        public Texture2D normalBullet;

        /// <summary>
        /// Six entries each, indices 0 to 5; levelCompleted has 101 entries, indices 0 to 100. All
        /// of them start false.
        /// </summary>
        public bool[] unlockSector2;
        public bool[] unlockSector3;
        public bool[] unlockSector4;
        public bool[] unlockSector5;

        public bool[] levelCompleted;

        public bool[] skillBeaten;

        /// <summary>
        /// Sets speed, power and costs, then builds every table. It does not assign health,
        /// maxHealth or salvage, so they stay 0 here; reset gives health and maxHealth 100.
        /// </summary>
        public PlayerShip()
        {
            speed = 5;
            maxSpeed = 5;
            powerCount = 0;
            powerCharge = 120;
            powerMax = 120;
            powerGain = 1;
            offenseCost = 120;
            defenseCost = 120;

            zWeaponName = new string[20];
            zWeaponDamage = new int[20];
            zWeaponFireRate = new int[20];
            zWeaponSpriteCode = new int[20];
            zWeaponFireType = new int[20];

            zDefenseLevel = new int[20];
            zDefenseName = new string[20];
            zDefenseType = new int[20];
            zDefenseRate = new int[20];

            zOffenseLevel = new int[20];
            zOffenseName = new string[20];
            zOffenseRate = new int[20];
            zOffenseType = new int[20];

            zSidearmName = new string[20];
            zSideDam = new int[20];
            zSideRate = new int[20];
            zSideType = new int[20];

            unlockSector2 = new bool[6];
            unlockSector3 = new bool[6];
            unlockSector4 = new bool[6];
            unlockSector5 = new bool[6];

            levelCompleted = new bool[101];

            skillBeaten = new bool[6];

            for (int i = 0; i < 6; i++)
            {
                unlockSector2[i] = false;
                unlockSector3[i] = false;
                unlockSector4[i] = false;
                unlockSector5[i] = false;
                skillBeaten[i] = false;
            }
            for (int i = 0; i < 101; i++)
            {
                levelCompleted[i] = false;
            }

            //setup inventory

            // weapons
            zWeaponName[1] = "Dual Laser";
            // In these tables only Standard Laser and ORB-STANDARD have non-zero damage (10 each);
            // every other damage entry is 0.
            zWeaponDamage[1] = 0;
            zWeaponFireType[1] = 1;
            zWeaponFireRate[1] = 20;

            zWeaponName[2] = "Standard Laser";
            zWeaponDamage[2] = 10;
            zWeaponFireType[2] = 2;
            zWeaponFireRate[2] = 15;

            // These active stats are literal copies of entry 2, not reads from the table, so
            // editing entry 2 means editing these three values too.
            wepType = 2;
            wepDamage = 10;
            wepFireRate = 15;
            chosenWeapon = 2;

            zWeaponName[3] = "Trident";
            zWeaponDamage[3] = 0;
            zWeaponFireType[3] = 3;
            zWeaponFireRate[3] = 25;

            zWeaponName[4] = "Crucifix";
            zWeaponDamage[4] = 0;
            zWeaponFireType[4] = 4;
            zWeaponFireRate[4] = 20;

            zWeaponName[5] = "Pentag";
            zWeaponDamage[5] = 0;
            zWeaponFireType[5] = 5;
            zWeaponFireRate[5] = 30;

            zWeaponName[6] = "Rear Gunner";
            zWeaponDamage[6] = 0;
            zWeaponFireType[6] = 6;
            zWeaponFireRate[6] = 20;

            zWeaponName[7] = "T-Shot";
            zWeaponDamage[7] = 0;
            zWeaponFireType[7] = 7;
            zWeaponFireRate[7] = 20;

            zWeaponName[8] = "Spectre";
            zWeaponDamage[8] = 0;
            zWeaponFireType[8] = 8;
            zWeaponFireRate[8] = 30;

            zWeaponName[9] = "Reaper";
            zWeaponDamage[9] = 0;
            zWeaponFireType[9] = 9;
            zWeaponFireRate[9] = 30;

            zWeaponName[10] = "H-Velocity";
            zWeaponDamage[10] = 0;
            zWeaponFireType[10] = 10;
            zWeaponFireRate[10] = 20;

            zWeaponName[11] = "V-Shot";
            zWeaponDamage[11] = 0;
            zWeaponFireType[11] = 11;
            zWeaponFireRate[11] = 20;

            zWeaponName[12] = "Y-Shot";
            zWeaponDamage[12] = 0;
            zWeaponFireType[12] = 12;
            zWeaponFireRate[12] = 15;

            zWeaponName[13] = "H-Shot";
            zWeaponDamage[13] = 0;
            zWeaponFireType[13] = 13;
            zWeaponFireRate[13] = 25;

            // Entries 14 to 18 reuse the fire types of earlier weapons (1, 2, 3, 3 and 5) with
            // lower rates. For example, Raptor shares Standard Laser's type 2 but has rate 5
            // against 15.
            zWeaponName[14] = "Twin Raptor";
            zWeaponDamage[14] = 0;
            zWeaponFireType[14] = 1;
            zWeaponFireRate[14] = 10;

            zWeaponName[15] = "Raptor";
            zWeaponDamage[15] = 0;
            zWeaponFireType[15] = 2;
            zWeaponFireRate[15] = 5;

            zWeaponName[16] = "Trident ST";
            zWeaponDamage[16] = 0;
            zWeaponFireType[16] = 3;
            zWeaponFireRate[16] = 15;

            zWeaponName[17] = "Tri-Factor";
            zWeaponDamage[17] = 0;
            zWeaponFireType[17] = 3;
            zWeaponFireRate[17] = 5;

            zWeaponName[18] = "Pentacost";
            zWeaponDamage[18] = 0;
            zWeaponFireType[18] = 5;
            zWeaponFireRate[18] = 15;

            // offense
            zOffenseName[0] = "NONE";
            zOffenseLevel[0] = 0;
            zOffenseType[0] = 0;
            zOffenseRate[0] = 9999999;

            zOffenseName[1] = "BOLT";
            // BOLT, with level 10, and REPAIR, with level 5, are the only offense or defense
            // entries with a non-zero level.
            zOffenseLevel[1] = 10;
            zOffenseRate[1] = 30;
            zOffenseType[1] = 1;

            zOffenseName[2] = "SMARTBOMB";
            zOffenseLevel[2] = 0;
            zOffenseRate[2] = 60;
            zOffenseType[2] = 2;

            zOffenseName[3] = "OVERDRIVE";
            zOffenseLevel[3] = 0;
            zOffenseRate[3] = 120;
            zOffenseType[3] = 3;

            zOffenseName[4] = "BULLETSTORM";
            zOffenseLevel[4] = 0;
            zOffenseRate[4] = 70;
            zOffenseType[4] = 4;

            zOffenseName[5] = "DELTA WAVE";
            zOffenseLevel[5] = 0;
            zOffenseRate[5] = 120;
            zOffenseType[5] = 5;

            numTypesOff = 5;

            // defense
            zDefenseName[0] = "NONE";
            zDefenseLevel[0] = 0;
            zDefenseType[0] = 0;
            zDefenseRate[0] = 999999;

            zDefenseName[1] = "FORCE FIELD";
            zDefenseLevel[1] = 0;
            zDefenseRate[1] = 120;
            zDefenseType[1] = 1;

            zDefenseName[2] = "REPAIR";
            zDefenseLevel[2] = 5;
            zDefenseRate[2] = 120;
            zDefenseType[2] = 2;

            zDefenseName[3] = "DEFLECT";
            zDefenseLevel[3] = 0;
            zDefenseRate[3] = 30;
            zDefenseType[3] = 3;

            zDefenseName[4] = "PATCH-UP";
            zDefenseLevel[4] = 0;
            zDefenseRate[4] = 30;
            // PATCH-UP shares type 2 with REPAIR and differs only in rate (30 against 120) and
            // level (0 against 5).
            zDefenseType[4] = 2;

            zDefenseName[5] = "DECOY";
            zDefenseLevel[5] = 0;
            zDefenseRate[5] = 30;
            zDefenseType[5] = 4;
            numTypesDef = 5;


            // sidearms
            zSidearmName[0] = "NONE";
            zSideDam[0] = 0;
            zSideType[0] = 0;
            zSideRate[0] = 9999999;

            zSidearmName[1] = "ORB-STANDARD";
            zSideDam[1] = 10;
            zSideType[1] = 1;
            zSideRate[1] = 60;

            zSidearmName[2] = "LEECH";
            zSideDam[2] = 0;
            zSideType[2] = 2;
            zSideRate[2] = 60;

            zSidearmName[3] = "ORB-SIDESHOT";
            zSideDam[3] = 0;
            zSideType[3] = 3;
            zSideRate[3] = 60;

            zSidearmName[4] = "ORB-BACKSHOT";
            zSideDam[4] = 0;
            zSideType[4] = 4;
            zSideRate[4] = 60;

            zSidearmName[5] = "ORB-STANDARD/GT";
            zSideDam[5] = 0;
            // GT and GTX sidearms keep the base type (1, 3 or 4) and halve the rate at each step:
            // 60, then 30, then 15.
            zSideType[5] = 1;
            zSideRate[5] = 30;

            zSidearmName[6] = "ORB-STANDARD/GTX";
            zSideDam[6] = 0;
            zSideType[6] = 1;
            zSideRate[6] = 15;

            zSidearmName[7] = "ORB-SIDESHOT/GT";
            zSideDam[7] = 0;
            zSideType[7] = 3;
            zSideRate[7] = 30;

            zSidearmName[8] = "ORB-SIDESHOT/GTX";
            zSideDam[8] = 0;
            zSideType[8] = 3;
            zSideRate[8] = 15;

            zSidearmName[9] = "ORB-BACKSHOT/GT";
            zSideDam[9] = 0;
            zSideType[9] = 4;
            zSideRate[9] = 30;

            zSidearmName[10] = "ORB-BACKSHOT/GTX";
            zSideDam[10] = 0;
            zSideType[10] = 4;
            zSideRate[10] = 15;

            zSidearmName[11] = "ORB-REAPER";
            zSideDam[11] = 0;
            // The Reaper and Spectre orbs use types 6 and 7, and no sidearm entry uses type 5.
            zSideType[11] = 6;
            zSideRate[11] = 60;

            zSidearmName[12] = "ORB-SPECTRE";
            zSideDam[12] = 0;
            zSideType[12] = 7;
            zSideRate[12] = 60;

            numTypesSid = 12;



            // Both the constructor and reset set boostSpeed to 4, but update does not apply it.
            boostSpeed = 4;
        }

        /// <summary>
        /// Runs one step: cooldowns, then sprite choice, movement, clamping and power recharge, in
        /// that order. theLevel only matters when it equals 5, which narrows the horizontal range.
        /// </summary>
        public void update(int theLevel)
        {
            if (readyToFire > 0)
                readyToFire--;

            // During overdrive readyToFire drops twice per call, so a cooldown of 15 reaches 0
            // after 8 calls instead of 15.
            if (overdriveCount > 0)
            {
                if (readyToFire > 0)
                    readyToFire--;
            }
            // overdriveCount is decremented after the extra cooldown step, so its final call, at
            // count 1, still drains the cooldown twice.
            if (overdriveCount > 0)
                overdriveCount--;

            // The sprite is chosen before the clamp because the clamp reads this sprite's width
            // and height; a left, mid or right sprite left null would throw there.
            if (velocity.X < 0)
                sprite = leftSprite;
            if (velocity.X == 0)
                sprite = midSprite;
            if (velocity.X > 0)
                sprite = rightSprite;

            // Velocity is added unchanged: speed, maxSpeed and boostSpeed are not applied in this
            // method.
            position += velocity;

            // X is kept between 96 and 1280 - 96 - width, and Y between 72 and 720 - 54 - height.
            // A 64x64 sprite gets X in 96..1120 and Y in 72..602.
            if (position.X < 96)
                position.X = 96;
            if (position.X > 1280 - 96 - sprite.Width)
                position.X = 1280 - 96 - sprite.Width;

            if (position.Y < 72)
                position.Y = 72;
            if (position.Y > 720 - 54 - sprite.Height)
                position.Y = 720 - 54 - sprite.Height;

            // On level 5 a second clamp, applied after the general one, narrows X to 192..(1280 -
            // 192 - width), which is 192..1024 for a 64-wide sprite.
            if (theLevel == 5)
            {
                if (position.X < 192)
                    position.X = 192;
                if (position.X > 1280 - 192 - sprite.Width)
                    position.X = 1280 - 192 - sprite.Width;
            }

            // When charge is full, powerCount is not advanced and keeps any partial count until
            // charge drops again.
            if (powerCharge < powerMax)
            {
                powerCount++;
                if (powerCount > 50)
                {
                    powerCount = 0;
                    powerCharge = powerCharge + powerGain;
                    // The cap matters when powerGain is larger than the gap: at 119 of 120 with
                    // gain 5, charge lands on 120, not 124.
                    if (powerCharge > powerMax)
                        powerCharge = powerMax;
                }
            }
        }

        /// <summary>
        /// Insets the box 5 pixels on each side and also stores it in theRect. A 64x64 sprite at
        /// (100, 200) gives (105, 205, 54, 54); a sprite under 10 pixels wide gives a negative
        /// width.
        /// </summary>
        public Rectangle getHitRectangle()
        {
            theRect = new Rectangle((int)position.X + 5, (int)position.Y + 5, sprite.Width - 10, sprite.Height - 10);
            return theRect;

        }

        /// <summary>
        /// Rebuilds all tables as in the constructor and clears unlock and completion flags,
        /// skillBeaten included. Any entry added to the constructor tables must be added here as
        /// well.
        /// </summary>
        public void reset()
        {
            // salvage
            salvage = 0;

            // inventory
            chosenWeapon = 2;
            // These restore the same defaults as the field initializers: offense and sidearm
            // choices 1, defense choices 2.
            chosenOff = 1;
            chosenOff2 = 1;
            chosenDef = 2;
            chosenDef2 = 2;
            chosenSid = 1;

            // Unlike the constructor, reset sets health and maxHealth to 100. Position, velocity,
            // readyToFire and overdriveCount are left as they were.
            health = 100;
            maxHealth = 100;

            speed = 5;
            maxSpeed = 5;

            powerCount = 0;
            powerCharge = 120;
            powerMax = 120;
            powerGain = 1;

            offenseCost = 120;
            defenseCost = 120;

            // packages

            zWeaponName = new string[20];
            // Each table is replaced by a fresh array, so any other reference to an old array
            // still sees the previous contents.
            zWeaponDamage = new int[20];
            zWeaponFireRate = new int[20];
            zWeaponSpriteCode = new int[20];
            zWeaponFireType = new int[20];

            zDefenseLevel = new int[20];
            zDefenseName = new string[20];
            zDefenseType = new int[20];
            zDefenseRate = new int[20];

            zOffenseLevel = new int[20];
            zOffenseName = new string[20];
            zOffenseRate = new int[20];
            zOffenseType = new int[20];

            zSidearmName = new string[20];
            zSideDam = new int[20];
            zSideRate = new int[20];
            zSideType = new int[20];

            unlockSector2 = new bool[6];
            unlockSector3 = new bool[6];
            unlockSector4 = new bool[6];
            unlockSector5 = new bool[6];

            levelCompleted = new bool[101];

            // skillBeaten is not reallocated in reset, so this loop is what clears it, and it
            // relies on the six-entry array the constructor created.
            for (int i = 0; i < 6; i++)
            {
                unlockSector2[i] = false;
                unlockSector3[i] = false;
                unlockSector4[i] = false;
                unlockSector5[i] = false;
                skillBeaten[i] = false;
            }
            for (int i = 0; i < 101; i++)
            {
                levelCompleted[i] = false;
            }

            //setup inventory

            // weapons
            zWeaponName[1] = "Dual Laser";
            zWeaponDamage[1] = 0;
            zWeaponFireType[1] = 1;
            zWeaponFireRate[1] = 20;

            zWeaponName[2] = "Standard Laser";
            zWeaponDamage[2] = 10;
            zWeaponFireType[2] = 2;
            zWeaponFireRate[2] = 15;

            // As in the constructor, these copy entry 2 by value rather than reading the table.
            wepType = 2;
            wepDamage = 10;
            wepFireRate = 15;
            chosenWeapon = 2;

            zWeaponName[3] = "Trident";
            zWeaponDamage[3] = 0;
            zWeaponFireType[3] = 3;
            zWeaponFireRate[3] = 25;

            zWeaponName[4] = "Crucifix";
            zWeaponDamage[4] = 0;
            zWeaponFireType[4] = 4;
            zWeaponFireRate[4] = 20;

            zWeaponName[5] = "Pentag";
            zWeaponDamage[5] = 0;
            zWeaponFireType[5] = 5;
            zWeaponFireRate[5] = 30;

            zWeaponName[6] = "Rear Gunner";
            zWeaponDamage[6] = 0;
            zWeaponFireType[6] = 6;
            zWeaponFireRate[6] = 20;

            zWeaponName[7] = "T-Shot";
            zWeaponDamage[7] = 0;
            zWeaponFireType[7] = 7;
            zWeaponFireRate[7] = 20;

            zWeaponName[8] = "Spectre";
            zWeaponDamage[8] = 0;
            zWeaponFireType[8] = 8;
            zWeaponFireRate[8] = 30;

            zWeaponName[9] = "Reaper";
            zWeaponDamage[9] = 0;
            zWeaponFireType[9] = 9;
            zWeaponFireRate[9] = 30;

            zWeaponName[10] = "H-Velocity";
            zWeaponDamage[10] = 0;
            zWeaponFireType[10] = 10;
            zWeaponFireRate[10] = 20;

            zWeaponName[11] = "V-Shot";
            zWeaponDamage[11] = 0;
            zWeaponFireType[11] = 11;
            zWeaponFireRate[11] = 20;

            zWeaponName[12] = "Y-Shot";
            zWeaponDamage[12] = 0;
            zWeaponFireType[12] = 12;
            zWeaponFireRate[12] = 15;

            zWeaponName[13] = "H-Shot";
            zWeaponDamage[13] = 0;
            zWeaponFireType[13] = 13;
            zWeaponFireRate[13] = 25;

            zWeaponName[14] = "Twin Raptor";
            zWeaponDamage[14] = 0;
            zWeaponFireType[14] = 1;
            zWeaponFireRate[14] = 10;

            zWeaponName[15] = "Raptor";
            zWeaponDamage[15] = 0;
            zWeaponFireType[15] = 2;
            zWeaponFireRate[15] = 5;

            zWeaponName[16] = "Trident ST";
            zWeaponDamage[16] = 0;
            zWeaponFireType[16] = 3;
            zWeaponFireRate[16] = 15;

            zWeaponName[17] = "Tri-Factor";
            zWeaponDamage[17] = 0;
            zWeaponFireType[17] = 3;
            zWeaponFireRate[17] = 5;

            zWeaponName[18] = "Pentacost";
            zWeaponDamage[18] = 0;
            zWeaponFireType[18] = 5;
            zWeaponFireRate[18] = 15;

            // offense
            zOffenseName[0] = "NONE";
            zOffenseLevel[0] = 0;
            zOffenseType[0] = 0;
            zOffenseRate[0] = 9999999;

            zOffenseName[1] = "BOLT";
            zOffenseLevel[1] = 10;
            zOffenseRate[1] = 30;
            zOffenseType[1] = 1;

            zOffenseName[2] = "SMARTBOMB";
            zOffenseLevel[2] = 0;
            zOffenseRate[2] = 60;
            zOffenseType[2] = 2;

            zOffenseName[3] = "OVERDRIVE";
            zOffenseLevel[3] = 0;
            zOffenseRate[3] = 120;
            zOffenseType[3] = 3;

            zOffenseName[4] = "BULLETSTORM";
            zOffenseLevel[4] = 0;
            zOffenseRate[4] = 70;
            zOffenseType[4] = 4;

            zOffenseName[5] = "DELTA WAVE";
            zOffenseLevel[5] = 0;
            zOffenseRate[5] = 120;
            zOffenseType[5] = 5;

            numTypesOff = 5;

            // defense
            zDefenseName[0] = "NONE";
            zDefenseLevel[0] = 0;
            zDefenseType[0] = 0;
            zDefenseRate[0] = 999999;

            zDefenseName[1] = "FORCE FIELD";
            zDefenseLevel[1] = 0;
            zDefenseRate[1] = 120;
            zDefenseType[1] = 1;

            zDefenseName[2] = "REPAIR";
            zDefenseLevel[2] = 5;
            zDefenseRate[2] = 120;
            zDefenseType[2] = 2;

            zDefenseName[3] = "DEFLECT";
            zDefenseLevel[3] = 0;
            zDefenseRate[3] = 30;
            zDefenseType[3] = 3;

            zDefenseName[4] = "PATCH-UP";
            zDefenseLevel[4] = 0;
            zDefenseRate[4] = 30;
            zDefenseType[4] = 2;

            zDefenseName[5] = "DECOY";
            zDefenseLevel[5] = 0;
            zDefenseRate[5] = 30;
            zDefenseType[5] = 4;
            numTypesDef = 5;


            // sidearms
            zSidearmName[0] = "NONE";
            zSideDam[0] = 0;
            zSideType[0] = 0;
            zSideRate[0] = 9999999;

            zSidearmName[1] = "ORB-STANDARD";
            zSideDam[1] = 10;
            zSideType[1] = 1;
            zSideRate[1] = 60;

            zSidearmName[2] = "LEECH";
            zSideDam[2] = 0;
            zSideType[2] = 2;
            zSideRate[2] = 60;

            zSidearmName[3] = "ORB-SIDESHOT";
            zSideDam[3] = 0;
            zSideType[3] = 3;
            zSideRate[3] = 60;

            zSidearmName[4] = "ORB-BACKSHOT";
            zSideDam[4] = 0;
            zSideType[4] = 4;
            zSideRate[4] = 60;

            zSidearmName[5] = "ORB-STANDARD/GT";
            zSideDam[5] = 0;
            zSideType[5] = 1;
            zSideRate[5] = 30;

            zSidearmName[6] = "ORB-STANDARD/GTX";
            zSideDam[6] = 0;
            zSideType[6] = 1;
            zSideRate[6] = 15;

            zSidearmName[7] = "ORB-SIDESHOT/GT";
            zSideDam[7] = 0;
            zSideType[7] = 3;
            zSideRate[7] = 30;

            zSidearmName[8] = "ORB-SIDESHOT/GTX";
            zSideDam[8] = 0;
            zSideType[8] = 3;
            zSideRate[8] = 15;

            zSidearmName[9] = "ORB-BACKSHOT/GT";
            zSideDam[9] = 0;
            zSideType[9] = 4;
            zSideRate[9] = 30;

            zSidearmName[10] = "ORB-BACKSHOT/GTX";
            zSideDam[10] = 0;
            zSideType[10] = 4;
            zSideRate[10] = 15;

            zSidearmName[11] = "ORB-REAPER";
            zSideDam[11] = 0;
            zSideType[11] = 6;
            zSideRate[11] = 60;

            zSidearmName[12] = "ORB-SPECTRE";
            zSideDam[12] = 0;
            zSideType[12] = 7;
            zSideRate[12] = 60;

            numTypesSid = 12;



            boostSpeed = 4;
        }


    }
}
