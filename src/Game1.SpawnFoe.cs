/*
 * Brings dead enemies back into play for one enemy entry of the current stage, reading that
 * entry's speed, sprite, health, movement, hit type, collision damage, shot type, shot rate and
 * points from the parallel arrays of theLevels[currentStage] at index enNo. The movement value
 * picks a start pattern: where the enemy appears, which way it first moves, and any extra set-up
 * such as bloodType, seed, specialCount or a shift away from baddy[98]. The method walks the
 * shared baddy pool in order and reuses only slots whose alive flag is false, changing that pool
 * in place. It also reads skillLevel, levelNumber and the random generator held on Game1. Some
 * modes read slots 90 and 98 of baddy by fixed index, so those modes need a pool of at least 99
 * enemies.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
#endregion

namespace ETMD_NEW
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Spawns at most enemySpawn[enNo] enemies in one call. For example, with enemySpawn[enNo]
        /// = 3 and five dead slots, the first three dead slots in baddy order are spawned and the
        /// other two stay dead. A value of 0 or less spawns nothing. enNo must be a valid index
        /// into every per-enemy array of theLevels[currentStage], and enemySprite[enNo] must be a
        /// valid index into baddySprites.
        /// </summary>
        public void updateSpawnFoe(int enNo) {


            // Counts only the spawns made by this call, not the living enemies already on screen.
            // Each movement branch adds one when it runs, including the paths below where no Spawn
            // call follows. The cap therefore limits attempts, not enemies actually placed.
            int currentNumberOnScreen = 0;

            // Enemies are changed through the iteration variable and the changes land in the pool.
            // The order of baddy decides which dead slots are reused first.
            foreach (enemy en in baddy)
            {

                // Only dead slots are reused, and the cap is checked before any movement test.
                // Each mode below is a separate if on the same enemyMove[enNo] value, so at most
                // one branch runs per slot. A movement value with no branch (for example 15 to 18
                // or 26) never raises the count, so every dead slot is looked at and none is
                // spawned.
                if (en.alive == false && currentNumberOnScreen < theLevels[currentStage].enemySpawn[enNo])
                {
                    // Movement 1 starts above the top edge at a random X from 0 to 1239 and Y -60.
                    // Its start velocity is a fixed (0, 1), while the stage speed is passed to
                    // Spawn as a separate argument.
                    if (theLevels[currentStage].enemyMove[enNo] == 1)
                    {
                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        // Spawn takes the start position and start velocity, then the stage values
                        // for enNo in a fixed order. Every branch below repeats this order, and
                        // only movement 13 replaces any of those values.
                        en.Spawn(new Vector2(random.Next(1240), -60), new Vector2(0, 1), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                    }

                    // ENEMY MOVEMENT : SIDE TO SIDE
                    if (theLevels[currentStage].enemyMove[enNo] == 2)
                    {

                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        int side = 0;
                        // side is 1 or 2. Side 1 starts at X 0 moving right at the stage speed,
                        // and side 2 starts at X 1280 moving left. In both cases Y is 72 to 371.
                        side = random.Next(2) + 1;
                        if (side == 1)
                        {
                            en.Spawn(new Vector2(0, random.Next(300) + 72), new Vector2(theLevels[currentStage].enemySpeed[enNo], 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 2)
                        {
                            en.Spawn(new Vector2(1280, random.Next(300) + 72), new Vector2(-theLevels[currentStage].enemySpeed[enNo], 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }

                        // This check runs after Spawn, so it reads the collision damage of the new
                        // spawn. An enemy with none is lifted by 300: Y 172 becomes -128, which
                        // moves the whole start band to -228 to 71.
                        if (en.collisionDamage == 0)
                        {
                            en.position.Y = en.position.Y - 300;
                        }

                        

                        // bloodType is assigned after Spawn in this mode and in most others.
                        // Movements 1, 5, 8, 11, 12, 13, 22, 23 and 28 do not assign it in this
                        // method.
                        en.bloodType = 1;

                    }

                    // ENEMY MOVEMENT : BOTTOM AUTO-RUN
                    if (theLevels[currentStage].enemyMove[enNo] == 3)
                    {

                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        int column = 0;
                        // Column 1 starts at X 150 and column 2 at X 1000, both at Y 720. Both
                        // move up at a fixed (0, -2), whatever the stage speed.
                        column = random.Next(2) + 1;
                        if (column == 1)
                        {
                            en.Spawn(new Vector2(150, 720), new Vector2(0, -2), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (column == 2)
                        {
                            en.Spawn(new Vector2(1000, 720), new Vector2(0, -2), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        en.bloodType = 1;
                    }

                    // ENEMY MOVEMENT : MOVE UP/DOWN
                    if (theLevels[currentStage].enemyMove[enNo] == 4)
                    {

                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        // Movement 4 uses the same start band as movement 1, but its downward
                        // velocity is the stage speed instead of 1.
                        en.Spawn(new Vector2(random.Next(1240), -60), new Vector2(0, theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        en.bloodType = 1;
                    }

                    // ENEMY MOVEMENT : ENTER FROM DIFFERENT SIDE OF SCREEN
                    if (theLevels[currentStage].enemyMove[enNo] == 5)
                    {
                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        int side = 0;
                        // side 1 to 4 picks the edge. Sides 1 (left, X -80) and 2 (right, X 1280)
                        // use a Y of 72 to 571 and move horizontally toward the other side at the
                        // stage speed. Sides 3 (top, Y -50) and 4 (bottom, Y 720) use an X of 72
                        // to 1171 and move vertically inward.
                        side = random.Next(4) + 1;
                        if (side == 1)
                        {
                            en.Spawn(new Vector2(-80, (random.Next(500) + 72)), new Vector2(theLevels[currentStage].enemySpeed[enNo], 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 2)
                        {
                            en.Spawn(new Vector2(1280, (random.Next(500) + 72)), new Vector2(-theLevels[currentStage].enemySpeed[enNo], 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 3)
                        {
                            en.Spawn(new Vector2(random.Next(1100) + 72, -50), new Vector2(0, theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 4)
                        {
                            en.Spawn(new Vector2(random.Next(1100) + 72, 720), new Vector2(0, -theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                    }

                    // ENEMY MOVEMENT : MOVE LIKE FIDDLER CRAB
                    if (theLevels[currentStage].enemyMove[enNo] == 6)
                    {
                        // seed is stored on the enemy before Spawn and ranges from skillLevel to
                        // skillLevel + 4; with skillLevel 2, a roll of 3 gives 5. This mode does
                        // not use seed again in this method.
                        en.seed = random.Next(5) + skillLevel;
                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        // The horizontal velocity is a random 1 to 10 and always points right, and
                        // the stage speed is the downward velocity.
                        en.Spawn(new Vector2(random.Next(1240), -60), new Vector2(random.Next(10) + 1, theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        en.bloodType = 1;
                    }

                    // ENEMY MOVEMENT : Stategic drop (like Piranha)
                    if (theLevels[currentStage].enemyMove[enNo] == 7)
                    {

                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        // column runs from -4 to 4 and becomes the horizontal velocity, so the
                        // drop can slant either way or fall straight. For example, a roll of 6
                        // gives 2.
                        int column=random.Next(9)-4;

                        // This mode starts at Y -100, further above the top than movements 1 and
                        // 4.
                        en.Spawn(new Vector2(random.Next(1240), -100), new Vector2(column, theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        en.bloodType = 1;
                    }

                    // ENEMY MOVEMENT : Belch
                    if (theLevels[currentStage].enemyMove[enNo] == 8)
                    {
                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        float tim = 0;
                        // tim is one of -2, -1.5, and so on up to 2: a roll of 0 gives -2 and a
                        // roll of 8 gives 2. It is the only velocity set, so the enemy spawns with
                        // no vertical velocity.
                        tim = (random.Next(9) - 4f) * 0.5f;

                        // For level 19, stage 17, the spawn is placed relative to baddy[90], and
                        // only while baddy[90] is above Y -300. The new enemy appears 600 below
                        // it, so baddy[90] at -500 gives Y 100. When baddy[90] is at Y -300 or
                        // more, nothing is spawned, but the count has already risen, so this slot
                        // stays dead for the call.
                        if ((levelNumber == 19) && (currentStage == 17))
                        {
                            if (baddy[90].position.Y < -300)
                            {
                                en.Spawn(new Vector2(random.Next(1240), baddy[90].position.Y + 600), new Vector2(tim, 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            }
                            }
                        else
                        {
                            // Every other level and stage starts this mode at Y -100 with a random
                            // X from 0 to 1239.
                            en.Spawn(new Vector2(random.Next(1240), -100), new Vector2(tim, 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                    }


                    // ENEMY MOVEMENT : FAST FALL
                    if (theLevels[currentStage].enemyMove[enNo] == 9)
                    {

                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        // Movement 9 uses an X of 72 to 1171, which keeps it away from the side
                        // edges. It starts at Y -145, well above the top, and falls at the stage
                        // speed.
                        en.Spawn(new Vector2(random.Next(1100) + 72, -145), new Vector2(0, theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        en.bloodType = 1;
                    }

                    // ENEMY MOVEMENT : METEOR
                    if (theLevels[currentStage].enemyMove[enNo] == 10)
                    {
                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        int side = 0;
                        // side 1 to 3 selects one of three fixed X positions, 64, 342 or 620, all
                        // at Y -256 with zero velocity.
                        side = random.Next(3) + 1;
                        // This mode fills slot 98, not the dead slot en, and only when slot 98 is
                        // dead. en gets no Spawn call here, though it is counted and its bloodType
                        // is set below. Once slot 98 is alive, later dead slots in the same call
                        // only raise the count, so one call places at most one enemy in this mode.
                        if (!baddy[98].alive)
                        {
                            if (side == 1)
                            {
                                baddy[98].Spawn(new Vector2(64, -256), new Vector2(0, 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            }
                            if (side == 2)
                            {
                                baddy[98].Spawn(new Vector2(342, -256), new Vector2(0, 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            }
                            if (side == 3)
                            {
                                baddy[98].Spawn(new Vector2(620, -256), new Vector2(0, 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            }

                            // After slot 98 is placed, every living enemy in slots 0 to 97 whose
                            // hit rectangle overlaps slot 98's is moved. The loop stops before 98,
                            // so slot 98 is never tested against itself. This step must come after
                            // the Spawn so that slot 98's rectangle is taken at its new position.
                            for (int p = 0; p < 98; p++)
                            {
                                if (baddy[p].alive == true)
                                {
                                    Rectangle hitbox1 = baddy[p].getHitRectangle();
                                    // Only slot p's position changes inside this loop, so slot
                                    // 98's rectangle is the same on every pass.
                                    Rectangle hitbox2 = baddy[98].getHitRectangle();
                                    if (hitbox2.Intersects(hitbox1))
                                    {
                                        // attackType 11 puts the enemy flush against slot 98's
                                        // right edge at the same Y, using slot 98's sprite width.
                                        // For example, slot 98 at X 342 with a sprite 200 wide
                                        // puts the enemy at X 542.
                                        if (baddy[p].attackType == 11)
                                        {
                                            baddy[p].position.Y = baddy[98].position.Y;
                                            baddy[p].position.X = baddy[98].position.X + baddy[98].sprite.Width;
                                        }
                                        // attackType 12 puts the enemy flush against slot 98's
                                        // left edge, so it subtracts the enemy's own sprite width
                                        // instead of slot 98's.
                                        if (baddy[p].attackType == 12)
                                        {
                                            baddy[p].position.Y = baddy[98].position.Y;
                                            baddy[p].position.X = baddy[98].position.X - baddy[p].sprite.Width;
                                        }
                                        // attackType 13 is lifted by 300 and is not moved
                                        // sideways.
                                        if (baddy[p].attackType == 13)
                                        {
                                            baddy[p].position.Y = baddy[p].position.Y - 300;
                                        }
                                    }
                                }
                            }
                        }
                        en.bloodType = 1;
                    }

                    // ENEMY MOVEMENT : Guillotine
                    if (theLevels[currentStage].enemyMove[enNo] == 11)
                    {
                        currentNumberOnScreen = currentNumberOnScreen + 1;

                        // col is a float holding 1, 2 or 3, and only 1 leads to a Spawn, at X 192,
                        // Y -256 with zero velocity. About one call in three places this enemy.
                        // For 2 and 3 the count still rises and the slot stays dead.
                        float col = random.Next(3) + 1;
                        if (col == 1)
                        {
                            en.Spawn(new Vector2(192, -256), new Vector2(0, 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            // If slot 98 is alive and overlaps the new enemy, the enemy moves
                            // beside slot 98 on the right at slot 98's Y. This is the same
                            // placement that movement 10 gives attackType 11.
                            if (baddy[98].alive)
                            {
                                Rectangle hitbox1 = en.getHitRectangle();
                                Rectangle hitbox2 = baddy[98].getHitRectangle();
                                if (hitbox1.Intersects(hitbox2))
                                {
                                    en.position.Y = baddy[98].position.Y;
                                    en.position.X = baddy[98].position.X + baddy[98].sprite.Width;
                                }
                            }
                            }
                        }

                        // ENEMY MOVEMENT : Guillotine 2
                        if (theLevels[currentStage].enemyMove[enNo] == 12)
                        {
                            currentNumberOnScreen = currentNumberOnScreen + 1;

                            // As in movement 11, only a roll of 1 spawns, and the start X here is
                            // 1007.
                            float col = random.Next(3) + 1;
                            if (col == 1)
                            {
                                en.Spawn(new Vector2(1007, -256), new Vector2(0, 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            // If the enemy overlaps a living slot 98, it is set against slot 98's
                            // left edge using the enemy's own width. This matches the attackType
                            // 12 case of movement 10.
                            if (baddy[98].alive)
                            {
                                Rectangle hitbox1 = en.getHitRectangle();
                                Rectangle hitbox2 = baddy[98].getHitRectangle();
                                if (hitbox1.Intersects(hitbox2))
                                {
                                    en.position.Y = baddy[98].position.Y;
                                    en.position.X = baddy[98].position.X - en.sprite.Width;
                                }
                            }
                            }
                        }

                        // ENEMY MOVEMENT : WALL
                        if (theLevels[currentStage].enemyMove[enNo] == 13)
                        {
                            currentNumberOnScreen = currentNumberOnScreen + 1;

                            // xvar keeps the start X between 300 and 899. random1 picks the sign
                            // of the horizontal speed: 1 moves left and 2 moves right.
                            int xvar = random.Next(600) + 300;
                            int random1 = random.Next(2) + 1;
                            float xspeed = 0;
                            if (random1 == 1)
                            {
                                xspeed = -theLevels[currentStage].enemySpeed[enNo];
                            }
                            if (random1 == 2)
                            {
                                xspeed = theLevels[currentStage].enemySpeed[enNo];
                            }

                            // This call passes 0 where the other modes pass the stage speed, and 2
                            // where they pass the stage hit type. The stage speed appears only as
                            // the horizontal velocity.
                            en.Spawn(new Vector2(xvar, -72), new Vector2(xspeed, 0), 0 , baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], 2, theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            // The wall test is made against baddy[98] while it is alive.
                            if (baddy[98].alive)
                            {
                                // If the new enemy's hasHitWall test against slot 98 is true, the
                                // enemy is lifted by 300, so Y -72 becomes -372.
                                bool hasHit = en.hasHitWall(baddy[98]);
                                if (hasHit)
                                {
                                    en.position.Y = en.position.Y - 300;
                                }
                            }
                        }

                        // ENEMY MOVEMENT : INVADER
                        if (theLevels[currentStage].enemyMove[enNo] == 14)
                        {

                            // Movement 14 starts at the same random X and Y -60 as movements 1 and
                            // 4.
                            currentNumberOnScreen = currentNumberOnScreen + 1;
                            // The vertical velocity is the stage's speed for this enemy.
                            en.Spawn(new Vector2(random.Next(1240), -60), new Vector2(0, theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            en.bloodType = 1;
                        }


                    // ENEMY MOVEMENT : MOVE FROM BOTTOM
                        if (theLevels[currentStage].enemyMove[enNo] == 19)
                        {

                            currentNumberOnScreen = currentNumberOnScreen + 1;
                            int column = 0;
                            // Column 1 starts at X 130 and column 2 at X 980, both at Y 720. Both
                            // move up at a fixed 6, whatever the stage speed.
                            column = random.Next(2) + 1;
                            if (column == 1)
                            {
                                en.Spawn(new Vector2(130, 720), new Vector2(0, -6), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            }
                            if (column == 2)
                            {
                                en.Spawn(new Vector2(980, 720), new Vector2(0, -6), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            }
                            en.bloodType = 1;
                        }

                        // ENEMY MOVEMENT : WAVY UP
                        if (theLevels[currentStage].enemyMove[enNo] == 20)
                        {

                            currentNumberOnScreen = currentNumberOnScreen + 1;
                            // This mode spawns like movement 9. The horizontal velocity is then
                            // set on the enemy after Spawn returns, and the vertical part is left
                            // alone.
                            en.Spawn(new Vector2(random.Next(1100) + 72, -145), new Vector2(0, theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);

                            // random1 is 1 or 2: 1 gives a horizontal velocity of -5 (left) and 2
                            // gives 5 (right).
                            int random1 = random.Next(2) + 1;
                            if (random1 == 1)
                            {
                                en.velocity.X = -5;
                            }
                            else
                            {
                                en.velocity.X = 5;
                            }
                            en.bloodType = 1;
                        }

                        // ENEMY MOVEMENT : Stategic drop Up (like Piranha)
                        if (theLevels[currentStage].enemyMove[enNo] == 21)
                        {
                            // seed ranges from skillLevel to skillLevel + 4. It is set before
                            // Spawn because the horizontal velocity passed to Spawn is seed + 3.
                            // For example, skillLevel 1 with a roll of 2 gives seed 3 and an X
                            // velocity of 6. That velocity always points right, with a fixed
                            // downward 1.
                            en.seed = random.Next(5 )+ skillLevel;
                            currentNumberOnScreen = currentNumberOnScreen + 1;
                            en.Spawn(new Vector2(random.Next(1240), -60), new Vector2(en.seed + 3, 1), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                            en.bloodType = 1;
                        }

                    // ENEMY MOVEMENT : Stategic drop UP (like Piranha)
                    if (theLevels[currentStage].enemyMove[enNo] == 22)
                    {

                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        // Movement 22 starts at Y -80 with a random X from 0 to 1239 and velocity
                        // (0, 1).
                        en.Spawn(new Vector2(random.Next(1240), -80), new Vector2(0, 1), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                    }
                    

                    // ENEMY MOVEMENT : COMEBACK
                    if (theLevels[currentStage].enemyMove[enNo] == 23)
                    {

                        currentNumberOnScreen = currentNumberOnScreen + 1;

                        // Movement 23 starts at Y -200, higher than movements 1 and 22, with
                        // velocity (0, 1).
                        en.Spawn(new Vector2(random.Next(1240), -200), new Vector2(0, 1), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        
                        }


                    // ENEMY MOVEMENT : Suicide Charge
                    if (theLevels[currentStage].enemyMove[enNo] == 24)
                    {
                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        int side = 0;
                        // Side 1 starts at X 120 and side 2 at X 1080, both at Y 720, moving up at
                        // the stage speed.
                        side = random.Next(2) + 1;
                        if (side == 1)
                        {
                            en.Spawn(new Vector2(120, 720), new Vector2(0, -theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 2)
                        {
                            en.Spawn(new Vector2(1080, 720), new Vector2(0, -theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }

                        en.bloodType = 1;
                    }

                    // ENEMY MOVEMENT : Carom Fall
                    if (theLevels[currentStage].enemyMove[enNo] == 25)
                    {
                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        int side = 0;
                        // side picks a horizontal velocity of 6 (right) or -6 (left). X is 90 to
                        // 1089 at Y -60, with the stage speed as the downward velocity.
                        side = random.Next(2) + 1;
                        if (side == 1)
                        {
                            en.Spawn(new Vector2(random.Next(1000) + 90, -60), new Vector2(6, theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 2)
                        {
                            en.Spawn(new Vector2(random.Next(1000) + 90, -60), new Vector2(-6, theLevels[currentStage].enemySpeed[enNo]), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        // specialCount starts at 80 plus a random value from 0 to 219.
                        en.specialCount = random.Next(220) + 80;
                        en.bloodType = 1;
                    }

                    // ENEMY MOVEMENT : SIDE TO SIDE HIGH (copy of 2)
                    if (theLevels[currentStage].enemyMove[enNo] == 27)
                    {

                        currentNumberOnScreen = currentNumberOnScreen + 1;
                        int side = 0;
                        // Movement 27 follows movement 2 but uses a lower band: Y is 272 to 671
                        // instead of 72 to 371.
                        side = random.Next(2) + 1;
                        if (side == 1)
                        {
                            en.Spawn(new Vector2(0, random.Next(400) + 272), new Vector2(theLevels[currentStage].enemySpeed[enNo], 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 2)
                        {
                            en.Spawn(new Vector2(1280, random.Next(400) + 272), new Vector2(-theLevels[currentStage].enemySpeed[enNo], 0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }

                        // This is the same lift as movement 2: an enemy with collisionDamage 0
                        // moves up 300, so the band becomes -28 to 371.
                        if (en.collisionDamage == 0)
                        {
                            en.position.Y = en.position.Y - 300;
                        }



                        en.bloodType = 1;

                    }
                    

                    // ENEMY MOVEMENT : ENTER FROM DIFFERENT SIDE OF SCREEN copy of (5)
                    if (theLevels[currentStage].enemyMove[enNo] == 28)
                    {

                        currentNumberOnScreen = currentNumberOnScreen + 1;
                    
                        int side = 0;
                        // Movement 28 uses the four edges of movement 5, except that the left
                        // start is X -50. Every side spawns with zero velocity.
                        side = random.Next(4) + 1;
                        if (side == 1)
                        {
                            en.Spawn(new Vector2(-50, (random.Next(500) + 72)), new Vector2(0,  0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 2)
                        {
                            en.Spawn(new Vector2(1280, (random.Next(500) + 72)), new Vector2(0 ,  0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 3)
                        {
                            en.Spawn(new Vector2(random.Next(1100) + 72, -50), new Vector2(0 ,  0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                        if (side == 4)
                        {
                            en.Spawn(new Vector2(random.Next(1100) + 72, 720), new Vector2(0 ,  0), theLevels[currentStage].enemySpeed[enNo], baddySprites[theLevels[currentStage].enemySprite[enNo]], theLevels[currentStage].enemyHealth[enNo], theLevels[currentStage].enemyMove[enNo], theLevels[currentStage].enemyHitType[enNo], theLevels[currentStage].enemyColDam[enNo], theLevels[currentStage].enemyShootType[enNo], theLevels[currentStage].enemyShootRate[enNo], theLevels[currentStage].enemyPoints[enNo]);
                        }
                    }
                } //end spawn
            } //end for each foe
        }
    }
}
