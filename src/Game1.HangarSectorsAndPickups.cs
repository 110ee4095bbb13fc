/*
 * Reads gamepad input for the hangar menus each frame, and also spawns enemy bullets and collects
 * power-ups. The loadout menu (GS_WEAPONSELECT) leads to the sector list (GS_TIERSELECT), then to
 * the level list (GS_LEVELSELECT), and finally to GS_LEVELLOADING. B steps back along that chain,
 * and B on the loadout menu goes to GS_TITLESCREEN. All three menu methods share gameState,
 * subScreen, selectedOption and numberOfOptions, and each transition writes all of them so the
 * next screen starts with a fitting cursor and option count. A press counts only on the frame
 * nowGPState shows the button down while lastGPState shows it up. Enemy bullets come from a reused
 * pool, and power-ups change ship1's health, power or salvage on contact.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
 
 
namespace ETMD_NEW
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Takes the first dead bullet in enemyBullets and revives it with these values. If every
        /// bullet is alive, the shot is dropped without notice. The flag bulletMade stops the loop
        /// from reviving more than one bullet per call.
        /// </summary>
        public void updateMakeBadBullet(Vector2 pos, Vector2 vel,
        Texture2D sprite, int damage)
        {
            bool bulletMade = false;
            // The foreach has no break, so every element is still visited after a revival; the
            // cost grows with the pool size, not with where the free slot sits.
            foreach (BadBullet e in enemyBullets)
            {
                if (!e.alive && !bulletMade)
                {
                    e.alive = true;
                    // Cleared before the damage check so that a recycled bullet never keeps
                    // unstoppable from its previous use.
                    e.unstoppable = false;
                    // A damage of 1 is a special request: it is replaced by a value scaled by
                    // skillLevel, and the bullet becomes unstoppable. With skillLevel 3 the bullet
                    // deals 15. Any other damage is stored as given.
                    if (damage == 1)
                    {
                        damage = 5 * skillLevel;
                        e.unstoppable = true;
                    }
                    e.position = pos;
                    e.velocity = vel;
                    e.sprite = sprite;
                    e.damage = damage;
                    // Stamps the bullet with the value firespec holds at the moment it is fired.
                    e.bossSpecial = firespec;
                    // SFPlayer(3) runs only when the spawn point is strictly inside 0 to 1280
                    // across and 0 to 720 down. A bullet spawned on an edge or outside that area
                    // makes no sound, but it is revived either way.
                    if (e.position.Y > 0 && e.position.X > 0 &&
                    e.position.Y < 720 && e.position.X < 1280)
                    {
                        SFPlayer(3);
                    }
                    bulletMade = true;
                }
            }
        }
 
        /// <summary>
        /// Handles the sector list, whose five entries map to subScreen 1 to 5 of the level list.
        /// Entry 1 opens without a check. Entries 2 to 5 open only if ship1's matching unlock array
        /// is true at index skillLevel; otherwise the press is ignored and the cursor stays put.
        /// </summary>
        public void updateTierSelScreen()
        {
 
            if (nowGPState.Buttons.A == ButtonState.Pressed)
            {
                if (lastGPState.Buttons.A == ButtonState.Released)
                {
                    // Each accepted entry opens the level list with 4 entries and the cursor reset
                    // to 1, and subScreen carries the chosen sector into updateLevelSelScreen.
                    // Resetting selectedOption to 1 cannot set off a later block in this chain,
                    // because the option-1 check comes before all the others.
                    if (selectedOption == 1)
                    {
                        gameState = GS_LEVELSELECT;
                        subScreen = 1;
                        numberOfOptions = 4;
                        selectedOption = 1;
                    }
                    if (selectedOption == 2 && ship1.unlockSector2[skillLevel])
                    {
                        gameState = GS_LEVELSELECT;
                        subScreen = 2;
                        numberOfOptions = 4;
                        selectedOption = 1;
                    }
                    if (selectedOption == 3 && ship1.unlockSector3[skillLevel])
                    {
                        gameState = GS_LEVELSELECT;
                        subScreen = 3;
                        numberOfOptions = 4;
                        selectedOption = 1;
                    }
                    if (selectedOption == 4 && ship1.unlockSector4[skillLevel])
                    {
                        gameState = GS_LEVELSELECT;
                        subScreen = 4;
                        numberOfOptions = 4;
                        selectedOption = 1;
                    }
                    if (selectedOption == 5 && ship1.unlockSector5[skillLevel])
                    {
                        gameState = GS_LEVELSELECT;
                        subScreen = 5;
                        numberOfOptions = 4;
                        selectedOption = 1;
                    }
                }
            }
 
            // B returns to the top level of the loadout menu (subScreen 1, six entries) with the
            // cursor on entry 1.
            if (nowGPState.Buttons.B == ButtonState.Pressed)
            {
                if (lastGPState.Buttons.B == ButtonState.Released)
                {
                    subScreen = 1;
                    selectedOption = 1;
                    numberOfOptions = 6;
                    gameState = GS_WEAPONSELECT;
                }
            }
        }
 
        /// <summary>
        /// Turns the cursor position on the level list into a global level number and starts
        /// loading that level.
        /// </summary>
        public void updateLevelSelScreen()
        {
            if (nowGPState.Buttons.A == ButtonState.Pressed)
            {
                if (lastGPState.Buttons.A == ButtonState.Released)
                {
                    // In trial mode only the first and third level of each sector can be started;
                    // any other choice ignores A.
                    if (trialModeOn == false ||
                    selectedOption == 1 ||
                    selectedOption == 3)
                    {
                        // Each sector holds four levels, so level = (subScreen - 1) * 4 +
                        // selectedOption. Sector 3, entry 2 gives 2 * 4 + 2 = 10; sector 1 covers
                        // levels 1 to 4 and sector 5 covers 17 to 20.
                        levelNumber = (subScreen - 1) * 4;
                        levelNumber += selectedOption;
                        gameState = GS_LEVELLOADING;
                    }
                }
            }
 
            if (nowGPState.Buttons.B == ButtonState.Pressed)
            {
                if (lastGPState.Buttons.B == ButtonState.Released)
                {
                    // B goes back to the sector list with five entries. subScreen keeps the last
                    // sector, but the cursor starts at 1.
                    selectedOption = 1;
                    numberOfOptions = 5;
                    gameState = GS_TIERSELECT;
                }
            }
        }
 
        /// <summary>
        /// Each A or B action below fires only on the frame the button goes from released to
        /// pressed, so holding a button acts once. The flag handled is set whenever a press moves
        /// subScreen on, so later blocks in the same call skip that press instead of handling it
        /// again on the new subScreen.
        /// </summary>
        public void updateWepSelScreen()
        {
            bool handled = false;
 
            // subScreen 1 is the top loadout menu. Entries 1 to 5 open the speed list (2), the
            // main weapon list (3), the offense and defense slots (11 to 14), the stat purchase
            // screen (5) and the sidearm list (6); entry 6 applies the loadout.
            if (subScreen == 1)
            {
 
                // While canISave is set and autoSaved is not, STOsaveGame is attempted on every
                // frame spent here; this method never sets autoSaved itself. Any exception from
                // the save is caught and discarded, so a failed save does not stop the menu input
                // below.
                if(canISave && !autoSaved)
                {
                    try
                    {
                        STOsaveGame();
                    }
 
                    catch
                    {
                    }
                }
 
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        // Each entry copies the current choice into selectedOption, so the
                        // sub-list opens with the cursor on what is already equipped. It also sets
                        // handled, so the sub-list block further down does not treat this same
                        // press as a pick.
                        if (selectedOption == 1 && handled == false)
                        {
                            subScreen = 2;
                            selectedOption = ship1.speed;
                            numberOfOptions = ship1.maxSpeed;
                            handled = true;
                        }
                        if (selectedOption == 2 && handled == false)
                        {
                            subScreen = 3;
                            selectedOption = ship1.chosenWeapon;
                            numberOfOptions = 18;
                            handled = true;
                        }
                        // The offense and defense lists have one extra first entry before the
                        // table, so the cursor is chosenOff + 1 and the count is numTypesOff + 1.
                        // Entry 1 corresponds to table index 0.
                        if (selectedOption == 3 && handled == false)
                        {
                            subScreen = 11;
                            selectedOption = ship1.chosenOff + 1;
                            numberOfOptions = ship1.numTypesOff + 1;
                            handled = true;
                        }
                        // The stat purchase screen has three entries and always opens at entry 1
                        // rather than at a stored choice.
                        if (selectedOption == 4 && handled == false)
                        {
                            subScreen = 5;
                            selectedOption = 1;
                            numberOfOptions = 3;
                            handled = true;
                        }
                        if (selectedOption == 5 && handled == false)
                        {
                            subScreen = 6;
                            selectedOption = ship1.chosenSid;
                            numberOfOptions = ship1.numTypesSid;
                            handled = true;
                        }
                        // Confirm: copies the stats of every chosen slot out of ship1's z tables
                        // into the live fields, reloads sprites, rebuilds the player bullet pool
                        // and moves on to the sector list. The sub-lists only store indices, and
                        // this step turns those indices into the stat fields.
                        if (selectedOption == 6 && handled == false)
                        {
                            numberOfOptions = 5;
                            selectedOption = 1;
                            ship1.offenseCost = ship1.zOffenseRate[ship1.chosenOff];
                            ship1.offenseLevel = ship1.zOffenseLevel[ship1.chosenOff];
                            ship1.offenseType = ship1.zOffenseType[ship1.chosenOff];
                            ship1.offenseCost2 = ship1.zOffenseRate[ship1.chosenOff2];
                            ship1.offenseLevel2 = ship1.zOffenseLevel[ship1.chosenOff2];
                            ship1.offenseType2 = ship1.zOffenseType[ship1.chosenOff2];
                            ship1.defenseCost = ship1.zDefenseRate[ship1.chosenDef];
                            ship1.defenseLevel = ship1.zDefenseLevel[ship1.chosenDef];
                            ship1.defenseType = ship1.zDefenseType[ship1.chosenDef];
                            ship1.defenseCost2 = ship1.zDefenseRate[ship1.chosenDef2];
                            ship1.defenseLevel2 = ship1.zDefenseLevel[ship1.chosenDef2];
                            ship1.defenseType2 = ship1.zDefenseType[ship1.chosenDef2];
                            ship1.wepFireRate = ship1.zWeaponFireRate[ship1.chosenWeapon];
                            ship1.wepDamage = ship1.zWeaponDamage[ship1.chosenWeapon];
                            ship1.wepType = ship1.zWeaponFireType[ship1.chosenWeapon];
                            ship1.sideDam = ship1.zSideDam[ship1.chosenSid];
                            ship1.sideRate = ship1.zSideRate[ship1.chosenSid];
                            ship1.sideType = ship1.zSideType[ship1.chosenSid];
                            // The sidearm bullet defaults to pbullet0 and is replaced for sideType
                            // 3, 6 and 7; every other type keeps the default.
                            ship1.sidearmBulletSprite = Content.Load<Texture2D>("Sprites" +
                            "\\pbullet0");
                            ship1.sidearmSprite = Content.Load<Texture2D>("Sprites" +
                            "\\sidearm");
                            if (ship1.sideType == 3)
                            {
                                ship1.sidearmBulletSprite =
                                Content.Load<Texture2D>("Sprites" +
                                "\\pbullet2");
                            }
                            if (ship1.sideType == 6)
                            {
                                ship1.sidearmBulletSprite =
                                Content.Load<Texture2D>("Sprites" +
                                "\\reaper");
                            }
                            if (ship1.sideType == 7)
                            {
                                ship1.sidearmBulletSprite =
                                Content.Load<Texture2D>("Sprites" +
                                "\\spectre");
                            }
                            // Each pool block replaces all 50 PlayerBullet objects with fresh dead
                            // ones and records their sprite as normalBullet. The blocks run in
                            // order and later ones win: type 1 uses pbullet1, type 2 uses
                            // pbullet0, and types above 2 use pbullet1 unless overridden below. A
                            // wepType below 1 leaves the pool untouched.
                            if (ship1.wepType == 1)
                            {
                                for (int i = 0; i < 50; i++)
                                {
                                    pBullets[i] = new PlayerBullet();
                                    pBullets[i].alive = false;
                                    pBullets[i].sprite =
                                    Content.Load<Texture2D>("Sprites//pbullet1");
                                }
                                ship1.normalBullet = pBullets[0].sprite;
                            }
                            if (ship1.wepType == 2)
                            {
                                for (int i = 0; i < 50; i++)
                                {
                                    pBullets[i] = new PlayerBullet();
                                    pBullets[i].alive = false;
                                    pBullets[i].sprite =
                                    Content.Load<Texture2D>("Sprites//pbullet0");
                                }
                                ship1.normalBullet = pBullets[0].sprite;
                            }
                            if (ship1.wepType > 2)
                            {
                                for (int i = 0; i < 50; i++)
                                {
                                    pBullets[i] = new PlayerBullet();
                                    pBullets[i].alive = false;
                                    pBullets[i].sprite =
                                    Content.Load<Texture2D>("Sprites//pbullet1");
                                }
                                ship1.normalBullet = pBullets[0].sprite;
                            }
                            // For these five types only normalBullet switches to pbullet2; the
                            // pool built just above keeps its pbullet1 sprites.
                            if (ship1.wepType == 7 || ship1.wepType == 4 ||
                            ship1.wepType == 3 || ship1.wepType == 12 || ship1.wepType ==
                            11)
                            {
                                ship1.normalBullet = Content.Load<Texture2D>("Sprites//" +
                                "pbullet2");
                            }
                            // Types 8 and 9 build the pool a second time, replacing the pbullet1
                            // pool made by the above-2 block with spectre or reaper sprites.
                            if (ship1.wepType == 8)
                            {
                                for (int i = 0; i < 50; i++)
                                {
                                    pBullets[i] = new PlayerBullet();
                                    pBullets[i].alive = false;
                                    pBullets[i].sprite =
                                    Content.Load<Texture2D>("Sprites//spectre");
                                }
                                ship1.normalBullet = pBullets[0].sprite;
                            }
                            if (ship1.wepType == 9)
                            {
                                for (int i = 0; i < 50; i++)
                                {
                                    pBullets[i] = new PlayerBullet();
                                    pBullets[i].alive = false;
                                    pBullets[i].sprite =
                                    Content.Load<Texture2D>("Sprites//reaper");
                                }
                                ship1.normalBullet = pBullets[0].sprite;
                            }
                            // Leaves the loadout menu for the sector list, using the cursor of 1
                            // and the five entries set at the top of this block.
                            gameState = GS_TIERSELECT;
                        }
                    }
                }
 
                // B here leaves for the title screen with subScreen 7 and the cursor on the
                // current skillLevel. This press does not set handled, but no block below handles
                // subScreen 7.
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        subScreen = 7;
                        selectedOption = skillLevel;
                        numberOfOptions = 5;
                        gameState = GS_TITLESCREEN;
                    }
                }
            }
 
            // Speed list. B backs out without a change. A stores the cursor position as
            // ship1.speed, out of maxSpeed entries, and resets boostSpeed to 4 on every confirm.
            // Both return to the top menu on entry 1.
            if ((subScreen == 2) && handled == false)
            {
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        selectedOption = 1;
                        numberOfOptions = 6;
                        subScreen = 1;
                    }
                }
 
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        ship1.speed = selectedOption;
                        ship1.boostSpeed = 4;
                        selectedOption = 1;
                        numberOfOptions = 6;
                        subScreen = 1;
                    }
                }
            }
 
            // Weapon list. Both backing out and picking return to the top menu with the cursor on
            // entry 2, the weapon entry.
            if ((subScreen == 3) && (handled == false))
            {
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        selectedOption = 2;
                        numberOfOptions = 6;
                        subScreen = 1;
                    }
                }
 
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        // The cursor position is used directly as the table index. A weapon whose
                        // damage entry is 0 or less cannot be picked; A then does nothing and the
                        // list stays open.
                        if (ship1.zWeaponDamage[selectedOption] > 0)
                        {
                            ship1.chosenWeapon = selectedOption;
                            selectedOption = 2;
                            numberOfOptions = 6;
                            subScreen = 1;
                        }
                    }
                }
 
            }
 
            // Stat purchase screen. It stays open after each purchase, so several purchases can be
            // made in a row, one per press.
            if ((subScreen == 5) && (handled == false))
            {
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        selectedOption = 4;
                        numberOfOptions = 6;
                        subScreen = 1;
                    }
                }
 
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        // Each price grows with the stat it raises. Health costs (maxHealth + 10)
                        // * 2, so at 100 it costs 220 salvage and rises to 110. Power capacity
                        // costs (powerMax + 10) * 3, so at 50 it costs 180. Power gain costs (2 *
                        // powerGain + 1) * 1000, so at 2 it costs 5000. Without enough salvage the
                        // press is ignored.
                        if (selectedOption == 1 && ship1.salvage >= (ship1.maxHealth + 10) * 2)
                        {
                            ship1.salvage -= (ship1.maxHealth + 10) * 2;
                            ship1.maxHealth += 10;
                        }
                        if (selectedOption == 2 && ship1.salvage >= (ship1.powerMax + 10) * 3)
                        {
                            ship1.salvage -= (ship1.powerMax + 10) * 3;
                            ship1.powerMax += 10;
                        }
                        if (selectedOption == 3 && ship1.salvage >= (ship1.powerGain + ship1.powerGain + 1) * 1000)
                        {
                            ship1.salvage -= (ship1.powerGain + ship1.powerGain + 1) * 1000;
                            ship1.powerGain++;
                        }
                    }
                }
            }
 
            // Sidearm list, working like the weapon list: entries whose zSideDam is 0 or less are
            // refused, and leaving puts the cursor on entry 5.
            if ((subScreen == 6) && (handled == false))
            {
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        selectedOption = 5;
                        numberOfOptions = 6;
                        subScreen = 1;
                    }
                }
 
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        if (ship1.zSideDam[selectedOption] > 0)
                        {
                            ship1.chosenSid = selectedOption;
                            selectedOption = 5;
                            numberOfOptions = 6;
                            subScreen = 1;
                        }
                    }
                }
 
            }
 
            // Steps 11 to 14 pick two offense slots and then two defense slots in sequence. Entry
            // 1 (table index 0) is accepted without a check; any other entry needs a level above 0
            // in its table. B at any step returns to the top menu on entry 3 and keeps the slots
            // already confirmed earlier in the sequence.
            if ((subScreen == 11) && (handled == false))
            {
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        selectedOption = 3;
                        numberOfOptions = 6;
                        subScreen = 1;
                    }
                }
 
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        if (ship1.zOffenseLevel[selectedOption - 1] > 0
                        || selectedOption == 1)
                        {
                            // handled is set because the block for subScreen 12 runs next in this
                            // same call and would otherwise take this press as its own pick. The
                            // same holds for the steps from 12 to 13 and from 13 to 14.
                            ship1.chosenOff = selectedOption - 1;
                            subScreen = 12;
                            handled = true;
                            selectedOption = ship1.chosenOff2 + 1;
                            numberOfOptions = ship1.numTypesOff + 1;
                        }
                    }
                }
            }
 
            if ((subScreen == 12) && (handled == false))
            {
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        selectedOption = 3;
                        numberOfOptions = 6;
                        subScreen = 1;
                    }
                }
 
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        if (ship1.zOffenseLevel[selectedOption - 1] > 0
                        || selectedOption == 1)
                        {
                            ship1.chosenOff2 = selectedOption - 1;
                            subScreen = 13;
                            handled = true;
                            selectedOption = ship1.chosenDef + 1;
                            numberOfOptions = ship1.numTypesDef + 1;
                        }
                    }
                }
            }
 
            if ((subScreen == 13) && (handled == false))
            {
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        selectedOption = 3;
                        numberOfOptions = 6;
                        subScreen = 1;
                    }
                }
 
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        if (ship1.zDefenseLevel[selectedOption - 1] > 0
                        || selectedOption == 1)
                        {
                            ship1.chosenDef = selectedOption - 1;
                            subScreen = 14;
                            handled = true;
                            selectedOption = ship1.chosenDef2 + 1;
                            numberOfOptions = ship1.numTypesDef + 1;
                        }
                    }
                }
            }
 
            if ((subScreen == 14) && (handled == false))
            {
 
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        selectedOption = 3;
                        numberOfOptions = 6;
                        subScreen = 1;
                    }
                }
 
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        if (ship1.zDefenseLevel[selectedOption - 1] > 0
                        || selectedOption == 1)
                        {
                            // The last step goes back to subScreen 1 without setting handled. That
                            // block has already run in this call, so the press cannot be reused.
                            ship1.chosenDef2 = selectedOption - 1;
                            selectedOption = 3;
                            numberOfOptions = 6;
                            subScreen = 1;
                        }
                    }
                }
            }
        }
 
        /// <summary>
        /// Moves every live power-up and checks it against the ship, consuming it on the frame of
        /// contact. update runs before the overlap test, so the test uses the moved position.
        /// </summary>
        public void updatePowerUps()
        {
            foreach (PowerUp powerUp in pow)
            {
                if (powerUp.alive == true)
                {
                    powerUp.update();
                    if (ship1.getHitRectangle().Intersects(powerUp.getHitRectangle()))
                    {
                        SFPlayer(6);
                        powerUp.alive = false;
 
                        // Type 1 restores a tenth of maxHealth by integer division, capped at
                        // maxHealth; with maxHealth 95 it adds 9.
                        if (powerUp.type == 1)
                        {
                            ship1.health += ship1.maxHealth / 10;
                            if (ship1.health > ship1.maxHealth) { ship1.health =
                            ship1.maxHealth; }
                        }
 
                        // Type 2 adds 20 power charge, capped at powerMax.
                        if (powerUp.type == 2)
                        {
                            ship1.powerCharge += 20;
                            if (ship1.powerCharge > ship1.powerMax) {
                            ship1.powerCharge = ship1.powerMax; }
                        }
 
                        // Type 3 adds 10 salvage with no cap; salvage is what the stat purchase
                        // screen spends. A power-up of any other type is consumed with no effect.
                        if (powerUp.type == 3)
                        {
                            ship1.salvage += 10;
                        }
                    }
                }
            }
        }
    }
}
