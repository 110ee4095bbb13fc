/*
 * Holds one moving game object (an enemy, a boss part or a scrolling background piece) and
 * advances it one frame at a time through a state machine keyed on attackType. Spawn loads the
 * fields. Then each Update call moves the object by velocity, runs the blocks whose attackType
 * matches, and those blocks change velocity, switch to another attackType or clear alive when the
 * object leaves the play area. Phase changes also write shootType, fireRate, spriteAlter and
 * specialCount, so code outside this class that fires bullets or picks the sprite can read them.
 * getHitRectangle and SpecialHitRectangle build collision boxes, and for two-part targets the
 * another field flips so that successive calls alternate between two boxes. HitWall and hasHitWall
 * test against another enemy used as a wall, and SphereUpdate is a separate mover that turns
 * velocity a little on each call.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace ETMD_NEW
{
    /// <summary>
    /// Spawn sets alive to true and reloads most fields. Destroy and the off-screen checks in
    /// Update set alive to false. Fields that Spawn leaves alone (seed, another, skillLevel,
    /// altSprite, spriteAlter, destroyType) keep whatever value they last held.
    /// </summary>
    public class enemy
    {
            /// <summary>
            /// Shared by both hit-box methods. SpecialHitRectangle returns this field unchanged
            /// when none of its cases match, so its result can be the box from an earlier call to
            /// either method.
            /// </summary>
            Rectangle theRect;
            public Vector2 position;
            public Vector2 velocity;
            public float speed;
            public Texture2D sprite;
            public Texture2D altSprite;
            public Boolean spriteAlter;
            public int health;
            public int attackType;
            public int hitBoxType;
            public int destroyType;
            public bool alive;
            public int collisionDamage;
            public int shootType;
            public int fireRate;
            /// <summary>
            /// Frames of hit invincibility left. Update counts it down to 0 and Spawn resets it to
            /// 0.
            /// </summary>
            public int beenHit;
            public int fireCD;
            /// <summary>
            /// Multi-use counter whose meaning depends on attackType. It is a frame countdown in
            /// the timed phase states, a target stopping height in state 25, and a step number in
            /// state 100. Spawn resets it to 0.
            /// </summary>
            public int specialCount;
            public int skillLevel;
            public int pointValue;
            public int bloodType;
            public bool specialDetection;
            /// <summary>
            /// Toggles between 0 and 1 inside SpecialHitRectangle to alternate between two
            /// weak-point boxes. Spawn does not reset it, so the alternation carries over from the
            /// previous use.
            /// </summary>
            public int another;
            /// <summary>
            /// Per-object number whose use depends on attackType: horizontal speed, extra bounce
            /// speed, wait length, x offset, or (in states 14 to 18) a direction flag of 1 or 2
            /// that becomes 99 once it has been used. Spawn does not set it.
            /// </summary>
            public int seed;

            /// <summary>
            /// alive keeps the bool default of false until Spawn runs. Spawn overwrites
            /// collisionDamage, but destroyType keeps the 1 set here.
            /// </summary>
            public enemy()
            {
                destroyType = 1;
                collisionDamage = 20;
                spriteAlter = false;
                bloodType = 0;
                specialCount = 0;
            }

            public Rectangle getHitRectangle()
            {
                // Default box is the whole sprite at the current position, so sprite must be
                // assigned before this is called.
                theRect = new Rectangle((int)position.X, (int)position.Y, sprite.Width, sprite.Height);
                // State 101 keeps only a 141 px wide column starting 79 px in from the left, at
                // full height.
                if (attackType == 101)
                {
                    theRect = new Rectangle((int)position.X + 79, (int)position.Y, 141, sprite.Height);
                }
                // States 88 and 89 drop the top 72 px. For example, a sprite 200 px tall gives a
                // box from y+72 that is 128 px high.
                if (attackType > 87 && attackType < 90)
                {
                    theRect = new Rectangle((int)position.X, (int)position.Y + 72, sprite.Width, sprite.Height - 72);
                }


                return theRect;
            }

            /// <summary>
            /// Returns the weak-point box for a level number and attackType pair. Each case offsets
            /// a fixed-size box from position. Pairs that use another alternate on every call: at
            /// level 2 with state 81, the first call returns the box at x+86 and sets another to 1,
            /// and the next call returns x+191 and sets it back to 0.
            /// </summary>
            public Rectangle SpecialHitRectangle(int theLev)
            {
                // Levels 1, 10 and 15 share one box for state 81: a band 52 px high starting 82 px
                // below the top, as wide as the sprite.
                if ((theLev == 1 || theLev == 10 || theLev == 15) && attackType == 81)
                {
                    theRect = new Rectangle((int)position.X, (int)position.Y + 82, sprite.Width, 52);
                    return theRect;
                }
                if (theLev == 2 && attackType == 81 && another == 0)
                {
                    theRect = new Rectangle((int)position.X + 86, (int)position.Y + 75, 48, 48);
                    another = 1;
                    return theRect;
                }
                if (theLev == 2 && attackType == 81 && another == 1)
                {
                    theRect = new Rectangle((int)position.X + 191, (int)position.Y + 75, 48, 48);
                    another = 0;
                    return theRect;
                }
                if (theLev == 3 && (attackType > 81 && attackType < 88))
                {
                    theRect = new Rectangle((int)position.X + 161, (int)position.Y + 102, 77, 132);
                    return theRect;
                }
                // This case, and the level 9 and level 11 cases below, do not return here. The box
                // reaches the final return, and no later test matches these levels, so it is
                // returned unchanged.
                if (theLev == 4 && (attackType > 87 && attackType < 90))
                {
                    theRect = new Rectangle((int)position.X, (int)position.Y + 72, sprite.Width, sprite.Height - 72);
                }
                // This matches every attackType above 94 on level 7, not one single state.
                if (theLev == 7 && attackType > 94)
                {
                    theRect = new Rectangle((int)position.X + 156, (int)position.Y + 177, 41, 102);
                    return theRect;
                }
                if (attackType == 101 && theLev == 9)
                {
                    theRect = new Rectangle((int)position.X + 125, (int)position.Y + 34, 50, 50);
                }
                if (attackType == 101 && theLev == 11)
                {
                    theRect = new Rectangle((int)position.X + 157, (int)position.Y + 67, 39, 107);
                }
                // Level 12 alternates two small boxes 85 px apart at the same height, using the
                // same another toggle as level 2.
                if (theLev == 12 && attackType == 102 && another == 0)
                {
                    theRect = new Rectangle((int)position.X + 85, (int)position.Y + 282, 18, 17);
                    another = 1;
                    return theRect;
                }
                if (theLev == 12 && attackType == 102 && another == 1)
                {
                    theRect = new Rectangle((int)position.X + 170, (int)position.Y + 282, 18, 17);
                    another = 0;
                    return theRect;
                }
                if (theLev == 13 && attackType > 102 && attackType < 107)
                {
                    theRect = new Rectangle((int)position.X + 167, (int)position.Y + 169, 45, 129);
                    return theRect;
                }
                if (theLev == 14 && attackType == 107)
                {
                    theRect = new Rectangle((int)position.X + 152, (int)position.Y + 553, 62, 62);
                    return theRect;
                }
                if (theLev == 16 && attackType == 108)
                {
                    theRect = new Rectangle((int)position.X + 188, (int)position.Y + 211, 27, 58);
                    return theRect;
                }
                // Level 17 alternates boxes at x+201 and x+325, 124 px apart. It flips another in
                // the same way.
                if (theLev == 17 && attackType == 109 && another == 0)
                {
                    theRect = new Rectangle((int)position.X + 201, (int)position.Y + 114, 70, 80);
                    another = 1;
                    return theRect;
                }
                if (theLev == 17 && attackType == 109 && another == 1)
                {
                    theRect = new Rectangle((int)position.X + 325, (int)position.Y + 114, 70, 80);
                    another = 0;
                    return theRect;
                }
                if (theLev == 18 && attackType == 110)
                {
                    theRect = new Rectangle((int)position.X + 82, (int)position.Y + 56, 207, 207);
                    return theRect;
                }
                if (theLev == 20 && attackType > 110 && attackType < 115)
                {
                    theRect = new Rectangle((int)position.X + 155, (int)position.Y + 5, 90, 95);
                    return theRect;
                }
                // Level 19 also alternates, between x+475 and x+648. Its second box sits 2 px
                // higher than the first.
                if (theLev == 19 && attackType > 114 && another == 0)
                {
                    theRect = new Rectangle((int)position.X + 475, (int)position.Y + 224, 80, 74);
                    another = 1;
                    return theRect;
                }
                if (theLev == 19 && attackType > 114 && another == 1)
                {
                    theRect = new Rectangle((int)position.X + 648, (int)position.Y + 222, 80, 74);
                    another = 0;
                    return theRect;
                }
                // When nothing matches, the last stored theRect comes back. This may be the plain
                // box from getHitRectangle or a special box from an earlier call.
                return theRect;
            }

            /// <summary>
            /// Advances one frame. The attackType blocks are separate ifs, not else-ifs, so a block
            /// that switches attackType lets any later block run for the new value in the same
            /// call. For example, 82 switching to 83 runs the 83 block at once and counts 500 down
            /// to 499, and 25 switching to 26 runs the second 26 block in that same frame. Only
            /// blocks that come later in the method can be reached this way.
            /// </summary>
            public void Update(Vector2 plyPos, float levelSpeed)
            {
                // checks to see if enemy is enemy or background element
                if(attackType > 0)
                {
                    // Movement comes before the behaviour blocks, so every boundary test sees the
                    // new position, and velocity changes made below take effect on the next frame.
                    // An attackType of 0 or below never moves by velocity.
                    position = position + velocity;
                }
                // counts down invincibility cooldown
                if (beenHit > 0)
                {
                    beenHit--;
                }
                // debug enemy : travel down, slight horizontal bias toward player
                if (attackType == 1)
                {
                    // Vertical speed is fixed at speed. Horizontal speed is nudged toward the
                    // player by 3% of speed per frame and stops growing at about ±speed. With
                    // speed 4 the step is 0.12, so crossing from 0 to full speed takes about 34
                    // frames. The limit is tested before the step is added, so the value can
                    // overshoot the cap by up to one step.
                    velocity.Y = speed;

                    if (plyPos.X > position.X && velocity.X < speed)
                    {
                        velocity.X = velocity.X + (speed * 0.03f);
                    }
                    else if (plyPos.X < position.X && velocity.X > -speed)
                    {
                        velocity.X = velocity.X - (speed * 0.03f);
                    }
                    
                    // kill when reach bottom of screen
                    if (position.Y > 720)
                    {
                        // 720 and 1280 are used throughout as the bottom and right edges of the
                        // play area.
                        alive = false;
                    }
                }
                // background planet: constant drift left, right
                if (attackType == 2)
                {
                    // kill when off screen
                    if (position.X < -sprite.Width && velocity.X < 0f)
                    {
                        // The left-edge test waits until x is past -sprite.Width, so the whole
                        // sprite has left before removal. Each edge counts only when moving
                        // outward, so an object entering from off screen is not removed.
                        alive = false;
                    }
                    else if (position.X > 1280 && velocity.X > 0f)
                    {
                        alive = false;
                    }

                    // A collisionDamage below 1 makes the piece drift down 1 px per frame.
                    // Otherwise vertical speed is forced to 0 every frame.
                    if (collisionDamage < 1)
                    {
                        velocity.Y = 1f;
                    }
                    else
                    {
                        velocity.Y = 0f;
                    }
                }

                // atk 3: slide from upper region
                if (attackType == 3)
                {
                    // While rising above y 100, the object turns into a 1 px per frame horizontal
                    // slide toward the far side. Below x 600 it slides right, otherwise left.
                    // Velocity.Y becomes 0, so this fires only once.
                    if (velocity.Y < 0f && position.Y < 100f)
                    {
                        if (position.X < 600f)
                        {
                            velocity = new Vector2(1f, 0f);
                        }
                        else
                        {
                            velocity = new Vector2(-1, 0);
                        }
                    }
                    // wraparound
                    if (position.X < -50)
                    {
                        // Removed once x leaves the band from -50 to 1280, whichever way it is
                        // moving.
                        alive = false;
                    }
                    else if (position.X > 1280f)
                    {
                        alive = false;
                    }
                }
                // atk 4: Falling pursuit behaviour
                if (attackType == 4 && position.Y > 720)
                {
                    // States 4, 7, 8 and 9 have no steering. They keep their spawn velocity and
                    // only get the bottom-edge removal.
                    alive = false;
                }
                //atk5: downright -> constant drift, kill on edge of screen
                if (attackType == 5)
                {
                    // Removed on leaving through any edge, but only while moving out through that
                    // edge.
                    if (position.Y < -60 && velocity.Y < 0f)
                    {
                        alive = false;
                    }
                    else if (position.Y > 720 && velocity.Y > 0f)
                    {
                        alive = false;
                    }

                    if (position.X < -20 && velocity.X < 0f)
                    {
                        alive = false;
                    }
                    else if (position.X > 1280 && velocity.X > 0f)
                    {
                        alive = false;
                    }
                }

                //atk6: sliding on horizontally for while 
                if (attackType == 6)
                {
                    // State 6 exits only through the top. It bounces off the bottom at 666 and off
                    // the sides at 40 and 1160 with speed 1+seed, so seed 2 gives bounces at 3 px
                    // per frame.
                    if (position.Y < -60 && velocity.Y < 0f)
                    {
                        alive = false;
                    }

                    if (position.Y > 666 && velocity.Y > 0f)
                    {
                        velocity.Y = -1 - seed;
                    }

                    if (position.X < 40 && velocity.X < 0f)
                    {
                        velocity.X = 1 + seed;
                    }
                    else if (position.X > 1160 && velocity.X > 0f)
                    {
                        velocity.X = -1 - seed;
                    }
                }
                // 7: falling behavior
                if (attackType == 7 && position.Y > 720)
                {
                    alive = false;
                }
                // 8: falling behavior
                if (attackType == 8 && position.Y > 720)
                {
                    alive = false;
                }
                // 9: falling behavior
                if (attackType == 9 && position.Y > 720)
                {
                    alive = false;
                }
                // 10: variable speed (background)
                if (attackType == 10)
                {
                    // Types 10 to 13 also move by levelSpeed*4 on top of their velocity, so the
                    // caller's scroll factor controls their speed. With levelSpeed 0.5 that adds 2
                    // px per frame.
                    position.Y += levelSpeed * 4f;
                    // Checked after the scroll step, so the move that crosses y 720 is the one
                    // that removes it.
                    if (position.Y > 720)
                    {
                        alive = false;
                    }
                }
                // 11: variable speed (background)
                if (attackType == 11)
                {
                    position.Y += levelSpeed * 4f;
                    if (position.Y > 720)
                    {
                        alive = false;
                    }
                }
                // 12: variable speed (background)
                if (attackType == 12)
                {
                    position.Y += levelSpeed * 4f;
                    if (position.Y > 720)
                    {
                        alive = false;
                    }
                }
                //13: slides down and bounces left right
                if (attackType == 13)
                {
                    position.Y += levelSpeed * 4f;
                    if (position.Y > 720)
                    {
                        alive = false;
                    }

                    // Bounces between x 192 and 1088 minus sprite width by flipping the sign of
                    // velocity.X, which keeps its magnitude. Each side flips only while moving
                    // outward, so an object overlapping a bound does not jitter back and forth.
                    if (position.X < 192 && velocity.X < 0f)
                    {
                        velocity.X = -velocity.X;
                    }
                    if (position.X > 1088 - sprite.Width && velocity.X > 0f)
                    {
                        velocity.X = -velocity.X;
                    }
                }
                //14: top corner variant: right side
                if(attackType == 14)
                {
                    // refuse to go down too slow
                    if(velocity.Y < 1f)
                    {
                        velocity.Y = speed;
                    }

                    // Once past y 36, seed 1 turns into a leftward patrol and seed 2 into a
                    // rightward one, both as state 15. Setting seed to 99 stops these tests and
                    // the dive tests in state 15 from firing again at once. Any other seed keeps
                    // descending.
                    if (position.Y > 36 && seed == 1)
                    {
                        velocity.Y = 0f;
                        velocity.X = -speed;
                        attackType = 15;
                        seed = 99;
                    }
                    if (position.Y > 36 && seed == 2)
                    {
                        velocity.Y = 0f;
                        velocity.X = speed;
                        attackType = 15;
                        seed = 99;
                    }
                    // Reaching y 400 sends the object back up as state 18. This test runs after
                    // the two above, so it overrides a patrol switch made in the same frame.
                    if (position.Y > 400)
                    {
                        velocity.Y = -speed;
                        attackType = 18;
                        seed = 99;
                    }
                    // seed = 0 means retreat

                    // refuse to go down too slow, unless it has just turned to patrol or retreat
                    if (attackType == 14 && velocity.Y < 1f)
                    {
                        velocity.Y = speed;
                    }
                }
                //15: move side to side at top
                if(attackType == 15)
                {
                    // bounce off wall
                    if(position.X < 64)
                    {
                        // Position is clamped to x 64 and to 1216 minus sprite width, and the
                        // speed is reset to 3. At high speed the object cannot end a frame past
                        // either bound.
                        position.X = 64;
                        velocity.X = 3;
                    }
                    if(position.X > 1216 - sprite.Width)
                    {
                        position.X = 1216 - sprite.Width;
                        velocity.X = -3;
                    }

                    // seed remembers direction
                    if(seed == 1)
                    {
                        // Seed 1 or 2 turns the patrol into a dive: 16 tracks the player at 1.5
                        // times speed, and 17 falls straight at twice speed. Because seed becomes
                        // 99, the patrol continues until seed is 1 or 2 again, which happens when
                        // state 18 returns here with seed still below 3.
                        velocity.X = 0f;
                        velocity.Y = speed;
                        attackType = 16;
                        seed = 99;
                    }
                    else if(seed == 2)
                    {
                        velocity.X = 0f;
                        velocity.Y = speed * 2;
                        attackType = 17;
                        seed = 99;
                    }
                }
                //16: dive towards player (based off cc 201)
                if (attackType == 16)
                {
                    // Same tracking as state 1 but stronger: 1.5 times speed downward, a 6% step,
                    // and a horizontal cap of 1.5 times speed.
                    velocity.Y = speed * 1.5f;
                    if (plyPos.X > position.X && velocity.X < speed * 1.5f)
                    {
                        velocity.X = velocity.X + (speed * 0.06f);
                    }
                    else if (plyPos.X < position.X && velocity.X > -(speed * 1.5f))
                    {
                        velocity.X = velocity.X - (speed * 0.06f);
                    }

                    // reset
                    if (position.Y > 720)
                    {
                        // Past the bottom, the object is moved to y 900, well below the screen,
                        // and climbs back as state 18. The 18 block runs later in this same call.
                        velocity.Y = -speed;
                        velocity.X = 0f;
                        position.Y = 900f;
                        attackType = 18;
                        seed = 99;
                    }
                }
                //17: fall leftwards (from right)
                if (attackType == 17 && position.Y > 720)
                {
                    velocity.Y = -speed;
                    // Mirrors x across the screen centre before climbing back from y 1000, so a
                    // dive ending at x 1000 returns at x 280.
                    position.X = 1280 - position.X;
                    position.Y = 1000f;
                    attackType = 18;
                    seed = 99;
                }
                //18: return to top after dive (pursual dive)
                if(attackType == 18)
                {
                    // With seed below 3, the climb stops above y 300 and the patrol resumes, with
                    // seed 1 heading left and seed 2 heading right. With seed 99, it climbs on to
                    // above y 30 and restarts the descent as state 14. The second test does not
                    // recheck attackType, so an object already above y 30 ends as state 14 even if
                    // it just switched.
                    if(position.Y < 300 && seed < 3)
                    {
                        velocity.Y = 0;
                        attackType = 15;
                        if(seed == 1)
                        {
                            velocity.X = -speed;
                        }
                        else if(seed == 2)
                        {
                            velocity.X = speed;
                        }
                    }
                    if(position.Y < 30)
                    {
                        velocity.Y = speed;
                        attackType = 14;
                    }
                }
                //19: basic slide after 20
                if (attackType == 19)
                {
                    // Same as state 3 but turns at y 80 and slides at 2 px per frame.
                    if (velocity.Y < 0f && position.Y < 80f)
                    {
                        if (position.X < 600f)
                        {
                            velocity = new Vector2(2f, 0f);
                        }
                        else
                        {
                            velocity = new Vector2(-2, 0);
                        }
                    }
                    // wraparound
                    if (position.X < -50)
                    {
                        alive = false;
                    }
                    else if (position.X > 1280f)
                    {
                        alive = false;
                    }
                }

                // bounces off walls and downward
                if (attackType == 20)
                {
                    // horizontal
                    if (position.X > 1280 - sprite.Width)
                    {
                        // Bounces horizontally at a fixed 5 px per frame between 0 and 1280 minus
                        // sprite width. It exits only through the bottom.
                        velocity.X = -5;
                    }
                    if (position.X < 0)
                    {
                        velocity.X = 5;
                    }

                    // vertical (kill)
                    if (position.Y > 720)
                    {
                        alive = false;
                    }
                }

                // atk 26 -> 19 clone (idle behaviour)
                if (attackType == 26)
                {
                    // Edge removal for state 26. The second state 26 block further down also runs
                    // in the same call and sets velocity.Y to speed.
                    if (position.X < -sprite.Width && velocity.X < 0f)
                    {
                        alive = false;
                    }
                    if (position.X > 1280 && velocity.X > 0f)
                    {
                        alive = false;
                    }
                    if (collisionDamage == 0)
                    {
                        velocity.Y = 1;
                    }
                }

                // 81: move downwards
                if(attackType == 81)
                {
                    // Descends until past y 72, then holds that height and patrols between x 40
                    // and 1244 minus sprite width at 2 px per frame.
                    if(position.Y > 72)
                    {
                        velocity.Y = 0;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -2;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = 2;
                    }
                }

                // third level square death blade
                if(attackType == 21)
                {
                    // Steers back toward the middle by 0.2 px per frame once outside the band from
                    // 256 to 1080, up to ±10. Inside the band, velocity.X is left alone.
                    if(position.Y > 720f)
                    {
                        alive = false;
                    }
                    if(position.X < 256f && velocity.X < 10)
                    {
                        velocity.X = velocity.X + 0.2f;
                    }
                    else if (position.X > 1080 && velocity.X > -10)
                    {
                        velocity.X = velocity.X - 0.2f;
                    }
                }

                // 22: pursual bird (blue)
                if(attackType == 22)
                {
                    // Tracks faster than state 1: the step is 15% of speed and the cap is 3 times
                    // speed. With speed 2 that is 0.3 per frame up to 6.
                    velocity.Y = speed;

                    if (plyPos.X > position.X && velocity.X < speed * 3)
                    {
                        velocity.X = velocity.X + (speed * 0.15f);
                    }
                    else if (plyPos.X < position.X && velocity.X > -(speed * 3))
                    {
                        velocity.X = velocity.X - (speed * 0.15f);
                    }

                    // kill when reach bottom of screen
                    if (position.Y > 720)
                    {
                        alive = false;
                    }
                }

                //23: pursual slower bird (purple)
                if (attackType == 23)
                {
                    // Between states 1 and 22 in strength: a 5% step, capped at twice speed.
                    velocity.Y = speed;

                    if (plyPos.X > position.X && velocity.X < speed * 2)
                    {
                        velocity.X = velocity.X + (speed * 0.05f);
                    }
                    else if (plyPos.X < position.X && velocity.X > -(speed * 2))
                    {
                        velocity.X = velocity.X - (speed * 0.05f);
                    }

                    // kill when reach bottom of screen
                    if (position.Y > 720)
                    {
                        alive = false;
                    }
                }

                // 24: fire upwards then return behaviour (curve)
                if(attackType == 24)
                {
                    // After rising above y 72, the object curves back down. Horizontal speed is
                    // seed/10 + 5 using integer division, so seed 37 gives 8 px per frame, and
                    // vertical speed becomes speed - 2. The new velocity.Y is not negative when
                    // speed is at least 2, so the turn happens once.
                    if (velocity.Y < 0f && position.Y < 72f)
                    {
                        if (position.X < 600f)
                        {
                            // set new vector for curve travel with speed reduced
                            // travel to the right: dependent on saved seed value (+10 to make sure always at least 5 direction

                            velocity = new Vector2((seed/10) + 5, speed - 2);
                        }
                        else
                        {
                            // negative for left movement
                            velocity = new Vector2(-(seed / 10) - 5, speed - 2);
                        }
                    }
                    // wraparound
                    if (position.X < -50 || position.X > 1280 || position.Y > 900)
                    {
                        // Removed on leaving the sides, or once below y 900, which leaves room for
                        // the curve to dip off screen.
                        alive = false;
                    }
                }

                // 25: move side to side rl with stop function
                if (attackType == 25)
                {
                    // bounce off walls
                    if (position.X > 1208 - sprite.Width)
                    {
                        // Bounces between x 72 and 1208 minus sprite width at 6 px per frame.
                        velocity.X = -6;
                    }
                    if (position.X < 72)
                    {
                        velocity.X = 6;
                    }

                    // stopping function: when going down and hits height count
                    if (position.Y >= specialCount && velocity.Y > 0)
                    {
                        // specialCount starts as the stopping height. Once that height is reached
                        // it is reused as a frame countdown, so the two meanings never overlap.
                        // The test below runs in the same frame and already takes one count off.
                        velocity.Y = 0;
                        // 2 seconds + seed random timefrom 0 to 3 seconds (60 frames ~ 1second)
                        // refresh special count at new number
                        specialCount = 200 + (seed * 10);
                    }
                    if (velocity.Y == 0)
                    {
                        // count down for 
                        specialCount--;

                        // resume when reach 0
                        if (specialCount <= 0)
                        {
                            // The wait ends by switching to state 26 with shooting cleared. The
                            // second state 26 block further down runs in this same call, so the
                            // object starts sinking and tracking at once.
                            attackType = 26;
                            shootType = 0;
                        }
                    }
                }
                // 26 slow seek just shooting down
                if(attackType == 26)
                {
                    // Slow tracking: a 3% step with the horizontal cap at half of speed.
                    velocity.Y = speed;

                    if (plyPos.X > position.X && velocity.X < speed / 2)
                    {
                        velocity.X = velocity.X + (speed * 0.03f);
                    }
                    else if (plyPos.X < position.X && velocity.X > -(speed / 2))
                    {
                        velocity.X = velocity.X - (speed * 0.03f);
                    }

                    // kill when reach bottom of screen
                    if (position.Y > 720)
                    {
                        alive = false;
                    }
                }

                //27: wraps around background element
                if (attackType == 27)
                {
                    // Like state 2, except a collisionDamage of 1 or more leaves velocity.Y as it
                    // was rather than forcing it to 0.
                    if (position.X < -sprite.Width && velocity.X < 0f)
                    {
                        alive = false;
                    }
                    else if (position.X > 1280 && velocity.X > 0f)
                    {
                        alive = false;
                    }

                    if (collisionDamage < 1)
                    {
                        velocity.Y = 1f;
                    }
                }

                // 28: diagonal follow
                if (attackType == 28)
                {
                    // Chases the player on both axes, accelerating 0.12 per frame toward the
                    // player's position, with each axis capped near ±5. It has no exit condition
                    // here.
                    if (position.X < plyPos.X && velocity.X < 5)
                    {
                        velocity.X = velocity.X + 0.12f;
                    }
                    else if (position.X > plyPos.X && velocity.X > -5)
                    {
                        velocity.X = velocity.X - 0.12f;
                    }

                    if (position.Y < plyPos.Y && velocity.Y < 5)
                    {
                        velocity.Y = velocity.Y + 0.12f;
                    }
                    else if (position.Y > plyPos.Y && velocity.Y > -5)
                    {
                        velocity.Y = velocity.Y - 0.12f;
                    }
                }

                // 82: move down then attack normal (adapted from 81-2)
                if (attackType == 82)
                {
                    // First of a repeating boss cycle. 82 descends to y 72. 83 waits 500 frames.
                    // 84 runs for 100 frames with spriteAlter set. 85 runs for 500 frames with
                    // shootType 83 at fireRate 5. 86 climbs off the top with shootType 82. 87
                    // waits 1000 frames above the screen. Then it descends as 82 again.
                    if (position.Y > 72)
                    {
                        velocity.Y = 0;
                        specialCount = 500;
                        attackType = 83;
                    }

                    // Every state from 82 to 87 repeats this bounce between x 40 and 1244 minus
                    // sprite width, using seed as the speed. A seed of 0 stops horizontal motion
                    // at the first edge.
                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }
                // 83: normal big
                if(attackType == 83)
                {
                    // The 500 loaded on entering this state runs out after 500 frames. The drop to
                    // 0 then starts the 100-frame state 84.
                    specialCount--;
                    if (specialCount <= 0)
                    {
                        velocity.Y = 0;
                        specialCount = 100;
                        attackType = 84;
                        shootType = 0;
                        spriteAlter = true;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }

                // 84: set bullet size (corner)
                if(attackType == 84)
                {
                    // Arms the fast corner shot for the next 500 frames: shootType 83 at fireRate
                    // 5.
                    specialCount--;
                    if (specialCount <= 0)
                    {
                        velocity.Y = 0;
                        specialCount = 500;
                        attackType = 85;
                        shootType = 83;
                        fireRate = 5;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }
                // 85: corner bullets short cd
                if(attackType == 85)
                {
                    // Ends the corner volley. Leaving this state starts the climb at 2 px per
                    // frame, restores the normal sprite, and sets a slower fire rate.
                    specialCount--;
                    if (specialCount <= 0)
                    {
                        velocity.Y = -2;
                        specialCount = 0;
                        attackType = 86;
                        shootType = 82;
                        spriteAlter = false;
                        // The rate shrinks with skillLevel: skill 0 gives 80 and skill 2 gives 50.
                        fireRate = 80 - (skillLevel * 15);
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }
                // 86: ascend up
                if(attackType == 86)
                {
                    // The climb ends only when the whole sprite is above the top edge, that is, y
                    // below minus sprite height.
                    if(position.Y < -sprite.Height)
                    {
                        velocity.Y = 0;
                        specialCount = 1000;
                        attackType = 87;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }

                // 87: wait above screen then descend again
                if (attackType == 87)
                {
                    specialCount--;

                    if (specialCount <= 0)
                    {
                        // After 1000 frames off screen the boss comes back down at 2 px per frame.
                        // The 500 set here is overwritten by state 83 on arrival.
                        velocity.Y = 2;
                        specialCount = 500;
                        attackType = 82;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }

                // 88: cross left right (start @0) side to center
                if (attackType == 88)
                {

                    // States 88 and 89 form a sweep loop. Past x 1500 the boss jumps to the
                    // bottom, at 760 minus sprite height, and crosses leftward at 3 px per frame
                    // with shootType 84. Past -220 minus sprite width it jumps to the top and
                    // crosses right with shootType 85.
                    if(position.X > 1500)
                    {
                        velocity.X = -3;
                        position.Y = 760 - sprite.Height;
                        shootType = 84;
                        // skillLevel 1 gives 50 frames here, against 65 in the other direction.
                        fireRate = 60 - (skillLevel * 10);
                        attackType = 89;
                    }

                }

                // 89: cross left right (start @0) center to side
                if (attackType == 89)
                {

                    if (position.X < -220-sprite.Width)
                    {
                        velocity.X = 3;
                        position.Y = 0f;
                        shootType = 85;
                        fireRate = 80 - (skillLevel * 15);
                        attackType = 88;
                    }

                }

                // PARING MOBS FOR MYSTERY LEVEL (EASY & NORMAL)
                // ONE DROPS (EASY)
                // 90: drop left @72
                if (attackType == 90)
                {
                    // move towards right height
                    if (position.Y > -300)
                    {
                        // Vertical motion stops once y rises past -300, so this one hangs above
                        // the visible area. It bounces between x 236 and 840 at 2 px per frame.
                        velocity.Y = 0;
                    }

                    // bounce to left
                    if (position.X > 840)
                    {
                        velocity.X = -2;
                    }
                    else if (position.X < 236)
                    {
                        velocity.X = 2;
                    }
                }

                // 91: drop middle @72
                if (attackType == 91)
                {
                    // move towards right height
                    if (position.Y > -300)
                    {
                        // Same stop height as state 90, but it hands over to the up-and-down state
                        // 93. It bounces between x 36 and 640.
                        velocity.Y = 0;
                        attackType = 93;
                    }

                    // bounce to left
                    if (position.X > 640)
                    {
                        velocity.X = -2;
                    }
                    else if (position.X < 36)
                    {
                        velocity.X = 2;
                    }
                }

                // 92: drop right @72
                if (attackType == 92)
                {
                    // move towards right height
                    if (position.Y > -300)
                    {
                        // The right-hand counterpart: it hands over to state 94 and bounces
                        // between x 436 and 1040.
                        velocity.Y = 0;
                        attackType = 94;
                    }

                    // bounce to left
                    if (position.X > 1040)
                    {
                        velocity.X = -2;
                    }
                    else if (position.X < 436)
                    {
                        velocity.X = 2;
                    }
                }

                // 93: drop middle with up and down behavior
                if (attackType == 93)
                {
                    // rapid exit scene
                    if (position.Y > 0 && velocity.Y > 0)
                    {
                        // One cycle: drop at 6 px per frame until y passes 0, snap to 0, climb at
                        // 4 back to -300, stop, wait, and repeat.
                        position.Y = 0;
                        velocity.Y = -4;
                    }
                    // wait each stop exactly @2seconds with randomized offset of 0-3s
                    if (position.Y < -300 && velocity.Y < 0)
                    {
                        position.Y = -300;
                        velocity.Y = 0;
                        // The wait is seed*2 + 28 frames, so seed 16 gives 60 frames.
                        specialCount = seed * 2 + 28;
                    }

                    if (velocity.Y == 0f)
                    {
                        // Arriving from state 91 with velocity.Y already 0, this counts down from
                        // whatever specialCount holds. From Spawn's 0 it reaches -1 at once, so
                        // the first drop starts in the same frame.
                        specialCount--;
                        if (specialCount <= 0)
                        {
                            velocity.Y = 6;
                        }
                    }

                    // bounce to left
                    if (position.X > 640)
                    {
                        velocity.X = -2;
                    }
                    else if (position.X < 36)
                    {
                        velocity.X = 2;
                    }
                }

                // 94: drop right @72 up down
                if (attackType == 94)
                {
                    // rapid exit scene
                    if (position.Y > 0 && velocity.Y > 0)
                    {
                        // Same cycle as state 93, using the right-hand bounce range from state 92.
                        position.Y = 0;
                        velocity.Y = -4;
                    }
                    // wait each stop exactly @2seconds with randomized offset of 0-3s
                    if (position.Y < -300 && velocity.Y < 0)
                    {
                        position.Y = -300;
                        velocity.Y = 0;
                        specialCount = seed * 2 + 28;
                    }

                    if (velocity.Y == 0f)
                    {
                        specialCount--;
                        if (specialCount <= 0)
                        {
                            velocity.Y = 6;
                        }
                    }

                    // bounce to left
                    if (position.X > 1040)
                    {
                        velocity.X = -2;
                    }
                    else if (position.X < 436)
                    {
                        velocity.X = 2;
                    }
                }

                // 95: 83 double bullet mob (sideward 16)
                if (attackType == 95)
                {
                    // Second boss cycle. 95 descends to y 16. 96 waits 400 frames. 97 runs for 100
                    // frames with spriteAlter set and no shooting. 98 holds fire for 400 frames.
                    // Then it returns to 96, not 95, with shootType 87, so later loops stay at
                    // this height.
                    if (position.Y > 16)
                    {
                        velocity.Y = 0;
                        specialCount = 400;
                        attackType = 96;
                    }

                    // States 95 to 98 all share this seed-speed bounce between x 40 and 1244 minus
                    // sprite width.
                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }

                // 96: setup for 95
                if (attackType == 96)
                {
                    specialCount--;
                    if (specialCount <= 0)
                    {
                        // velocity.Y is already 0 here. The change that matters is the alternate
                        // sprite and shooting turned off.
                        velocity.Y = 0;
                        specialCount = 100;
                        attackType = 97;
                        shootType = 0;
                        spriteAlter = true;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }

                // 97: big bullet setup
                if (attackType == 97)
                {
                    specialCount--;
                    if (specialCount <= 0)
                    {
                        velocity.Y = 0;
                        specialCount = 400;
                        attackType = 98;
                        shootType = 0;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }

                //98: last phase return to normal
                if (attackType == 98)
                {
                    specialCount--;
                    if (specialCount <= 0)
                    {
                        // The loop closes back into state 96 with the normal sprite and shootType
                        // 87 firing for its 400 frames.
                        specialCount = 400;
                        attackType = 96;
                        shootType = 87;
                        spriteAlter = false;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -seed;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = seed;
                    }
                }

                // 100: go down up down fire bullets
                if (attackType == 100)
                {
                  
                    // rise to 72 pixel
                    if (specialCount == 1)
                    {
                        // specialCount is a step number. At step 1 the object rises at 0.1 px per
                        // frame until y reaches 0. At step 2 it plunges at 8 until y 900, then
                        // restarts at y -300 moving down at 2 as step 0. Spawn leaves it at step
                        // 0, and nothing in this block sets step 1.
                        velocity.Y = -0.1f;
                        if (position.Y <= 0)
                        {
                            specialCount = 2;
                        }
                    }

                    // drop until end - 300
                    if (specialCount == 2)
                    {
                        velocity.Y = 8;
                        if(position.Y >= 900)
                        {
                            // create new
                            // moving active
                            specialCount = 0;
                            velocity.Y = 2;
                            // reset position
                            position.Y = -300;
                        }
                    }

                    // stop movement after rise to positiion
                    if(position.Y > 72 && specialCount == 0)
                    {
                        // At step 0 the object stops just past y 72. From -300 at 2 px per frame
                        // that takes 187 frames.
                        velocity.Y = 0;
                    }

                    // slightly fix
                    if (position.X > 1244 - sprite.Width)
                    {
                        // Same side bounce range as the other bosses, fixed at 2 px per frame.
                        velocity.X = -2;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = 2;
                    }
                 }

                // 101: rise then move sideways
                if(attackType == 101)
                {
                    // stop at 72 pixel
                    if (position.Y > 72)
                    {
                        // Holds just below y 72 and patrols. A seed below 11 raises the bounce
                        // speed from 2 to 12.
                        velocity.Y = 0;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -2;
                        if (seed < 11)
                        {
                            velocity.X = -12;
                        }
                    }
                    if (position.X < 40)
                    {
                        velocity.X = 2;
                        if (seed < 11)
                        {
                            velocity.X = 12;
                        }
                    }
                }

                // 102: rise then move sideways
                if (attackType == 102)
                {
                    // stop at 30 pixel
                    if (position.Y > 30)
                    {
                        // Stops higher, past y 30, and bounces at 5 px per frame.
                        velocity.Y = 0;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -5;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = 5;
                    }
                }

                // 103: stop at position then wait
                if (attackType == 103 && position.Y > 72)
                {
                    // Stops past y 72 and starts a 60-frame wait.
                    velocity.Y = 0;
                    specialCount = 60;
                    attackType = 104;
                }

                // 104: wait
                if (attackType == 104)
                {
                    // When the wait ends, the object becomes state 105, which has no block. It
                    // keeps only its current velocity, and velocity.Y is 0.
                    specialCount--;
                    if (specialCount < 1)
                    {
                        attackType = 105;
                    }
                }

                // 105: normal movement - do nothing

                // 106: uphold boss / 105 -> uphold = 106
                if (attackType == 106)
                {
                    // keep firin until going off the back
                    if (shootType == 0)
                    {
                        // Keeps this state firing shootType 92 whenever it has been cleared.
                        shootType = 92;
                    }

                    // exit process unholds
                    if (position.Y < -500)
                    {
                        // reenter from the left
                        position.X = 72 + seed;
                        // Above y -500, the object drops back in at x 72+seed moving straight down
                        // at 5 and restarts the 103, 104, 105 sequence with shooting off.
                        velocity.X = 0;
                        velocity.Y = 5;
                        attackType = 103;
                        shootType = 0;
                    }
                }

                // 107: sides diagonal movement
                if(attackType == 107)
                {
                    if(position.X < 64)
                    {
                        // The left clamp resets x to 65, not 64, so the test does not fire again
                        // on the next frame. Horizontal speed is seed.
                        position.X = 65;
                        velocity.X = seed;
                    }
                    if(position.X > 1216 - sprite.Width)
                    {
                        position.X = 1216 - sprite.Width;
                        velocity.X = -seed;
                    }

                    // Vertical motion swings between y -300 and -680 at 2 px per frame. Above -300
                    // it is pushed up every frame, and below -680 it turns down.
                    if (position.Y > -300)
                    {
                        velocity.Y = -2;
                    }else if(position.Y < -680 && velocity.Y < 0)
                    {
                        velocity.Y = 2;
                    }
                }

                // 108: sides diagonal movement (line attack >>> parry short)
                if (attackType == 108)
                {
                    if (position.X < 64)
                    {
                        position.X = 65;
                        velocity.X = seed;
                    }
                    if (position.X > 1216 - sprite.Width)
                    {
                        position.X = 1216 - sprite.Width;
                        velocity.X = -seed;
                    }

                    if (position.Y > 100)
                    {
                        // Float division keeps half-steps, so seed 5 gives 2.5 px per frame.
                        // Vertical motion swings between y 100 and -150.
                        velocity.Y = -seed / 2f;
                    }
                    else if (position.Y < -150 && velocity.Y < 0)
                    {
                        velocity.Y = seed / 2f;
                    }
                }

                // 109: rise up then sideway boss (lev18)
                if(attackType == 109)
                {
                    // stop at 72 pixel
                    if (position.Y > 72)
                    {
                        // Same as state 101 but crawls sideways at 1 px per frame.
                        velocity.Y = 0;
                    }

                    if (position.X > 1244 - sprite.Width)
                    {
                        velocity.X = -1;
                    }
                    if (position.X < 40)
                    {
                        velocity.X = 1;
                    }
                }

                // 110: random track like electron
                // (if at either, accelerate velocity to it with direction dependent on position
                if (attackType == 110)
                {
                    // Chases the player on both axes with gentle acceleration: 0.04 per frame,
                    // capped near ±3. From rest it takes about 75 frames to reach full speed.
                    if (position.X < plyPos.X && velocity.X < 3)
                    {
                        velocity.X = velocity.X + 0.04f;
                    }
                    else if (position.X > plyPos.X && velocity.X > -3)
                    {
                        velocity.X = velocity.X - 0.04f;
                    }

                    if (position.Y < plyPos.Y && velocity.Y < 3)
                    {
                        velocity.Y = velocity.Y + 0.04f;
                    }
                    else if (position.Y > plyPos.Y && velocity.Y > -3)
                    {
                        velocity.Y = velocity.Y - 0.04f;
                    }
                }

                // 111: sidemove , fire up for a while then go left
                if(attackType == 111)
                {
                    // First of four 500-frame phases that all bounce between x 72 and 820 at seed
                    // speed. 111 and 113 hold at the top edge, and 112 and 114 climb to y -200.
                    // Leaving each phase sets the shootType and fireRate used during the next one.
                    if (position.X < 72)
                    {
                        velocity.X = seed;
                    }
                    else if (position.X > 820)
                    {
                        velocity.X = -seed;
                    }

                    if (position.Y > 0)
                    {
                        velocity.Y = 0;
                    }

                    // On first entry the countdown starts from whatever specialCount holds. From
                    // Spawn's 0 it reaches -1 at once, and the object moves straight to state 112.
                    specialCount--;
                    if(specialCount <= 0)
                    {
                        attackType = 112;
                        shootType = 97;
                        fireRate = 50;
                        velocity.Y = -2;
                        specialCount = 500;
                    }
                }

                // 112: sidemove , disappear up
                if (attackType == 112)
                {
                    if (position.X < 72)
                    {
                        velocity.X = seed;
                    }
                    else if (position.X > 820)
                    {
                        velocity.X = -seed;
                    }

                    if (position.Y < -200)
                    {
                        velocity.Y = 0;
                    }

                    specialCount--;
                    if (specialCount <= 0)
                    {
                        attackType = 113;
                        shootType = 98;
                        fireRate = 50;
                        velocity.Y = 2;
                        specialCount = 500;
                    }
                }

                // 113: sidemove , fire up for a while then go left
                if (attackType == 113)
                {
                    if (position.X < 72)
                    {
                        velocity.X = seed;
                    }
                    else if (position.X > 820)
                    {
                        velocity.X = -seed;
                    }

                    if (position.Y > 0)
                    {
                        velocity.Y = 0;
                    }

                    // After 113, shootType 99 fires at the slower fireRate 80 while the object
                    // climbs.
                    specialCount--;
                    if (specialCount <= 0)
                    {
                        attackType = 114;
                        shootType = 99;
                        fireRate = 80;
                        velocity.Y = -2;
                        specialCount = 500;
                    }
                }

                // 114: sidemove , fire up for a while then go left
                if (attackType == 114)
                {
                    if (position.X < 72)
                    {
                        velocity.X = seed;
                    }
                    else if (position.X > 820)
                    {
                        velocity.X = -seed;
                    }

                    if (position.Y < -200)
                    {
                        velocity.Y = 0;
                    }

                    specialCount--;
                    if (specialCount <= 0)
                    {
                        attackType = 111;
                        shootType = 96;
                        // Back to state 111 with shootType 96 at fireRate 20, the fastest rate in
                        // this loop.
                        fireRate = 20;
                        velocity.Y = 2;
                        specialCount = 500;
                    }
                }

                // 115: stair boss (4way spin)
                if (attackType == 115 && position.Y > -250)
                {
                    // Loop of three states. 115 stops once it sinks past y -250 and waits 300
                    // frames as 116. 117 climbs at 1 px per frame. Above y -700 it descends again
                    // as 115.
                    velocity.Y = 0;
                    specialCount = 300;
                    attackType = 116;
                }

                // 116: wait period then double shoot, raise up slightly
                if (attackType == 116)
                {
                    specialCount--;
                    if(specialCount <= 0)
                    {
                        attackType = 117;
                        // Climbing at 1 px per frame from about -250 to -700 takes about 450
                        // frames before the next descent.
                        velocity.Y = -1;
                    }
                }

                // 117: reposition up to enter again, wait (adapted from 116
                if (attackType == 117 && position.Y < -700)
                {
                    velocity.Y = 1;
                    attackType = 115;
                }
            }

        /// <summary>
        /// Sets the fields passed in and clears alive, the hit timer, specialCount, bloodType and
        /// specialDetection. seed, another, skillLevel, spriteAlter, altSprite and destroyType are
        /// left as they were, so they must be assigned separately when a state depends on them.
        /// </summary>
        public void Spawn(Vector2 spawnPosition, Vector2 spawnVelocity, float spawnSpeed, Texture2D spawnSprite, int spawnHealth, int spawnAttackType, int spawnHitBoxType, int spawnColDam, int spawnShootType, int spawnShootRate, int spawnPointValue)
        {
            // restore from death
            alive            = true;
            // reset cooldowns
            beenHit          = 0;
            // position
            position         = spawnPosition;
            // init velocity
            velocity         = spawnVelocity;
            // init speed
            speed            = spawnSpeed;
            // set sprite
            sprite           = spawnSprite;
            // set enemy health
            health           = spawnHealth;
            // set attack type
            attackType       = spawnAttackType;
            // set hitbox type
            hitBoxType       = spawnHitBoxType;
            // set collision damage
            collisionDamage  = spawnColDam;
            // set shot type
            shootType        = spawnShootType;
            // set firecd
            fireRate         = spawnShootRate;
            // set points
            pointValue       = spawnPointValue;
            // reset special
            specialCount     = 0;
            // bloodtype
            bloodType        = 0;
            // special movement detection
            specialDetection = false;
        }

        // for sprite altering
        public void extraSprite(Texture2D alt)
        {
            // Only stores the texture. Whether it is shown depends on spriteAlter, which states 83
            // to 85 and 96 to 98 switch on and off.
            altSprite = alt;
        }

        public void Destroy()
        {
            // Clears only alive. Every other field keeps its value until the next Spawn.
            alive = false;
        }

        // non enemy objects do exist (special background objects)

        // hit detection walls
        public void HitWall(enemy theWall)
        {
              // Only state 13 reacts to walls. The sign of velocity.X is flipped only when moving
              // toward the wall's x position: moving left while to the right of the wall, or
              // moving right while to its left. This keeps an overlap that lasts several frames
              // from reversing the object again. Both objects need a sprite for their hit boxes.
              if(attackType == 13)
              {
                    Rectangle theBox = getHitRectangle();
                    Rectangle wallBox = theWall.getHitRectangle();

                    if (theBox.Intersects(wallBox))
                    {
                        if (velocity.X < 0f && position.X > theWall.position.X)
                        {
                            velocity.X = -velocity.X;
                        }
                        else if (velocity.X > 0f && position.X < theWall.position.X)
                        {
                            velocity.X = -velocity.X;
                        }
                    }
               }      
        }

        // hit detection walls
        public Boolean hasHitWall(enemy theWall)
        {
                    // Works for any attackType and uses getHitRectangle for both objects,
                    // including its narrowed boxes for states 88, 89 and 101.
                    Rectangle theBox = getHitRectangle();
                    Rectangle wallBox = theWall.getHitRectangle();

                    if (theBox.Intersects(wallBox))
                    {
                        return true;
                    }

            return false;      
        }

        public void SphereUpdate(Vector2 daddy)
        {
            // Moves by its own velocity and then by the daddy offset, so the motion stays relative
            // to whatever daddy follows.
            position = position + velocity;

            // use position of the boss to counter the sphere screen scroll
            position = position + daddy;

            // Turns velocity by 0.05 rad each call with a standard 2D rotation. This keeps its
            // length, so the path is a circle of radius about 20 times that length, and one lap
            // takes about 126 calls. A velocity of (4, 0) gives a radius near 80 px. With y
            // pointing down the turn is clockwise on screen.
            double theta = 0.05;
            float temp_vel_x = (float)(( velocity.X) * System.Math.Cos(theta) - velocity.Y * System.Math.Sin(theta));
            float temp_vel_y = (float)(velocity.Y * System.Math.Cos(theta) + velocity.X * System.Math.Sin(theta));
            velocity.Y = temp_vel_y;
            velocity.X = temp_vel_x;

        }
    }
}
