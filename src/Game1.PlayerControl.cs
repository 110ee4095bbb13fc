/*
 * Drives the player's ship each frame from the gamepad at index up1. updatePlayers ticks shared
 * timers and pickup spawns, then, while the ship is alive, reads the pad, sets velocity, calls
 * ship1.update, and fires the main weapon, the sidearms and the four power buttons. Shots go
 * through makePlayerBullet, which recycles the first dead entry in pBullets, or through
 * makeReaperBullet, which overwrites the reaperSpecial slot at the shared wrapping index
 * blitCount. Powers leave state behind for other methods: bombCount is drained by updateSmartBomb
 * and shieldActive/shieldDuration by updateShield, while updatePlayerBullets moves every live
 * bullet in both pools. lastGPState must be saved before nowGPState is re-read so Start is caught
 * only on its press edge.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using EasyStorage;

namespace ETMD_NEW
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Counters that tick even while the ship is dead run first. Input is read and acted on
        /// only inside the ship1.alive block, so a dead ship leaves nowGPState, powCoolDown,
        /// sidearmCount and the vibration setting untouched.
        /// </summary>
        public void updatePlayers()
        {

            int i, k, t, li, p, n;
            float moveSpeed;
            SignedInGamer sig;

            // nowGPState here is still the pad state from the previous alive frame, because the
            // fresh read happens further down. In trial mode with a loaded profile, Y checks the
            // purchase privilege of the gamer at up1, switches to the same three-option pause
            // state that Start uses, and opens the marketplace. Any exception from the Guide call
            // is swallowed so the frame carries on.
            if (nowGPState.Buttons.Y == ButtonState.Pressed && Guide.IsTrialMode == true && playerName != "NO PROFILE LOADED")

            {
                sig = Gamer.SignedInGamers[up1];
                if (sig.Privileges.AllowPurchaseContent == true)
                {
                    numberOfOptions = 3;
                    selectedOption = 1;
                    gameState = GS_PAUSED;
                    try
                    {
                        Guide.ShowMarketplace(up1);
                    }
                    catch
                    { }
                }
            }
            
            // While ghostCount runs, ship1.ghost is rewritten with the captured ghostPos every
            // frame. Trace for ghostCount 180: calls 1 to 179 leave it at 179..1 with the ghost
            // set; call 180 takes it to 0 and the check below clears the ghost to (0,0) in that
            // same call.
            if (ghostCount > 0)
            {
                ghostCount--;
                ship1.ghost = ghostPos;
            }

            if (ghostCount == 0)
                ship1.ghost = new Vector2(0, 0);

            // usePowerCount is loaded with 10 by the bomb and reaper powers and 72 by the wave
            // power; it is only counted down here.
            if (usePowerCount > 0)
            {
                usePowerCount--;
            }
            
            
            // powCount makes a 50-call cycle: it climbs 1..50 and is reset at 50. The value 25 is
            // hit once per cycle. Stage 16 and above and level 5 skip the pickup spawns below.
            powCount++;
            if (powCount == 25 && currentStage < 16 && levelNumber != 5)
            {
                // A type-0 pickup appears on every sixth mid-cycle tick, so once every 6 × 50 =
                // 300 calls.
                cashCount++;
                if (cashCount >= 6)
                {
                    cashCount = 0;
                    // x is 150 to 1149 and y is -50, so the pickup starts above y 0.
                    makePowerUp(new Vector2(random.Next(1000) + 150, -50), 0);
  
                }
            }
            if (powCount >= 50)
            {
                powCount = 0;

                // random.Next(POWCHANCE) returns 0..POWCHANCE-1, so matching 1 gives a
                // 1-in-POWCHANCE chance per cycle when POWCHANCE is 2 or more.
                if (random.Next(POWCHANCE) == 1 && levelNumber != 5)
                {
                    makePowerUp(new Vector2(random.Next(1000) + 150, -50), 1);
                   
                }
            }
            // hudCount is reloaded to 300 by the face and shoulder buttons below and falls by one
            // per call.
            if (hudCount > 0) hudCount--;
            if (ship1.alive)
            {
                // powCoolDown is shared by all four power buttons. Any power sets it to 30, so the
                // next power is possible 30 alive frames later.
                if (powCoolDown > 0)
                {
                    powCoolDown--;
                }

                // sidearmCount climbs to ship1.sideRate and holds there until a right-trigger
                // volley resets it to 0.
                if (sidearmCount < ship1.sideRate)
                   sidearmCount++; 
               
                // The old state must be saved before the new read, because the Start check at the
                // end compares the two to find a fresh press.
                lastGPState = nowGPState;
                nowGPState = GamePad.GetState(up1);
                moveSpeed = ship1.speed;
                // The left trigger above 0.5 adds boost, and the fire check below needs it below
                // 0.5. At exactly 0.5 there is neither boost nor main-weapon fire.
                if (nowGPState.Triggers.Left > 0.5f)
                    moveSpeed += ship1.boostSpeed;
                // The stick drives an axis only when neither D-pad direction on that axis is held.
                // A held D-pad direction overrides the stick at full speed moveSpeed.
                if (nowGPState.DPad.Left == ButtonState.Released && nowGPState.DPad.Right == ButtonState.Released)
                {
                    // Stick X in -1..1 is scaled straight to pixels per frame. For example, a half
                    // tilt with moveSpeed 6 gives velocity.X 3.
                    ship1.velocity.X = nowGPState.ThumbSticks.Left.X * moveSpeed;
                }
                if (nowGPState.DPad.Up == ButtonState.Released && nowGPState.DPad.Down == ButtonState.Released)
                {
                    // Stick Y is positive when pushed up, while velocity.Y grows downward. For
                    // example, full up with moveSpeed 6 gives velocity.Y -6.
                    ship1.velocity.Y = -nowGPState.ThumbSticks.Left.Y * moveSpeed;
                }
                // The D-pad checks run in order, so if both Left and Right are held, Right wins.
                // In the same way, Down wins over Up.
                if (nowGPState.DPad.Left == ButtonState.Pressed)
                {
                    ship1.velocity.X = -moveSpeed;
                }
                if (nowGPState.DPad.Right == ButtonState.Pressed)
                {
                    ship1.velocity.X = moveSpeed;
                }
                if (nowGPState.DPad.Up == ButtonState.Pressed)
                {
                    ship1.velocity.Y = -moveSpeed;
                }
                if (nowGPState.DPad.Down == ButtonState.Pressed)
                {
                    ship1.velocity.Y = moveSpeed;
                }
                
                // The ship moves before any shot is spawned, so the spawn positions below use this
                // frame's new position.
                ship1.update(levelNumber);
                if (nowGPState.Buttons.Y == ButtonState.Pressed)
                {
                    hudCount = 300;
                }
                // The main weapon fires when readyToFire has run down to 0 or less. The sound
                // plays before the type is checked, so a wepType outside 1 to 13 plays it but
                // spawns nothing and leaves readyToFire unchanged. Each known type reloads
                // readyToFire from wepFireRate.
                if (nowGPState.Buttons.A == ButtonState.Pressed && ship1.readyToFire <= 0)
                {
                    // Holding the left trigger for boost blocks the main weapon.
                    if (nowGPState.Triggers.Left < 0.5f)
                {
                    SFPlayer(1);
                    if (ship1.wepType == 1)
                    {
                        // Two parallel shots: k 0 spawns at X+4 and k 1 at X+38, both at Y+10
                        // moving 9 up.
                        for (k = 0; k < 2; k++)
                        {

                            makePlayerBullet(ship1.position.X + 4 + k * 34, ship1.position.Y + 10, new Vector2(0, -9), ship1.normalBullet, ship1.wepDamage, 0);

                        }
                        ship1.readyToFire = ship1.wepFireRate;
                    }
                    if (ship1.wepType == 2)
                    {
                        // One shot from X+22 at speed 10.
                        makePlayerBullet(ship1.position.X + 22, ship1.position.Y, new Vector2(0, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        ship1.readyToFire = ship1.wepFireRate;
                    }
                    if (ship1.wepType == 3)
                    {
                        // Three shots from X+20 fanned by x velocities -3, 0 and 3.
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(0, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(-3, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(3, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        ship1.readyToFire = ship1.wepFireRate;

                    }
                    if (ship1.wepType == 4)
                    {
                        // Four shots, one in each direction. The left one starts 11 px left of the
                        // ship, the right one at its right edge, and the downward one at its
                        // bottom edge.
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(0, -11), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X - 11, ship1.position.Y + 25, new Vector2(-11, 0), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + ship1.sprite.Width, ship1.position.Y + 25, new Vector2(11, 0), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y + ship1.sprite.Height, new Vector2(0, 11), ship1.normalBullet, ship1.wepDamage, 0);
                        ship1.readyToFire = ship1.wepFireRate;
                    }
                    if (ship1.wepType == 5)
                    {
                        // Five shots from one point fanned by x velocities -4, -2, 0, 2 and 4.
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(0, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(-2, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(2, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(-4, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(4, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        ship1.readyToFire = ship1.wepFireRate;

                    }
                    if (ship1.wepType == 6)
                    {
                        // One shot up and one down, both from X+21.
                        makePlayerBullet(ship1.position.X + 21, ship1.position.Y, new Vector2(0, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + 21, ship1.position.Y, new Vector2(0, 10), ship1.normalBullet, ship1.wepDamage, 0);
                        ship1.readyToFire = ship1.wepFireRate;

                    }
                    if (ship1.wepType == 7)
                    {
                        // Type 4 without the downward shot.
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(0, -11), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X - 11, ship1.position.Y + 25, new Vector2(-11, 0), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + ship1.sprite.Width, ship1.position.Y + 25, new Vector2(11, 0), ship1.normalBullet, ship1.wepDamage, 0);
                        ship1.readyToFire = ship1.wepFireRate;
                    }
                    if (ship1.wepType == 8)
                    {
                        // A single shot spawned 38 px above the ship, with specialEffect 2 passed
                        // through.
                        makePlayerBullet(ship1.position.X+16, ship1.position.Y-38, new Vector2(0, -10), ship1.normalBullet, ship1.wepDamage, 2);

                        ship1.readyToFire = ship1.wepFireRate;
                    }
                    if (ship1.wepType == 9)
                    {
                        // A single shot at speed 20, spawned 33 px above the ship, with
                        // specialEffect 3 passed through.
                        makePlayerBullet(ship1.position.X+16, ship1.position.Y-33, new Vector2(0, -20), ship1.normalBullet, ship1.wepDamage, 3);

                        ship1.readyToFire = ship1.wepFireRate;
                    }
                    if (ship1.wepType == 10)
                    {
                        // A plain single shot at speed 20 from X+21, Y+10.
                        makePlayerBullet(ship1.position.X + 21, ship1.position.Y+10, new Vector2(0, -20), ship1.normalBullet, ship1.wepDamage, 0);
                       
                        ship1.readyToFire = ship1.wepFireRate;

                    }
                    if (ship1.wepType == 11)
                    {
                        // Two shots from X+20 with x velocities -2 and 2 and no centre shot.
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(-2, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(2, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        ship1.readyToFire = ship1.wepFireRate;

                    }
                    if (ship1.wepType == 12)
                    {
                        // One shot forward and two aimed backward. These start at the bottom
                        // corners, the right one 10 px in from the right edge, and drift outward
                        // at x -3 and +3.
                        makePlayerBullet(ship1.position.X + 20, ship1.position.Y, new Vector2(0, -10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X, ship1.position.Y+ship1.sprite.Height, new Vector2(-3, 10), ship1.normalBullet, ship1.wepDamage, 0);
                        makePlayerBullet(ship1.position.X+ship1.sprite.Width-10, ship1.position.Y + ship1.sprite.Height, new Vector2(3,10), ship1.normalBullet, ship1.wepDamage, 0);
                        ship1.readyToFire = ship1.wepFireRate;

                    }
                    if (ship1.wepType == 13)
                    {
                        for (k = 0; k < 2; k++)
                        {

                            // Type 1's forward pair plus a matching pair moving down from Y+40.
                            makePlayerBullet(ship1.position.X + 4 + k * 34, ship1.position.Y + 10, new Vector2(0, -9), ship1.normalBullet, ship1.wepDamage, 0);
                            makePlayerBullet(ship1.position.X + 4 + k * 34, ship1.position.Y + 40, new Vector2(0, 9), ship1.normalBullet, ship1.wepDamage, 0);
                        }
                        ship1.readyToFire = ship1.wepFireRate;
                    }
                    
                }

                }
                // Sidearms fire on the right trigger once sidearmCount has reached sideRate. The
                // counter is reset only inside a matching sideType branch.
                if (nowGPState.Triggers.Right > 0.5f && sidearmCount >= ship1.sideRate)
                {
                    if (ship1.sideType == 1)
                    {
                        // The left pod shot starts 38 px left of the ship and the right one 25 px
                        // past its right edge.
                        makePlayerBullet(ship1.position.X - 38, ship1.position.Y + 10, new Vector2(0, -10), ship1.sidearmBulletSprite, ship1.sideDam, 0);
                        makePlayerBullet(ship1.position.X + ship1.sprite.Width + 25, ship1.position.Y + 10, new Vector2(0, -10), ship1.sidearmBulletSprite, ship1.sideDam, 0);
                        sidearmCount = 0;

                    }
                    if (ship1.sideType == 2)
                    {
                        // Same as type 1 but with specialEffect 1.
                        makePlayerBullet(ship1.position.X - 38, ship1.position.Y + 10, new Vector2(0, -10), ship1.sidearmBulletSprite, ship1.sideDam, 1);
                        makePlayerBullet(ship1.position.X + ship1.sprite.Width + 25, ship1.position.Y + 10, new Vector2(0, -10), ship1.sidearmBulletSprite, ship1.sideDam, 1);
                        sidearmCount = 0;
                    }
                    if (ship1.sideType == 3)
                    {
                        // Shots fired sideways outward from both pods at Y+20.
                        makePlayerBullet(ship1.position.X - 38, ship1.position.Y + 20, new Vector2(-10, 0), ship1.sidearmBulletSprite, ship1.sideDam, 0);
                        makePlayerBullet(ship1.position.X + ship1.sprite.Width + 25, ship1.position.Y + 20, new Vector2(10, 0), ship1.sidearmBulletSprite, ship1.sideDam, 0);

                        sidearmCount = 0;

                    }
                    if (ship1.sideType == 4)
                    {
                        // Both pod shots move down instead of up.
                        makePlayerBullet(ship1.position.X - 38, ship1.position.Y + 10, new Vector2(0, 10), ship1.sidearmBulletSprite, ship1.sideDam, 0);
                        makePlayerBullet(ship1.position.X + ship1.sprite.Width + 25, ship1.position.Y + 10, new Vector2(0, 10), ship1.sidearmBulletSprite, ship1.sideDam, 0);
                        sidearmCount = 0;
                    }
                    if (ship1.sideType == 5)
                    {
                        // Uses a fixed damage of 10 instead of ship1.sideDam.
                        makePlayerBullet(ship1.position.X - 38, ship1.position.Y + 10, new Vector2(0, -10), ship1.sidearmBulletSprite, 10, 0);
                        makePlayerBullet(ship1.position.X + ship1.sprite.Width + 25, ship1.position.Y + 10, new Vector2(0, -10), ship1.sidearmBulletSprite, 10, 0);
                        sidearmCount = 0;
                    }
                    if (ship1.sideType == 6)
                    {
                        // In types 6 and 7 the right shot starts 18 px past the right edge, and
                        // only it carries a non-zero specialEffect: 3 for type 6, 2 for type 7.
                        makePlayerBullet(ship1.position.X - 38, ship1.position.Y, new Vector2(0, -18), ship1.sidearmBulletSprite, ship1.sideDam, 0);
                        makePlayerBullet(ship1.position.X + ship1.sprite.Width + 18, ship1.position.Y, new Vector2(0, -18), ship1.sidearmBulletSprite, ship1.sideDam, 3);
                        sidearmCount = 0;
                    }
                    if (ship1.sideType == 7)
                    {
                        makePlayerBullet(ship1.position.X - 38, ship1.position.Y, new Vector2(0, -12), ship1.sidearmBulletSprite, ship1.sideDam, 0);
                        makePlayerBullet(ship1.position.X + ship1.sprite.Width + 18, ship1.position.Y, new Vector2(0, -12), ship1.sidearmBulletSprite, ship1.sideDam, 2);
                        sidearmCount = 0;
                    }

                }
                // hudCount reloads on any of these buttons, even when the power below cannot be
                // afforded or is cooling down.
                if (nowGPState.Buttons.X == ButtonState.Pressed || nowGPState.Buttons.B == ButtonState.Pressed ||
                    nowGPState.Buttons.LeftShoulder == ButtonState.Pressed || nowGPState.Buttons.RightShoulder == ButtonState.Pressed
                     || nowGPState.Buttons.Y == ButtonState.Pressed)
                     hudCount = 300;
                            // The four power blocks run in order: X, LeftShoulder, B,
                            // RightShoulder. The first one that fires sets powCoolDown to 30,
                            // which fails the cooldown test of every later block, so at most one
                            // power fires per frame.
                            if (nowGPState.Buttons.X == ButtonState.Pressed && ship1.powerCharge >= ship1.offenseCost && powCoolDown < 1)
                {
                    powCoolDown = 30;

                    // Cooldown and sound are applied before the type is checked. powerCharge is
                    // only reduced inside a matching type branch.
                    SFPlayer(4);
                    if (ship1.offenseType == 1)
                    {
                        // The missile uses offMis1 with damage offenseLevel and specialEffect 2.
                        makePlayerBullet(ship1.position.X + 0, ship1.position.Y, new Vector2(0, -15), offMis1, ship1.offenseLevel, 2);

                        ship1.powerCharge -= ship1.offenseCost;
                   }
                    if (ship1.offenseType == 2)
                    {
                        // bombCount 10 makes updateSmartBomb hit every live enemy on its next 10
                        // calls.
                        bombCount = 10;
                        ship1.powerCharge -= ship1.offenseCost;
                        usePowerCount = 10;
                    }


                        if (ship1.offenseType == 3)
                    {
                        // overdriveCount is loaded with offenseLevel. Only this assignment appears
                        // here.
                        ship1.overdriveCount = ship1.offenseLevel;
                        ship1.powerCharge -= ship1.offenseCost;
                    }
                        if (ship1.offenseType == 4)
                    {

                        // Reaper burst: 50 bullets, each in the next slot of the blitCount ring
                        // (0..299), which it shares with the blood particles. Slots are
                        // overwritten whether or not they are still alive.
                        for (li = 0; li < 50; li++)
                        {
                            blitCount++;
                            if (blitCount > 299)
                                blitCount = 0;
                            n = random.Next(16) + 1;
                            k = random.Next(16) + 1;
                            // Each axis speed is 1..16. Slow pairs have k raised by 7: n 1 and k 1
                            // sum to 2, which is below 13, so k becomes 8. The sign of each axis
                            // is then picked at random.
                            if (n + k < 13)
                                k += 7;
                           
                            if (random.Next(2) == 0)
                                n = -n;
                            if (random.Next(2) == 0)
                                k = -k;
 

                            
                            // Every reaper bullet starts at the ship's horizontal centre, 10 px
                            // below its bottom edge.
                            makeReaperBullet(ship1.position.X + ship1.sprite.Width / 2, ship1.position.Y + ship1.sprite.Height + 10, new Vector2(n, k), reaperSpecial[0].sprite, ship1.offenseLevel, 0);
                          
                            usePowerCount=10;
                        }
                        ship1.powerCharge -= ship1.offenseCost;
                    }
                    if (ship1.offenseType == 5)
                    {
                        // The wave starts at the fixed point (0,720), not at the ship, and moves
                        // up at 10.
                        makePlayerBullet(0, 720, new Vector2(0, -10), deltawave, ship1.offenseLevel, 2);

                        ship1.powerCharge -= ship1.offenseCost;
                        usePowerCount = 72;
                    }
                }
                            // Second offense slot. It works like X but reads offenseType2,
                            // offenseLevel2 and offenseCost2.
                            if (nowGPState.Buttons.LeftShoulder == ButtonState.Pressed && ship1.powerCharge >= ship1.offenseCost2 && powCoolDown < 1)
                            {
                                powCoolDown = 30;

                                SFPlayer(4);
                                if (ship1.offenseType2 == 1)
                                {
                                    makePlayerBullet(ship1.position.X + 0, ship1.position.Y, new Vector2(0, -15), offMis1, ship1.offenseLevel2, 2);
                                    ship1.powerCharge -= ship1.offenseCost2;
                                }
                                if (ship1.offenseType2 == 2)
                                {
                                    // This sets the same bombCount as the X bomb. updateSmartBomb
                                    // applies damage for each slot whose type is 2, using whatever
                                    // is equipped at that moment.
                                    bombCount = 10;
                                    ship1.powerCharge -= ship1.offenseCost2;
                                    usePowerCount = 10;
                                }
                                if (ship1.offenseType2 == 3)
                                {
                                    ship1.overdriveCount = ship1.offenseLevel2;
                                    ship1.powerCharge -= ship1.offenseCost2;
                                }
                                if (ship1.offenseType2 == 4)
                                {
                                    // The same reaper burst as the first slot, using t and i as
                                    // the two axis speeds.
                                    for (p = 0; p < 50; p++)
                                    {
                                        blitCount++;
                                        if (blitCount > 299)
                                            blitCount = 0;
                                        t = random.Next(16) + 1;
                                        i = random.Next(16) + 1;
                                        if (t + i < 13)
                                            i += 7;

                                        if (random.Next(2) == 0)
                                            t = -t;
                                        if (random.Next(2) == 0)
                                            i = -i;


                                        usePowerCount = 10;
                                        makeReaperBullet(ship1.position.X + ship1.sprite.Width / 2, ship1.position.Y + ship1.sprite.Height + 10, new Vector2(t, i), reaperSpecial[0].sprite, ship1.offenseLevel2, 0);
                                    }
                                    ship1.powerCharge -= ship1.offenseCost2;
                                }
                                if (ship1.offenseType2 == 5)
                                {
                                    makePlayerBullet(0, 720, new Vector2(0, -10), deltawave, ship1.offenseLevel2, 2);

                                    ship1.powerCharge -= ship1.offenseCost2;
                                    usePowerCount = 72;
                                }
                            }




                            // Defense slot on B. It pays defenseCost and plays sound 5.
                            if (nowGPState.Buttons.B == ButtonState.Pressed && ship1.powerCharge >= ship1.defenseCost && powCoolDown < 1)
                            {
                                powCoolDown = 30;

                                SFPlayer(5);
                                if (ship1.defenseType == 1)
                                {
                                    // Shield: updateShield counts shieldCount up from 0 and turns
                                    // the shield off once it passes defenseLevel × 50. Level 3
                                    // gives a duration of 150, so 151 updateShield calls check
                                    // bullets.
                                    shieldActive = true;
                                    ship1.powerCharge -= ship1.defenseCost;
                                    shieldCount = 0;
                                    shieldDuration = ship1.defenseLevel * 50;
                                }
                                if (ship1.defenseType == 2)
                                {
                                    // Heal by defenseLevel, clamped to maxHealth. For example,
                                    // health 90, max 100 and level 20 gives 110, which is cut to
                                    // 100.
                                    ship1.health += ship1.defenseLevel;
                                    ship1.powerCharge -= ship1.defenseCost;
                                    if (ship1.health > ship1.maxHealth)
                                        ship1.health = ship1.maxHealth;
                                }
                                if (ship1.defenseType == 3)
                                {
                                    // Every live enemy bullet is killed and replaced by an upward
                                    // player shot at the same spot with damage defenseLevel.
                                    // Conversions stop adding shots once pBullets has no dead
                                    // slot, because makePlayerBullet then does nothing.
                                    foreach (BadBullet bb1 in enemyBullets)
                                    {
                                        if (bb1.alive == true)
                                        {
                                            bb1.alive = false;
                                            makePlayerBullet(bb1.position.X, bb1.position.Y, new Vector2(0, -15), enBulNormal, ship1.defenseLevel, 0);
                                        }

                                    }
                                    ship1.powerCharge -= ship1.defenseCost;
                                }
                                if (ship1.defenseType == 4)
                                {
                                    ship1.powerCharge -= ship1.defenseCost;
                                    ghostPos = ship1.position;
                                    // The ghost lasts 150 + 30 * defenseLevel frames. The
                                    // position is captured now and does not follow the ship.
                                    ghostCount = 150 + 30 * ship1.defenseLevel;
                                }
                            }

                            // Second defense slot. It works like B but reads defenseType2,
                            // defenseLevel2 and defenseCost2.
                            if (nowGPState.Buttons.RightShoulder == ButtonState.Pressed && ship1.powerCharge >= ship1.defenseCost2 && powCoolDown < 1)
                            {
                                powCoolDown = 30;

                                SFPlayer(5);
                                if (ship1.defenseType2 == 1)
                                {
                                    shieldActive = true;
                                    ship1.powerCharge -= ship1.defenseCost2;
                                    shieldCount = 0;
                                    shieldDuration = ship1.defenseLevel2 * 50;
                                }
                                if (ship1.defenseType2 == 2)
                                {
                                    ship1.health += ship1.defenseLevel2;
                                    ship1.powerCharge -= ship1.defenseCost2;
                                    if (ship1.health > ship1.maxHealth)
                                        ship1.health = ship1.maxHealth;
                                }
                                if (ship1.defenseType2 == 3)
                                {
                                    foreach (BadBullet bb1 in enemyBullets)
                                    {
                                        if (bb1.alive == true)
                                        {
                                            bb1.alive = false;
                                            // Unlike the B version, which uses enBulNormal, each
                                            // reflected shot keeps the enemy bullet's own sprite.
                                            makePlayerBullet(bb1.position.X, bb1.position.Y, new Vector2(0, -15), bb1.sprite, ship1.defenseLevel2, 0);
                                        }

                                    }
                                    ship1.powerCharge -= ship1.defenseCost2;
                                }
                                if (ship1.defenseType2 == 4)
                                {
                                    ship1.powerCharge -= ship1.defenseCost2;
                                    ghostPos = ship1.position;
                                    // For example, defenseLevel2 of 2 gives a ghost that lasts 150
                                    // + 60 = 210 frames.
                                    ghostCount = 150+30*ship1.defenseLevel2;
                                }
                            }

                            if (nowGPState.Buttons.Start == ButtonState.Pressed)
                            {
                                // Pause only when Start was up on the previous read, so holding
                                // Start does not pause again straight after leaving the pause
                                // state.
                                if (lastGPState.Buttons.Start == ButtonState.Released)
                                {
                                    numberOfOptions = 3;
                                    selectedOption = 1;
                                    gameState = GS_PAUSED;
                                }
                            }

                            // pRumble1 counts frames of full vibration on both motors. Once it
                            // reaches 0, vibration is set to zero on every alive frame.
                            if (pRumble1 > 0)
                            {
                                pRumble1--;
                                GamePad.SetVibration(up1, 1.0f, 1.0f);
                            }
 
                            else
                                GamePad.SetVibration(up1, 0, 0);
            }
        }
        
        /// <summary>
        /// While bombCount is above zero, each call uses up one bomb frame and damages every live
        /// enemy in baddy. Enemies that meet the kill test are destroyed and burst into 30 blood
        /// particles from the shared blitCount ring.
        /// </summary>
        public void updateSmartBomb()
        {
            if (bombCount > 0)
            {
                bombCount--;
                int k, i, n;
                foreach (enemy enemy1 in baddy)
                {

                    if (enemy1.alive == true)
                    {
                        if (ship1.offenseType == 2)
                            enemy1.health -= ship1.offenseLevel / 10;
                        if (ship1.offenseType2 == 2)
                            enemy1.health -= ship1.offenseLevel2 / 10;
                        // An enemy dies when health drops below 1 and its attackType is below 79.
                        // On stage 16, every live enemy is destroyed on each bomb frame whatever
                        // its health.
                        if ((enemy1.health < 1 && enemy1.attackType < 79) || currentStage == 16)
                        {
                            enemy1.Destroy();
                            // 30 particles are spawned per kill. They reuse the same
                            // wrapping blitCount ring, so blood must also hold at least 300
                            // entries.
                            for (k = 0; k < 30; k++)
                            {
                                blitCount++;
                                if (blitCount > 299)
                                    blitCount = 0;
                                // Particle speeds are 6..16 on each axis with a random sign. They
                                // spawn at the enemy's horizontal centre, 10 px below its bottom
                                // edge.
                                n = random.Next(11) + 6;
                                i = random.Next(11) + 6;
                                if (random.Next(2) == 0)
                                    n = -n;
                                if (random.Next(2) == 0)
                                    i = -i;
                                // bloodType 0 gives red and 1 gives white. Other values still
                                // advance blitCount but generate nothing.
                                if (enemy1.bloodType == 0)
                                    blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10), n, i, Color.Red);
                                if (enemy1.bloodType == 1)
                                    blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10), n, i, Color.White);
                            }
                        }

                    }

                }

            }
        }

        /// <summary>
        /// Scans pBullets for the first dead entry and revives it with the given position,
        /// velocity, sprite, damage and specialEffect. If every entry is alive, the shot is dropped
        /// without notice.
        /// </summary>
        public void makePlayerBullet(float posX, float posY, Vector2 vel, Texture2D spr, int dam, int specialBullet)
        {
            foreach (PlayerBullet pb in pBullets)
            {
                if (pb.alive == false)
                {
                    pb.alive = true;
                    pb.position.X = posX;
                    pb.position.Y = posY;
                    pb.velocity = vel;
                    pb.damage = dam;
                    pb.specialEffect = specialBullet;
                    pb.sprite = spr;
                    // The break stops after one slot, so each call fills at most one bullet.
                    break;
                }
            }
        }
        
        /// <summary>
        /// Writes straight into reaperSpecial[blitCount] without checking whether that slot is
        /// alive. Callers advance and wrap blitCount first, keeping the index in 0..299.
        /// </summary>
        public void makeReaperBullet(float posX, float posY, Vector2 vel, Texture2D spr, int dam, int specialBullet)
        {
            reaperSpecial[blitCount].alive = true;
            reaperSpecial[blitCount].position.X = posX;
            reaperSpecial[blitCount].position.Y = posY;
            reaperSpecial[blitCount].velocity = vel;
            reaperSpecial[blitCount].damage = dam;
            reaperSpecial[blitCount].specialEffect = specialBullet;
            reaperSpecial[blitCount].sprite = spr;
        }

        /// <summary>
        /// Advances every live bullet in the normal pool and in the reaper ring. Both hold
        /// PlayerBullet objects and update the same way.
        /// </summary>
        public void updatePlayerBullets()
        {
            foreach (PlayerBullet pb in pBullets)
            {
                if (pb.alive == true)
                    pb.Update();
            }
            foreach (PlayerBullet pb in reaperSpecial)
            {
                if (pb.alive == true)
                    pb.Update();
            }
        }

        /// <summary>
        /// Animates an active shield and tests it against enemy bullets. It also ends the shield
        /// once shieldCount passes shieldDuration.
        /// </summary>
        public void updateShield()
        {
            if (shieldActive)
            {
                shieldanim++;
                // shieldanim counts 0..5, so the frame advances every 6 calls and cycles 1, 2, 3.
                // After 3 it returns to 1, never 0.
                if (shieldanim > 5)
                {
                    shieldanim = 0;
                    shieldframe++;
                    if (shieldframe > 3)
                        shieldframe = 1;

                }
                
                // The count is compared after the increment. The call that switches the shield off
                // still runs the bullet check below.
                shieldCount++;
                if (shieldCount > shieldDuration)
                    shieldActive = false;
                // A 90 × 90 box whose corner is 20 px left of and above the ship position. Every
                // live enemy bullet is tested against it.
                Rectangle shieldRec = new Rectangle((int)ship1.position.X - 20, (int)ship1.position.Y - 20, 90, 90);
                foreach (BadBullet bb in enemyBullets)
                {
                    if (bb.alive == true)
                    {
                        bb.CheckHitShield(shieldRec);
                    }
                }
            }
        }
    }
}
