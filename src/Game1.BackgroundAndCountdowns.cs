/*
 * Scrolls each level's background and foreground tile layers every call, and runs the timers that
 * spawn enemies in the background. updateBackgroundTiles picks a branch by levelNumber. In most
 * branches the backTiles move down a fixed step and jump up a fixed distance once they pass Y 720.
 * The foreTiles then follow a pattern set per level: a fixed step, their own velocity, or a
 * sideways sweep. updateEnemyCountdowns keeps one counter per enemy type of
 * theLevels[currentStage] and calls updateSpawnFoe whenever an active type's counter runs out.
 * Both methods share levelNumber, currentStage, theLevels and random.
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
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Moves background tiles
        /// </summary>
        public void updateBackgroundTiles()
        {
            // Level 1: back tiles move 1 pixel per call and jump up 1536 once below 720, so a tile
            // at 721 lands at -815. Only fore tiles with inUse set move, 3 pixels per call.
            if (levelNumber == 1)
            {
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
                foreach (OBJ_BackGround i in foreTiles)
                {
                    if (i.inUse)
                    {
                        i.position.Y += 3;
                        if (i.position.Y > 720)
                        {
                            // The fore layer wraps over 4500 pixels, so a recycled tile waits well
                            // above the screen before it shows again.
                            i.position.Y -= 4500;

                            // random.Next(1280) gives 0 to 1279, so the new X runs from -400 to
                            // 879.
                            i.position.X = random.Next(1280) - 400;
                        }
                    }
                }
            }
            // Falling debris.
            if (levelNumber == 2)
            {
                // Level 2: same back layer as level 1, but it wraps over 1024 instead of 1536.
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1024;
                    }
                }
                foreach (OBJ_BackGround i in foreTiles)
                {
                    // Fore tiles here move by their own velocity and are not checked for inUse.
                    i.position += i.velocity;
                    // Once a tile is below 720, each call has a 1 in 100 chance to bring it back.
                    // Until then it stays off screen, so the gaps between debris pieces vary.
                    if (i.position.Y > 720 && random.Next(100) == 1)
                    {
                        // Placing the tile one sprite height above 0 lets it scroll in from just
                        // off the top edge, at an X from 0 to 1149.
                        i.position.Y = -i.sprite.Height;
                        i.position.X = random.Next(1150);
                    }
                }
            }

            // Level 3 uses the same back and fore logic as level 2.
            if (levelNumber == 3)
            {
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1024;
                    }
                }
                foreach (OBJ_BackGround i in foreTiles)
                {
                    i.position += i.velocity;
                    if (i.position.Y > 720 && random.Next(100) == 1)
                    {
                        i.position.Y = -i.sprite.Height;
                        i.position.X = random.Next(1150);
                    }
                }
            }

            // Level 4: back layer as in level 2.
            if (levelNumber == 4)
            {
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1024;
                    }
                }
                //Conveyor tiles
                foreach (OBJ_BackGround i in foreTiles)
                {
                    if (i.inUse)
                    {
                        i.position.Y += 1;
                        // A conveyor tile below 720 has a 1 in 300 chance per call to return to Y
                        // -128. Its X is kept, so it comes back in the same column.
                        if (i.position.Y > 720 && random.Next(300) == 1)
                        {
                            i.position.Y = 0 - 128;
                        }
                    }
                }
            }

            // Level 5: the scroll speed comes from the current stage's levelspeed rather than a
            // fixed step.
            if (levelNumber == 5)
            {
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += theLevels[currentStage].levelspeed;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1024;
                    }
                }
                //Pillars of cloud
                foreach (OBJ_BackGround i in foreTiles)
                {
                    if (i.inUse)
                    {
                        // The cloud pillars move four times as fast as the back layer, which gives
                        // a parallax effect.
                        i.position.Y += theLevels[currentStage].levelspeed * 4;
                    }
                }
                // Instead of wrapping each tile, the first eight fore tiles shift up 256 together
                // whenever tile 0 reaches Y 0. This needs at least eight foreTiles and moves them
                // whether or not they are in use. With levelspeed 1, tile 0 goes from -2 to 2 and
                // then back to -254.
                if (foreTiles[0].position.Y >= 0)
                {
                    for (int j = 0; j < 8; ++j)
                    {
                        foreTiles[j].position.Y -= 256f;
                    }
                }
            }

            // Level 6: the back layer moves 2 pixels per call.
            if (levelNumber == 6)
            {
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 2f;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1024;
                    }
                }
                foreach (OBJ_BackGround i in foreTiles)
                {
                    if (i.inUse)
                    {
                        // Fore tiles sweep left 30 pixels per call. Past -790 they jump right by
                        // 3160, so -800 becomes 2360.
                        i.position.X -= 30f;
                        if (i.position.X < -790)
                        {
                            i.position.X += 3160;
                        }
                    }
                }
            }

            // Level 7: back layer moves 2 pixels per call and wraps over 1024.
            if (levelNumber == 7)
            {
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 2;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1024;
                    }
                }
                //Flowcharts
                foreach (OBJ_BackGround i in foreTiles)
                {
                    if (i.inUse)
                    {
                        // The flowchart tiles move by their own velocity in both axes.
                        i.position += i.velocity;
                        // The vertical wrap waits until Y passes 1022, not 720, then moves the
                        // tile up 1536, so 1023 becomes -513.
                        if (i.position.Y > 1022)
                        {
                            i.position.Y -= 1536f;
                        }
                        // Only a tile that passes X 512 moving right is wrapped, by 512. A tile
                        // moving left is never wrapped sideways.
                        if (i.position.X > 512)
                        {
                            i.position.X -= 512f;
                        }
                    }
                }
            }

            // Level 8: back layer as in level 1.
            if (levelNumber == 8)
            {
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
                foreach (OBJ_BackGround i in foreTiles)
                {
                    // Fore tiles move at four times their velocity. Below 720 they have a 1 in 10
                    // chance per call to respawn at the top, so they come back much sooner than on
                    // levels 2 and 3.
                    i.position += i.velocity * 4;
                    if (i.position.Y > 720 && random.Next(10) == 1)
                    {
                        i.position.Y = -i.sprite.Height;
                        i.position.X = random.Next(1150);
                    }
                }
            }
            //INSIDE STOMACH
            if (levelNumber == 9)
            {
                // Level 9: back layer wraps over 1024, and the fore layer handles the stomach
                // pieces below.
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1024;
                    }
                }
                foreach (OBJ_BackGround i in foreTiles)
                {
                    if (i.inUse)
                    {
                        i.position.Y += 1;
                        if (i.position.Y > 720)
                        {
                            // Each tile respawns a random 1440 to 2879 pixels above its spot, so
                            // the gaps between stomach pieces vary. Only tiles with
                            // respawnAtRandomX also move sideways, to an X from 64 to 663.
                            i.position.Y -= (1440 + random.Next(1440));
                            if (i.respawnAtRandomX)
                            {
                                i.position.X = random.Next(600) + 64;
                            }
                        }
                    }
                }
            }
            // Level 10 moves no back tiles at all.
            if (levelNumber == 10)
            {
                foreach (OBJ_BackGround i in foreTiles)
                {
                    if (i.inUse)
                    {
                        // Only the Y part of each tile's velocity is used, so these tiles never
                        // move sideways. They wrap over 1440 pixels.
                        i.position.Y += i.velocity.Y;
                        if (i.position.Y > 720)
                        {
                            i.position.Y -= 1440;
                        }
                    }
                }
                
            }
            // Levels 11 to 14, 16, 17, 19 and 20 only move the back layer, 1 pixel per call with a
            // 1536 wrap. Their fore tiles are left still.
            if (levelNumber == 11)
            {
                //boss.
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
            }
            if (levelNumber == 12)
            {
                //boss2.
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
            }
            if (levelNumber == 13)
            {
                //boss3
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
            }
            if (levelNumber == 14)
            {
                //boss4
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
            }
            // Level 15: back layer as in level 1.
            if (levelNumber == 15)
            {
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
                //Conveyor tiles
                foreach (OBJ_BackGround i in foreTiles)
                {
                    if (i.inUse)
                    {
                        // In-use conveyor tiles move 2 pixels per call and wrap over 1536, with no
                        // random delay.
                        i.position.Y += 2;
                        if (i.position.Y > 720)
                        {
                            i.position.Y -= 1536;
                        }
                    }
                }
            }
            if (levelNumber == 16)
            {
                //boss6
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
            }
            if (levelNumber == 17)
            {
                //boss7
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
            }
            // Level 18 repeats level 7's tile logic, except that its back layer moves 1 pixel per
            // call and wraps over 1536. Any levelNumber without a branch here leaves every tile in
            // place.
            if (levelNumber == 18)
            {
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
                foreach (OBJ_BackGround i in foreTiles)
                {
                    if (i.inUse)
                    {
                        i.position += i.velocity;
                        if (i.position.Y > 1022)
                        {
                            i.position.Y -= 1536f;
                        }
                        if (i.position.X > 512)
                        {
                            i.position.X -= 512f;
                        }
                    }
                }
            }
            if (levelNumber == 19)
            {
                //boss9
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
            }
            if (levelNumber == 20)
            {
                //boss
                foreach (OBJ_BackGround i in backTiles)
                {
                    i.position.Y += 1;
                    if (i.position.Y > 720)
                    {
                        i.position.Y -= 1536;
                    }
                }
            }

        }

        //Summons enemies, sometimes, in the background.
        public void updateEnemyCountdowns()
        {
            //IF this is the 1st custom stage, and the player destroyed the moveable, summon crusher with moveable.
            if (currentStage == lastStage && levelNumber == 3 && !vanquished)
            {
                // On this stage, enemy type 1 turns on only when baddy[90].attackType is 87 and
                // the type is off. In every other case it is set off, so while attackType stays 87
                // the type switches on and off on each call.
                if (baddy[90].attackType == 87 && theLevels[currentStage].enemyActive[1] == false)
                {
                    theLevels[currentStage].enemyActive[1] = true;
                }
                else
                {
                    theLevels[currentStage].enemyActive[1] = false;
                }
            }
            // Only the first enemyTypes counters are used. enemyCountdowns, enemyActive and
            // enemyFrequency must each hold at least that many entries.
            for (int i = 0; i < theLevels[currentStage].enemyTypes; ++i)
            {
                // Counters only tick while baddy[0].attackType is below 79. While they are paused,
                // a counter that is already below 1 still fires if its type is active.
                if (baddy[0].attackType < 79)
                {
                    enemyCountdowns[i]--;
                }
                // An inactive type's counter keeps going down past zero, so it spawns as soon as
                // the type becomes active.
                if (enemyCountdowns[i] < 1 && theLevels[currentStage].enemyActive[i])
                {
                    enemyCountdowns[i] = theLevels[currentStage].enemyFrequency[i];
                    if(theLevels[currentStage].levelspeed > 0)
                    {
                        // A positive levelspeed shortens the interval: frequency 300 with
                        // levelspeed 2 gives 150. The cast to int drops any fraction. With
                        // levelspeed 0 or less, the frequency is used unchanged.
                        enemyCountdowns[i] = (int)((theLevels[currentStage].enemyFrequency[i]) / (theLevels[currentStage].levelspeed));
                    }
                    // updateSpawnFoe is called with the enemy type's index, so it can spawn that
                    // type.
                    updateSpawnFoe(i);
                }
            }
        }
    }
}
