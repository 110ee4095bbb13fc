/*
 * Draws the menu layer for every non-gameplay screen: the option-button sprites with a blinking
 * highlight on the selected one, then the labels, explanations and ship stats that sit on top of
 * them. Shared Game1 fields drive it all. gameState and subScreen pick the menu, numberOfOptions
 * sets how many buttons appear, selectedOption (counted from 1) picks the highlighted button, and
 * ship1 supplies names, levels and unlock flags. The method runs in two passes: buttons first,
 * guarded by a local flag so at most one button layout is drawn, then text blocks, each gated by
 * its own state test. Button rows and their text share a 36-pixel spacing, with text 3 pixels
 * lower, so any new option has to keep both in step.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using System.IO.IsolatedStorage;
using EasyStorage;
namespace ETMD_NEW
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Each call advances the shared blink counter opflash, so the blink rate follows how often
        /// this method is called. Like any SpriteBatch.Draw or DrawString call, these draws need
        /// the caller to have already called spriteBatch.Begin. The method returns nothing. Apart
        /// from opflash, the only shared field it writes is zEngineName, on the engine prize
        /// screen. For an unrecognised gameState and subScreen pair it can still draw the single
        /// fallback button, but no text.
        /// </summary>
        public void drawOptionButtons()
        {

            // opflash runs from 1 to 10 and wraps. After 10 the next call makes it 11, and the
            // reset below sets it back to 1. Every highlight test checks opflash > 5, so the
            // selected button is red for five calls (values 1 to 5) and white for the next five (6
            // to 10): a blink with a period of ten calls.
            opflash++;

            if (opflash > 10)
            {
                opflash = 1;
            }

            // Scratch value reused for every module or sidearm level shown below. Each use assigns
            // it from GetModLevel just before it is printed, so the starting 0 never reaches the
            // screen.
            int modLevel = 0;

            // Title sub-screens above 10 (the save-device prompts 11 and 12 among them) get the
            // wepSelBack backdrop. It is drawn before any button or text in this method so that
            // those are issued after it.
            if (gameState == GS_TITLESCREEN && subScreen > 10)
            {
                spriteBatch.Draw(wepSelBack.sprite, new Vector2(0, 0), Color.White);
            }

            // Set to true by whichever button layout draws first. Every later layout checks it, so
            // at most one button set is drawn per call. If it is still false after all layouts,
            // the single fallback button below is drawn instead.
            bool OptionButtonsDrawn = false;

            // The instructions screen (title sub-screen 21) shows pages of text with no option
            // buttons. Marking the buttons as already drawn here makes every layout below skip it,
            // and the fallback is skipped too because it needs subScreen < 21.
            if ((gameState == GS_TITLESCREEN) && (subScreen == 21))
            {
                OptionButtonsDrawn = true;
            }

            // For most menus - only created if OptionButtonsDrawn is still false

            if (numberOfOptions <= 6)
            {

                // In the weapon-select state this first test lets through only sub-screens 0, 1
                // and 4 or higher. Sub-screens 2 (engine speed) and 3 (weapon list) are kept out.
                // Every other gameState passes straight through.
                if ((gameState != GS_WEAPONSELECT) || (subScreen >= 4) || (subScreen <= 1))
                {
                    // Second weapon-select filter: sub-screens above 5 (sidearm list 6 and module
                    // pickers 11 to 14) use their own layouts further down. Combined with the test
                    // above, the standard column is drawn in weapon select only for sub-screens 0,
                    // 1, 4 and 5.
                    if ((gameState != GS_WEAPONSELECT) || (subScreen <= 5))
                    {

                        // On the title screen this is false unless subScreen is 21. So for title
                        // menus with six or fewer options the buttons come from this block, and
                        // the title-only block below has nothing left to do.
                        if (OptionButtonsDrawn == false)
                        {
                            OptionButtonsDrawn = true;

                            // One button per option in a single column at x 390. Rows start at y
                            // 400 and step 36 pixels: with numberOfOptions 3 they sit at 400, 436
                            // and 472. The labels are drawn at 403, 439 and 475, 250 pixels to the
                            // right of the button's left edge at x 640.
                            for (int i = 0; i < numberOfOptions; i++)
                            {
                                // selectedOption counts from 1 and i from 0, hence i + 1. Example:
                                // selectedOption 2 and opflash 3 make row i = 1 red. When opflash
                                // reaches 6 that row turns white like the others until opflash
                                // wraps back to 1. A selectedOption outside 1..numberOfOptions
                                // leaves every row white.
                                if ((selectedOption != i + 1) || (opflash > 5))
                                {
                                    spriteBatch.Draw(optionButton.sprite, new Vector2(390, 400 + (i * 36)), Color.White);
                                }
                                else
                                {
                                    spriteBatch.Draw(optionButton.sprite, new Vector2(390, 400 + (i * 36)), Color.Red);
                                }
                            }
                        }
                    }
                }
            }

            // Title-screen layout, identical to the standard column. For six or fewer options the
            // block above has already set the flag, so in practice this draws only when a title
            // menu has more than six options. Sub-screen 21 is excluded both here and by the flag.
            if ((gameState == GS_TITLESCREEN) && (subScreen != 21))
            {

                if (OptionButtonsDrawn == false)
                {
                    OptionButtonsDrawn = true;

                    for (int i = 0; i < numberOfOptions; i++)
                    {
                        if ((selectedOption != i + 1) || (opflash > 5))
                        {
                            spriteBatch.Draw(optionButton.sprite, new Vector2(390, 400 + (i * 36)), Color.White);
                        }
                        else
                        {
                            spriteBatch.Draw(optionButton.sprite, new Vector2(390, 400 + (i * 36)), Color.Red);
                        }
                    }
                }
            }


            // For Equipment/Modules/sidearms when more than 6 are available - i.e. starts from 140

            if (numberOfOptions > 6)
            {
                // Weapon list (weapon-select sub-screen 3) with more than six options uses two
                // columns of buttons starting at y 100. The left column is at x 140 and the right
                // at x 640, with the list text drawn at x 390 and x 890.
                if ((gameState == GS_WEAPONSELECT) && (subScreen == 3))
                {
                    if (OptionButtonsDrawn == false)
                    {
                        OptionButtonsDrawn = true;

                        // The rows are half of numberOfOptions, using integer division. With 18
                        // options there are 9 rows: options 1 to 9 on the left and 10 to 18 on the
                        // right, matching the weapon-name loops that read indexes 1 to 9 and 10 to
                        // 18. With an odd count such as 7 there are 3 rows, and only options 1 to
                        // 6 get a button.
                        for (int i = 0; i < numberOfOptions / 2; i++)
                        {
                            // The left column holds options 1 to numberOfOptions / 2, so its
                            // highlight test matches selectedOption against i + 1. It uses the
                            // same opflash blink as every other menu.
                            if ((selectedOption != i + 1) || (opflash > 5))
                            {
                                spriteBatch.Draw(optionButton.sprite, new Vector2(140, 100 + (i * 36)), Color.White);
                            }
                            else
                            {
                                spriteBatch.Draw(optionButton.sprite, new Vector2(140, 100 + (i * 36)), Color.Red);
                            }

                            // The right column continues the numbering, so row i stands for option
                            // i + 1 + numberOfOptions / 2. With 18 options the top-right button is
                            // option 10 and the bottom-right is 18.
                            if ((selectedOption != i + 1 + (numberOfOptions / 2)) || (opflash > 5))
                            {
                                spriteBatch.Draw(optionButton.sprite, new Vector2(640, 100 + (i * 36)), Color.White);
                            }
                            else
                            {
                                spriteBatch.Draw(optionButton.sprite, new Vector2(640, 100 + (i * 36)), Color.Red);
                            }
                        }
                    }
                }

                // Sidearm list (weapon-select sub-screen 6), same two-column layout as the weapon
                // list. With 12 options there are 6 rows: 1 to 6 on the left and 7 to 12 on the
                // right, matching the sidearm text loops that read zSideDam at indexes 1 to 6 and
                // 7 to 12.
                if ((gameState == GS_WEAPONSELECT) && (subScreen == 6))
                {
                    if (OptionButtonsDrawn == false)
                    {
                        OptionButtonsDrawn = true;

                        for (int i = 0; i < numberOfOptions / 2; i++)
                        {
                            if ((selectedOption != i + 1) || (opflash > 5))
                            {
                                spriteBatch.Draw(optionButton.sprite, new Vector2(140, 100 + (i * 36)), Color.White);
                            }
                            else
                            {
                                spriteBatch.Draw(optionButton.sprite, new Vector2(140, 100 + (i * 36)), Color.Red);
                            }

                            if ((selectedOption != i + 1 + (numberOfOptions / 2)) || (opflash > 5))
                            {
                                spriteBatch.Draw(optionButton.sprite, new Vector2(640, 100 + (i * 36)), Color.White);
                            }
                            else
                            {
                                spriteBatch.Draw(optionButton.sprite, new Vector2(640, 100 + (i * 36)), Color.Red);
                            }
                        }
                    }
                }
            }

            // Module pickers (setup subScreens above 10) use a single column starting at y 100,
            // above the instruction lines from y 500; their list text is drawn 3 pixels lower, at
            // y 103.
            if ((gameState == GS_WEAPONSELECT) && (subScreen > 10))
            {
                // Reached for the module pickers whatever the option count. Both standard-column
                // blocks above skip weapon-select sub-screens above 5, and the two-column blocks
                // only handle 3 and 6, so this flag is still false here.
                if (OptionButtonsDrawn == false)
                {
                    OptionButtonsDrawn = true;

                    // Row i is module index i in the ship1 arrays, and row 0 is the NONE entry.
                    // With 6 options the buttons run from y 100 to y 280 (100 + 5 × 36). That
                    // leaves the description text at y 330 to 405 and the instructions from y 500
                    // clear of them.
                    for (int i = 0; i < numberOfOptions; i++)
                    {
                        if ((selectedOption != i + 1) || (opflash > 5))
                        {
                            spriteBatch.Draw(optionButton.sprite, new Vector2(390, 100 + (i * 36)), Color.White);
                        }
                        else
                        {
                            spriteBatch.Draw(optionButton.sprite, new Vector2(390, 100 + (i * 36)), Color.Red);
                        }
                    }
                }
            }

            // Fallback when no layout drew anything: a single button at the first row position
            // (390, 400) under the first text line at y 403. It is always drawn red, with no
            // blinking. Example: weapon-select sub-screen 2 (engine speed) with six or fewer
            // options is skipped by every layout above, so this one button sits behind the "Speed
            // :" line.
            if ((OptionButtonsDrawn == false) && (subScreen < 21))
            {
                spriteBatch.Draw(optionButton.sprite, new Vector2(390, 400), Color.Red);
            }

            // Pause menu: the buPaused sprite sits at (415, 250) above three options. Their labels
            // at y 403, 439 and 475 match the first three button rows at 400, 436 and 472, so
            // numberOfOptions is expected to be 3 here.
            if (gameState == GS_PAUSED)
            {
                spriteBatch.Draw(buPaused, new Vector2(415, 250), Color.White);
                CentreText("RESUME PLAY", 403, 640);

                // hudType 1 and 2 each have a label. For any other value the second row's button
                // is drawn with no text on it, while the rows above and below keep theirs.
                if (hudType == 1)
                {
                    CentreText("HUD SETTINGS : CONSTANT", 439, 640);
                }

                if (hudType == 2)
                {
                    CentreText("HUD SETTINGS : INCIDENTAL", 439, 640);
                }

                CentreText("ABANDON MISSION", 475, 640);
            }

            // Title-screen text. Each sub-screen writes only its own labels, and several can share
            // a call: the player-name block, for instance, overlaps sub-screens 5, 7, 11 and 12.
            if (gameState == GS_TITLESCREEN)
            {
                if (subScreen == 1)
                {
                    CentreText("PRESS START!", 403, 640);
                }

                // The player label and playerName, set elsewhere on Game1, are shown in the left
                // margin (x 128) for title sub-screens 5 to 20. That covers the main menu, the
                // skill choice and the save prompts, but not the instructions at 21 or the first
                // screens below 5.
                if ((subScreen > 4) && (subScreen < 21))
                {
                    spriteBatch.DrawString(font, "PLAYER 1", new Vector2(128, 403), Color.White);
                    spriteBatch.DrawString(font, playerName, new Vector2(128, 433), Color.White);
                }

                // Main title menu with three options. The first label changes with trialModeOn;
                // the labels' rows and order stay the same.
                if (subScreen == 5)
                {
                    if (trialModeOn == false)
                    {
                        CentreText("PLAY THE GAME", 403, 640);
                    }
                    else
                    {
                        CentreText("PLAY TRIAL GAME", 403, 640);
                    }

                    CentreText("INSTRUCTIONS", 439, 640);
                    CentreText("EXIT THE GAME", 475, 640);
                }

                // Skill choice: five labels at y 403 to 547 in 36-pixel steps, for buttons at 400
                // to 544. The order runs from easiest to hardest, matching the skillLevel values 1
                // to 5 that the ship-configuration screen turns back into these names.
                if (subScreen == 7)
                {
                    CentreText("EASY", 403, 640);
                    CentreText("NORMAL", 439, 640);
                    CentreText("HARD", 475, 640);
                    CentreText("HARDER", 511, 640);
                    CentreText("THIS IS MADNESS", 547, 640);
                }

                // No-save-device notice. The two explanation lines at y 300 and 320 sit above the
                // button column, and only one option follows.
                if (subScreen == 11)
                {
                    CentreText("AS YOU HAVE SELECTED NO SAVE DEVICE YOU WILL", 300, 640);
                    CentreText("BE UNABLE TO SAVE YOUR GAME.", 320, 640);
                    CentreText("CONTINUE", 403, 640);
                }

                // Missing-save prompt: two explanation lines, then two options, where row 1 means
                // create a save and row 2 means continue without one.
                if (subScreen == 12)
                {
                    CentreText("NO SAVE GAME DATA FOUND FOR ETMD. DO YOU WISH TO CREATE", 300, 640);
                    CentreText("A SAVE GAME? IF YOU CHOOSE NO YOU WILL BE UNABLE TO SAVE.", 320, 640);
                    CentreText("YES - CREATE A SAVE GAME", 403, 640);
                    CentreText("NO - CONTINUE WITHOUT SAVING", 439, 640);
                }

            }

            // Weapon select and the end-of-level prize screens share sub-screen numbers, so many
            // blocks below check gameState again to choose between the setup version and the "item
            // found" version of the same sub-screen.
            if ((gameState == GS_WEAPONSELECT) || (gameState == GS_LEVELCOMPLETEPRIZE))
            {
                if (subScreen == 0)
                {
                    // Prize sub-screen 0 reports prizeSalvage, converted to text each call, on the
                    // first button row.
                    string t0 = "FOUND SALVAGE WORTH " + prizeSalvage.ToString() + " SP";
                    CentreText(t0, 403, 640);
                }

                // Ship configuration overview. Stats fill two columns of text at x 138 and x 640
                // from y 120 to y 270. The six option labels follow from y 403.
                if (subScreen == 1)
                {
                    CentreText("SHIP CONFIGURATION", 95, 640);
                    string t;

                    // The displayed weapon level is the stored damage divided by 10 with integer
                    // division, so a damage of 35 shows as LV 3 and anything from 1 to 9 shows as
                    // LV 0.
                    int m = ship1.zWeaponDamage[ship1.chosenWeapon] / 10;

                    t = "CURRENT WEAPON : " + ship1.zWeaponName[ship1.chosenWeapon] + " LV " + m.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(138, 120), Color.White);
                    t = "HULL : " + ship1.maxHealth.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(138, 220), Color.White);
                    t = "SALVAGE POINTS : " + ship1.salvage.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(640, 220), Color.White);
                    t = "MAX POWER : " + ship1.powerMax.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(138, 245), Color.White);
                    t = "POWER GAIN : " + ship1.powerGain.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(640, 245), Color.White);
                    // GetModLevel takes a category (1 for offense modules, 2 for defense modules,
                    // 3 for sidearms), the slot index and that slot's stored value. Here it is
                    // called once for each of the two offense slots, the two defense slots and the
                    // one sidearm, and each result is printed straight after.
                    modLevel = GetModLevel(1, ship1.chosenOff, ship1.zOffenseLevel[ship1.chosenOff]);
                    t = "OFFENSE 1 : " + ship1.zOffenseName[ship1.chosenOff] + " LV " + modLevel.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(138, 145), Color.White);
                    modLevel = GetModLevel(1, ship1.chosenOff2, ship1.zOffenseLevel[ship1.chosenOff2]);
                    t = "OFFENSE 2 : " + ship1.zOffenseName[ship1.chosenOff2] + " LV " + modLevel.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(640, 145), Color.White);
                    modLevel = GetModLevel(2, ship1.chosenDef, ship1.zDefenseLevel[ship1.chosenDef]);
                    t = "DEFENSE 1 : " + ship1.zDefenseName[ship1.chosenDef] + " LV " + modLevel.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(138, 170), Color.White);
                    modLevel = GetModLevel(2, ship1.chosenDef2, ship1.zDefenseLevel[ship1.chosenDef2]);
                    t = "DEFENSE 2 : " + ship1.zDefenseName[ship1.chosenDef2] + " LV " + modLevel.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(640, 170), Color.White);
                    modLevel = GetModLevel(3, ship1.chosenSid, ship1.zSideDam[ship1.chosenSid]);
                    t = "SIDEARM : " + ship1.zSidearmName[ship1.chosenSid] + " LV " + modLevel.ToString();
                    spriteBatch.DrawString(font, t, new Vector2(640, 120), Color.White);

                    // Starts as EASY and is overwritten for skillLevel values 2 to 5. Any other
                    // value, including 1, keeps the EASY label.
                    t = "LEVEL : EASY";

                    if (skillLevel == 2)
                    {
                        t = "LEVEL : NORMAL";
                    }

                    if (skillLevel == 3)
                    {
                        t = "LEVEL : HARD";
                    }

                    if (skillLevel == 4)
                    {
                        t = "LEVEL : HARDER";
                    }

                    if (skillLevel == 5)
                    {
                        t = "LEVEL : THIS IS MADNESS";
                    }

                    spriteBatch.DrawString(font, t, new Vector2(138, 270), Color.White);

                    // Two fixed cyan lines give the controller layout. The second line is padded
                    // with spaces so its text starts under the first line's list of controls.
                    spriteBatch.DrawString(font, "Controls : (A) - Main Gun (LT) - Boost (RT) - Fire Sidearms (LB,RB,X,B) - Use Powers", new Vector2(138, 295), Color.Cyan);
                    spriteBatch.DrawString(font, "                Left Analogue Stick or D-Pad - Move Ship", new Vector2(138, 320), Color.Cyan);
                    // Six options at y 403 to 583, for buttons at 400 to 580. Six is the most the
                    // standard column handles, because a seventh option would push the layout into
                    // the more-than-six checks.
                    CentreText("SET ENGINE SPEED", 403, 640);
                    CentreText("CHANGE PRIMARY WEAPON", 439, 640);
                    CentreText("EQUIP OFFENSE AND DEFENSE MODULES", 475, 640);
                    CentreText("SPEND SALVAGE POINTS", 511, 640);
                    CentreText("EQUIP SIDEARM", 547, 640);
                    CentreText("READY TO GO!!!", 583, 640);
                }

                if (subScreen == 2)
                {
                    // Engine-speed setup screen. selectedOption is printed as the speed itself
                    // rather than as a button highlight. Because no button layout covers this
                    // sub-screen for small option counts, the fallback button is what sits behind
                    // this line.
                    if (gameState != GS_LEVELCOMPLETEPRIZE)
                    {
                        CentreText("PUSH UP AND DOWN TO ALTER SPEED", 315, 640);
                        CentreText("PRESS 'A' TO CONFIRM SPEED", 340, 640);
                        CentreText("PRESS 'B' TO CANCEL AND KEEP ORIGINAL SPEED", 365, 640);
                        CentreText("Speed : " + selectedOption, 403, 640);
                    }

                    // Engine prize: announces the new top speed held in zEngineSpeed.
                    if (gameState == GS_LEVELCOMPLETEPRIZE)
                    {
                        CentreText("ENGINE UPGRADED", 140, 640);
                        // zEngineName is rebuilt from zEngineSpeed on every call while this screen
                        // is shown, so any earlier text in that field is replaced for as long as
                        // this screen is on.
                        zEngineName = "MAX SPEED INCREASED TO " + zEngineSpeed.ToString();
                        CentreText(zEngineName, 160, 640);
                        CentreText("PRESS A TO CONTINUE!", 403, 640);
                    }
                }

                // Weapon list: the instructions sit at the bottom (y 500 to 540), below the button
                // rows that run from y 100.
                if (subScreen == 3)
                {
                    if (gameState != GS_LEVELCOMPLETEPRIZE)
                    {
                        CentreText("PUSH UP AND DOWN TO CHANGE WEAPONS", 500, 640);
                        CentreText("PRESS 'A' TO CONFIRM WEAPON", 520, 640);
                        CentreText("PRESS 'B' TO CANCEL AND KEEP ORIGINAL WEAPON", 540, 640);

                        // The left column covers weapon indexes 1 to 9 at y 103 to 391, with text
                        // at x 390 over the buttons at x 140. Index 0 is never listed.
                        for (int i = 0; i < 9; i++)
                        {
                            // A damage above 0 marks the weapon as owned, and the level shown is
                            // damage / 10, as on the overview screen. Example: damage 20 gives
                            // "LV2".
                            if (ship1.zWeaponDamage[i + 1] > 0)
                            {
                                int l = ship1.zWeaponDamage[i + 1];
                                l = l / 10;
                                CentreText(ship1.zWeaponName[i + 1] + " LV" + l.ToString(), 103 + (i * 36), 390);
                            }

                            // This test is the exact complement of the one above for whole numbers
                            // (0 or less versus 1 or more), so each row gets exactly one label.
                            if (ship1.zWeaponDamage[i + 1] < 1)
                            {
                                CentreText("WEAPON LOCKED!", 103 + (i * 36), 390);
                            }
                        }

                        // The right column covers weapon indexes 10 to 18, with text at x 890 over
                        // the buttons at x 640. Row i here matches option i + 10, which is what
                        // the two-column highlight uses when there are 18 options.
                        for (int i = 0; i < 9; i++)
                        {
                            if (ship1.zWeaponDamage[i + 10] > 0)
                            {
                                int l = ship1.zWeaponDamage[i + 10];
                                l = l / 10;
                                CentreText(ship1.zWeaponName[i + 10] + " LV" + l.ToString(), 103 + (i * 36), 890);
                            }

                            if (ship1.zWeaponDamage[i + 10] < 1)
                            {
                                CentreText("WEAPON LOCKED!", 103 + (i * 36), 890);
                            }
                        }
                    }

                    // Weapon prize: zWepName, set elsewhere, names the weapon found.
                    if (gameState == GS_LEVELCOMPLETEPRIZE)
                    {
                        CentreText("PRESS A TO CONTINUE!", 403, 640);
                        CentreText("WEAPON FOUND", 140, 640);
                        CentreText(zWepName, 160, 640);
                    }

                }

                // Sub-screen 4 has prize text only. In weapon select it gets buttons from the
                // standard column but no text from this method.
                if ((subScreen == 4) && (gameState == GS_LEVELCOMPLETEPRIZE))
                {
                    CentreText("PRESS A TO CONTINUE!", 403, 640);
                    CentreText("OFFENSE MODULE FOUND", 140, 640);
                    CentreText(zOffenseName, 160, 640);
                }

                // Sub-screen 5 is a defense prize after a level, or the salvage-spending shop in
                // weapon select.
                if (subScreen == 5)
                {
                    if (gameState == GS_LEVELCOMPLETEPRIZE)
                    {
                        CentreText("PRESS A TO CONTINUE!", 403, 640);
                        CentreText("DEFENSE MODULE FOUND", 140, 640);
                        CentreText(zDefenseName, 160, 640);
                    }

                    // Salvage shop: three buttons at 400, 436 and 472, each labelled with its
                    // price. The line at y 205 describes whichever of the three is selected.
                    if (gameState == GS_WEAPONSELECT)
                    {

                        // The description follows selectedOption 1 to 3. With any other value no
                        // description is drawn.
                        if (selectedOption == 1)
                        {
                            CentreText("HULL - INCREASES DAMAGE YOU CAN TAKE", 205, 640);
                        }

                        if (selectedOption == 2)
                        {
                            CentreText("MAX POWER - INCREASES MAXIMUM POWER AVAILABLE FOR MODULE USE", 205, 640);
                        }

                        if (selectedOption == 3)
                        {
                            CentreText("POWER GAIN - INCREASES THE RATE POWER REPLENISHES AFTER USING MODULES", 205, 640);
                        }

                        CentreText("PUSH UP AND DOWN TO SELECT ABILITY TO INCREASE", 140, 640);
                        CentreText("PRESS 'A' TO INCREASE ABILITY IF YOU HAVE ENOUGH SALVAGE", 160, 640);
                        CentreText("PRESS 'B' TO EXIT WHEN FINISHED", 180, 640);
                        CentreText("SALVAGE POINTS : " + ship1.salvage.ToString(), 270, 640);
                        CentreText("HULL POINTS : " + ship1.maxHealth.ToString(), 290, 640);
                        CentreText("MAX POWER : " + ship1.powerMax.ToString(), 310, 640);
                        CentreText("POWER GAIN : " + ship1.powerGain.ToString(), 330, 640);
                        // Hull cost shown is (maxHealth + 10) × 2. With maxHealth 100 that is 220
                        // SP for the next +10.
                        int b = (ship1.maxHealth + 10) * 2;
                        CentreText("+10 HULL POINTS (" + b.ToString() + " SP)", 403, 640);
                        // Max-power cost shown is (powerMax + 10) × 3. With powerMax 100 that is
                        // 330 SP.
                        b = (ship1.powerMax + 10) * 3;
                        CentreText("+10 MAX POWER (" + b.ToString() + " SP)", 439, 640);
                        // Together with the next line, the power-gain cost is (powerGain + 1) ×
                        // 1000 + powerGain × 1000, which is (2 × powerGain + 1) × 1000. With
                        // powerGain 0 it is 1000 SP; with powerGain 2 it is 5000 SP.
                        b = (ship1.powerGain + 1) * 1000;
                        b = b + ship1.powerGain * 1000;
                        CentreText("+1 POWER GAIN RATE (" + b.ToString() + " SP)", 475, 640);
                    }
                }

                if (subScreen == 6)
                {
                    if (gameState != GS_LEVELCOMPLETEPRIZE)
                    {
                        CentreText("PUSH UP AND DOWN TO CHANGE SIDEARMS", 500, 640);
                        CentreText("PRESS 'A' TO CHOOSE SIDEARMS", 520, 640);
                        CentreText("PRESS 'B' TO CANCEL AND KEEP ORIGINAL SIDEARMS", 540, 640);

                        // Sidearm list, left column: indexes 1 to 6 at y 103 to 283, with text at
                        // x 390. GetModLevel gets category 3 and the same index whose zSideDam
                        // value it is passed.
                        for (int i = 0; i < 6; i++)
                        {
                            if (ship1.zSideDam[i + 1] > 0)
                            {
                                modLevel = GetModLevel(3, i + 1, ship1.zSideDam[i + 1]);
                                CentreText(ship1.zSidearmName[i + 1] + " LV " + modLevel.ToString(), 103 + (i * 36), 390);
                            }

                            // The complement of the owned test above, so each row shows either a
                            // name with its level or the locked message.
                            if (ship1.zSideDam[i + 1] < 1)
                            {
                                CentreText("SIDEARM LOCKED!", 103 + (i * 36), 390);
                            }
                        }

                        // Right column: indexes 7 to 12 at x 890. Row i is option i + 7, matching
                        // the two-column highlight when numberOfOptions is 12.
                        for (int i = 0; i < 6; i++)
                        {
                            if (ship1.zSideDam[i + 7] > 0)
                            {
                                modLevel = GetModLevel(3, i + 7, ship1.zSideDam[i + 7]);
                                CentreText(ship1.zSidearmName[i + 7] + " LV " + modLevel.ToString(), 103 + (i * 36), 890);
                            }

                            if (ship1.zSideDam[i + 7] < 1)
                            {
                                CentreText("SIDEARM LOCKED!", 103 + (i * 36), 890);
                            }
                        }

                    }

                    // Sidearm prize: zSidearmName, set elsewhere, names the sidearm found.
                    if (gameState == GS_LEVELCOMPLETEPRIZE)
                    {
                        CentreText("SIDEARM FOUND", 140, 640);
                        CentreText(zSidearmName, 160, 640);
                        CentreText("PRESS 'A' TO CONTINUE!", 403, 640);
                    }
                }

                // Offensive module picker for the X button. Rows start at y 103 at 36-pixel
                // spacing, so they line up with the single-column buttons that start at y 100 plus
                // the 3-pixel text offset used in every menu.
                if ((subScreen == 11) && (gameState != GS_LEVELCOMPLETEPRIZE))
                {
                    // The four instruction lines sit at y 500 to 560, below the last possible row
                    // of six options (y 283).
                    CentreText("CHOOSE OFFENSIVE MODULE FOR BUTTON 'X'", 500, 640);
                    CentreText("PUSH UP AND DOWN TO CHANGE BETWEEN MODULES", 520, 640);
                    CentreText("PRESS 'A' TO CONFIRM MODULE", 540, 640);
                    CentreText("PRESS 'B' TO EXIT", 560, 640);

                    // Row 0 is the empty slot. NONE is drawn on it whatever zOffenseLevel[0]
                    // holds. For rows 1 and up, a level above 0 shows the module name and level,
                    // and 0 or less shows the locked message.
                    for (int i = 0; i < numberOfOptions; i++)
                    {
                        if (ship1.zOffenseLevel[i] > 0)
                        {
                            modLevel = GetModLevel(1, i, ship1.zOffenseLevel[i]);
                            CentreText(ship1.zOffenseName[i] + " LV " + modLevel.ToString(), 103 + (i * 36), 640);
                        }

                        // The i > 0 condition keeps the locked message off row 0, which gets NONE
                        // from the next test instead.
                        if ((ship1.zOffenseLevel[i] < 1) && (i > 0))
                        {
                            CentreText("MODULE LOCKED!", 103 + (i * 36), 640);
                        }

                        if (i == 0)
                        {
                            CentreText("NONE", 103 + (i * 36), 640);
                        }
                    }

                    // The description follows the highlighted row: selectedOption - 1 is the row
                    // index, so rows 1 to 5 each have text and row 0 (NONE) has none. Because &&
                    // stops early, zOffenseLevel is only read when that index is already known to
                    // be 1 to 5. A locked module shows no description.
                    if ((selectedOption - 1 == 1) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "BOLT - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Fires a bolt of energy straight forward which cuts through and damages all enemies in it's path.", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "Higher levels increase the damage done.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 2) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "SMARTBOMB - COSTS 60 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Deals damage to all enemies on the screen and also destroys any enemy bullets. Higher levels", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "increase the damage done.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 3) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "OVERDRIVE - COSTS 120 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Makes your main weapon fire twice as fast for a set period of time. Higher levels increase", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "the duration of the effect.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 4) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "BULLETSTORM - COSTS 70 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Fires a hail of bullets at random in all directions from your ship. Higher levels increase", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "the damage done by each bullet.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 5) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "DELTA WAVE - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Fires a wave of energy from the bottom of the screen that travels up dealing big damage to", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "anything in it's path. Higher levels increase the damage done.", new Vector2(128, 380), Color.White);
                    }
                }

                // Same picker as sub-screen 11, but with the header naming the LB button. The
                // list, the locked rules and the descriptions for rows 1 to 5 are repeated line
                // for line, so any change to one picker has to be copied to the other.
                if ((subScreen == 12) && (gameState != GS_LEVELCOMPLETEPRIZE))
                {
                    CentreText("CHOOSE OFFENSIVE MODULE FOR BUTTON 'LB'", 500, 640);
                    CentreText("PUSH UP AND DOWN TO CHANGE BETWEEN MODULES", 520, 640);
                    CentreText("PRESS 'A' TO CONFIRM MODULE", 540, 640);
                    CentreText("PRESS 'B' TO EXIT", 560, 640);

                    for (int i = 0; i < numberOfOptions; i++)
                    {
                        if (ship1.zOffenseLevel[i] > 0)
                        {
                            modLevel = GetModLevel(1, i, ship1.zOffenseLevel[i]);
                            CentreText(ship1.zOffenseName[i] + " LV " + modLevel.ToString(), 103 + (i * 36), 640);
                        }

                        if ((ship1.zOffenseLevel[i] < 1) && (i > 0))
                        {
                            CentreText("MODULE LOCKED!", 103 + (i * 36), 640);
                        }

                        if (i == 0)
                        {
                            CentreText("NONE", 103 + (i * 36), 640);
                        }
                    }

                    // Same row-to-description mapping as the X-button picker: row index
                    // selectedOption - 1, shown only when that module's level is above 0.
                    if ((selectedOption - 1 == 1) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "BOLT - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Fires a bolt of energy straight forward which cuts through and damages all enemies in it's path.", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "Higher levels increase the damage done.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 2) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "SMARTBOMB - COSTS 60 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Deals damage to all enemies on the screen and also destroys any enemy bullets. Higher levels", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "increase the damage done.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 3) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "OVERDRIVE - COSTS 120 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Makes your main weapon fire twice as fast for a set period of time. Higher levels increase", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "the duration of the effect.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 4) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "BULLETSTORM - COSTS 70 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Fires a hail of bullets at random in all directions from your ship. Higher levels increase", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "the damage done by each bullet.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 5) && (ship1.zOffenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "DELTA WAVE - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Fires a wave of energy from the bottom of the screen that travels up dealing big damage to", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "anything in it's path. Higher levels increase the damage done.", new Vector2(128, 380), Color.White);
                    }
                }

                // Defense picker for the B button. It has the same row rules as the offense
                // pickers but reads zDefenseLevel and zDefenseName, and passes category 2 to
                // GetModLevel.
                if ((subScreen == 13) && (gameState != GS_LEVELCOMPLETEPRIZE))
                {
                    CentreText("CHOOSE DEFENSIVE MODULE FOR BUTTON 'B'", 500, 640);
                    CentreText("PUSH UP AND DOWN TO CHANGE BETWEEN MODULES", 520, 640);
                    CentreText("PRESS 'A' TO CONFIRM MODULE", 540, 640);
                    CentreText("PRESS 'B' TO EXIT", 560, 640);

                    for (int i = 0; i < numberOfOptions; i++)
                    {
                        if (ship1.zDefenseLevel[i] > 0)
                        {
                            modLevel = GetModLevel(2, i, ship1.zDefenseLevel[i]);
                            CentreText(ship1.zDefenseName[i] + " LV " + modLevel.ToString(), 103 + (i * 36), 640);
                        }

                        if ((ship1.zDefenseLevel[i] < 1) && (i > 0))
                        {
                            CentreText("MODULE LOCKED!", 103 + (i * 36), 640);
                        }

                        if (i == 0)
                        {
                            CentreText("NONE", 103 + (i * 36), 640);
                        }
                    }

                    // Defense descriptions reach down to y 405, one line lower than the offense
                    // ones, and still sit above the instructions at y 500.
                    if ((selectedOption - 1 == 1) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "FORCE FIELD - COSTS 120 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Surrounds your ship with a force field for a set period of time. Will stop enemies", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "and bullets from damaging you. However it will not protect you from some bosses and", new Vector2(128, 380), Color.White);
                        spriteBatch.DrawString(font, "very high powered lasers. Higher levels increase duration of protection.", new Vector2(128, 405), Color.White);
                    }

                    if ((selectedOption - 1 == 2) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "REPAIR - COSTS 120 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Restores some Hull Points to your ship (approximately 5 per Level). Higher levels will", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "increase the amount of Hull Points repaired.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 3) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "DEFLECT - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Any enemy bullets on screen will be sent flying upwards, becoming a danger to the very", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "aliens who fired them at you. Higher levels increase the damage done.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 4) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "PATCH-UP - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Restores some Hull Points to your ship (approximately 5 per Level). Higher levels will", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "increase the amount of Hull Points repaired. This is a weaker version of REPAIR. It can't", new Vector2(128, 380), Color.White);
                        spriteBatch.DrawString(font, "reach a high a level as that but allows emergency repairs much quicker.", new Vector2(128, 405), Color.White);
                    }

                    if ((selectedOption - 1 == 5) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "DECOY - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "A small amount of aliens home in on you and some ships will fire right at you. If you", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "drop a decoy then they will go after that instead of you. Higher levels increase the", new Vector2(128, 380), Color.White);
                        spriteBatch.DrawString(font, "duration.", new Vector2(128, 405), Color.White);
                    }
                }

                // Defense picker for the RB button: a line-for-line copy of sub-screen 13 with
                // only the header changed, so the two have to be edited together.
                if ((subScreen == 14) && (gameState != GS_LEVELCOMPLETEPRIZE))
                {
                    CentreText("CHOOSE DEFENSIVE MODULE FOR BUTTON 'RB'", 500, 640);
                    CentreText("PUSH UP AND DOWN TO CHANGE BETWEEN MODULES", 520, 640);
                    CentreText("PRESS 'A' TO CONFIRM MODULE", 540, 640);
                    CentreText("PRESS 'B' TO EXIT", 560, 640);

                    for (int i = 0; i < numberOfOptions; i++)
                    {
                        if (ship1.zDefenseLevel[i] > 0)
                        {
                            modLevel = GetModLevel(2, i, ship1.zDefenseLevel[i]);
                            CentreText(ship1.zDefenseName[i] + " LV " + modLevel.ToString(), 103 + (i * 36), 640);
                        }

                        if ((ship1.zDefenseLevel[i] < 1) && (i > 0))
                        {
                            CentreText("MODULE LOCKED!", 103 + (i * 36), 640);
                        }

                        if (i == 0)
                        {
                            CentreText("NONE", 103 + (i * 36), 640);
                        }
                    }

                    // Same row-to-description mapping as the B-button picker.
                    if ((selectedOption - 1 == 1) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "FORCE FIELD - COSTS 120 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Surrounds your ship with a force field for a set period of time. Will stop enemies", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "and bullets from damaging you. However it will not protect you from some bosses and", new Vector2(128, 380), Color.White);
                        spriteBatch.DrawString(font, "very high powered lasers. Higher levels increase duration of protection.", new Vector2(128, 405), Color.White);
                    }

                    if ((selectedOption - 1 == 2) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "REPAIR - COSTS 120 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Restores some Hull Points to your ship (approximately 5 per Level). Higher levels will", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "increase the amount of Hull Points repaired.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 3) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "DEFLECT - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Any enemy bullets on screen will be sent flying upwards, becoming a danger to the very", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "aliens who fired them at you. Higher levels increase the damage done.", new Vector2(128, 380), Color.White);
                    }

                    if ((selectedOption - 1 == 4) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "PATCH-UP - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "Restores some Hull Points to your ship (approximately 5 per Level). Higher levels will", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "increase the amount of Hull Points repaired. This is a weaker version of REPAIR. It can't", new Vector2(128, 380), Color.White);
                        spriteBatch.DrawString(font, "reach a high a level as that but allows emergency repairs much quicker.", new Vector2(128, 405), Color.White);
                    }

                    if ((selectedOption - 1 == 5) && (ship1.zDefenseLevel[selectedOption - 1] > 0))
                    {
                        spriteBatch.DrawString(font, "DECOY - COSTS 30 POWER POINTS", new Vector2(128, 330), Color.White);
                        spriteBatch.DrawString(font, "A small amount of aliens home in on you and some ships will fire right at you. If you", new Vector2(128, 355), Color.White);
                        spriteBatch.DrawString(font, "drop a decoy then they will go after that instead of you. Higher levels increase the", new Vector2(128, 380), Color.White);
                        spriteBatch.DrawString(font, "duration.", new Vector2(128, 405), Color.White);
                    }
                }
            }

            // Sector choice: four instruction lines at y 140 to 200, then five sector rows at y
            // 403 to 547. The first sector is always listed as available.
            if (gameState == GS_TIERSELECT)
            {
                CentreText("PUSH UP AND DOWN TO CHANGE BETWEEN SECTORS", 140, 640);
                CentreText("PRESS 'A' TO CHOOSE SECTOR", 160, 640);
                CentreText("PRESS 'B' TO RETURN TO SETUP", 180, 640);
                CentreText("COMPLETE ALL QUADRANTS IN A SECTOR TO OPEN NEW SECTORS", 200, 640);
                CentreText("SECTOR ALPHA", 403, 640);

                // Sectors 2 to 5 each have their own unlock array, indexed by skillLevel, so
                // unlocks are kept separately for each difficulty. Each sector uses a pair of
                // opposite tests, (unlocked and not trial) against (locked or trial), so exactly
                // one label is drawn per row. In trial mode every sector past the first reads as
                // unavailable even when it is unlocked.
                if ((ship1.unlockSector2[skillLevel] == true) && (trialModeOn == false))
                {
                    CentreText("SECTOR BRAVO", 439, 640);
                }

                if ((ship1.unlockSector2[skillLevel] == false) || (trialModeOn == true))
                {
                    CentreText("SECTOR UNAVAILABLE", 439, 640);
                }

                if ((ship1.unlockSector3[skillLevel] == true) && (trialModeOn == false))
                {
                    CentreText("SECTOR CHARLIE", 475, 640);
                }

                if ((ship1.unlockSector3[skillLevel] == false) || (trialModeOn == true))
                {
                    CentreText("SECTOR UNAVAILABLE", 475, 640);
                }

                if ((ship1.unlockSector4[skillLevel] == true) && (trialModeOn == false))
                {
                    CentreText("SECTOR DELTA", 511, 640);
                }

                if ((ship1.unlockSector4[skillLevel] == false) || (trialModeOn == true))
                {
                    CentreText("SECTOR UNAVAILABLE", 511, 640);
                }

                if ((ship1.unlockSector5[skillLevel] == true) && (trialModeOn == false))
                {
                    CentreText("SECTOR ECHO", 547, 640);
                }

                if ((ship1.unlockSector5[skillLevel] == false) || (trialModeOn == true))
                {
                    CentreText("SECTOR UNAVAILABLE", 547, 640);
                }
            }

            // Quadrant choice. Here subScreen carries the chosen sector number, 1 to 5, rather
            // than a menu page.
            if (gameState == GS_LEVELSELECT)
            {
                CentreText("PUSH UP AND DOWN TO CHANGE BETWEEN QUADRANTS", 140, 640);
                CentreText("PRESS 'A' TO CHOOSE SECTOR", 160, 640);
                CentreText("PRESS 'B' TO RETURN TO SETUP", 180, 640);
                CentreText("COMPLETE ALL QUADRANTS IN A SECTOR TO OPEN NEW SECTORS", 200, 640);

                // levelCompleted index is (skillLevel - 1) × 20 + (sector - 1) × 4 + quadrant: 4
                // quadrants per sector and 20 levels per skill. Example: skill 2, sector 3,
                // quadrant 4 gives 20 + 8 + 4 = 32. With skills and sectors from 1 to 5 the
                // indexes run from 1 to 100.
                if (ship1.levelCompleted[((skillLevel - 1) * 20) + ((subScreen - 1) * 4) + 1] == true)
                {
                    CentreText("QUADRANT 1 - *COMPLETED*", 403, 640);
                }

                if (ship1.levelCompleted[((skillLevel - 1) * 20) + ((subScreen - 1) * 4) + 1] == false)
                {
                    CentreText("QUADRANT 1", 403, 640);
                }

                // Quadrants 2 and 4 are shut in trial mode. The paired tests make sure exactly one
                // of "completed", plain, or the trial notice is drawn.
                if ((ship1.levelCompleted[((skillLevel - 1) * 20) + ((subScreen - 1) * 4) + 2] == true) && (trialModeOn == false))
                {
                    CentreText("QUADRANT 2 - *COMPLETED*", 439, 640);
                }

                if ((ship1.levelCompleted[((skillLevel - 1) * 20) + ((subScreen - 1) * 4) + 2] == false) || (trialModeOn == true))
                {
                    if (trialModeOn == false)
                    {
                        CentreText("QUADRANT 2", 439, 640);
                    }

                    if (trialModeOn == true)
                    {
                        CentreText("UNAVAILABLE IN TRIAL MODE", 439, 640);
                    }
                }

                // Quadrants 1 and 3 ignore trialModeOn, so they stay playable in trial mode. Each
                // needs just the two tests for completed and not completed.
                if (ship1.levelCompleted[((skillLevel - 1) * 20) + ((subScreen - 1) * 4) + 3] == true)
                {
                    CentreText("QUADRANT 3 - *COMPLETED*", 475, 640);
                }

                if (ship1.levelCompleted[((skillLevel - 1) * 20) + ((subScreen - 1) * 4) + 3] == false)
                {
                    CentreText("QUADRANT 3", 475, 640);
                }

                if ((ship1.levelCompleted[((skillLevel - 1) * 20) + ((subScreen - 1) * 4) + 4] == true) && (trialModeOn == false))
                {
                    CentreText("QUADRANT 4 - *COMPLETED*", 511, 640);
                }

                if ((ship1.levelCompleted[((skillLevel - 1) * 20) + ((subScreen - 1) * 4) + 4] == false) || (trialModeOn == true))
                {
                    if (trialModeOn == false)
                    {
                        CentreText("QUADRANT 4", 511, 640);
                    }

                    if (trialModeOn == true)
                    {
                        CentreText("UNAVAILABLE IN TRIAL MODE", 511, 640);
                    }
                }
            }

            // Instructions text. The header shows pages and maxPages, both kept elsewhere. Buttons
            // are suppressed for this sub-screen, so only text and a few sprites are drawn.
            if ((gameState == GS_TITLESCREEN) && (subScreen == 21))
            {
                CentreText("INSTRUCTIONS FOR PLAYING ETMD - PAGE " + pages.ToString() + " of " + maxPages.ToString() + "", 90, 640);
                CentreText("USE LEFT AND RIGHT TO CHANGE PAGES AND 'B' TO RETURN TO MENU", 115, 640);

                // Each page is a fixed block of lines at x 138, from y 140 down in 25-pixel steps.
                // A pages value with no block below leaves only the two header lines.
                if (pages == 1)
                {
                    spriteBatch.DrawString(font, "INTRODUCTION", new Vector2(138, 140), Color.White);
                    spriteBatch.DrawString(font, "ETMD - ExtraTerrestrials Must Die is all about blasting the aliens before they get you!", new Vector2(138, 165), Color.White);
                    spriteBatch.DrawString(font, "You must shoot as many enemies as you can but avoiding the bullets they fire and direct", new Vector2(138, 190), Color.White);
                    spriteBatch.DrawString(font, "collison with the aliens themselves. Each time you are hit you lose hull points. If all your", new Vector2(138, 215), Color.White);
                    spriteBatch.DrawString(font, "hull points are lost then you will be destroyed and fail the level. Most levels have a boss at", new Vector2(138, 240), Color.White);
                    spriteBatch.DrawString(font, "the end which you must defeat to complete the level. I won't trouble you with a plot, basically", new Vector2(138, 265), Color.White);
                    spriteBatch.DrawString(font, "there's aliens out there, you don't want them there and they're not very well mannered. Kill!", new Vector2(138, 290), Color.White);
                    // Empty strings draw nothing visible. They fill their slot in the 25-pixel
                    // line grid, so a blank line can be replaced with text without moving the
                    // others.
                    spriteBatch.DrawString(font, "", new Vector2(138, 315), Color.White);
                    spriteBatch.DrawString(font, "MOVEMENT", new Vector2(138, 340), Color.White);
                    spriteBatch.DrawString(font, "You control your ship using either the LEFT ANALOGUE STICK or D-PAD. It is recommended", new Vector2(138, 365), Color.White);
                    spriteBatch.DrawString(font, "that you use the analogue stick for more precise control when using faster engines.", new Vector2(138, 390), Color.White);
                    spriteBatch.DrawString(font, "If you need to dodge quickly you can hold down the LEFT TRIGGER while moving and this will", new Vector2(138, 415), Color.White);
                    spriteBatch.DrawString(font, "give you a speed boost, however you can not fire your normal weapon while boosting so let go", new Vector2(138, 440), Color.White);
                    spriteBatch.DrawString(font, "as soon as you are out of danger!", new Vector2(138, 465), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 490), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 515), Color.White);
                }

                if (pages == 2)
                {
                    spriteBatch.DrawString(font, "SHOOTING", new Vector2(138, 140), Color.White);
                    spriteBatch.DrawString(font, "Obviously your war against the alien race isn't going too go to well if you don't have the means", new Vector2(138, 165), Color.White);
                    spriteBatch.DrawString(font, "to fight back. Luckily your ship is equipped with a main gun to use against the invaders.", new Vector2(138, 190), Color.White);
                    spriteBatch.DrawString(font, "Holding A will fire your main weapon. Different weapons have different rates of fire, do", new Vector2(138, 215), Color.White);
                    spriteBatch.DrawString(font, "different amounts of damage and some have other special effects.", new Vector2(138, 240), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 265), Color.White);
                    spriteBatch.DrawString(font, "MODULES AND POWERS", new Vector2(138, 290), Color.White);
                    spriteBatch.DrawString(font, "Through playing you will gain access to various modules than can be fitted to your ship. You can", new Vector2(138, 315), Color.White);
                    spriteBatch.DrawString(font, "fit 4 of these, 2 Offensive Modules and 2 Defensive Modules. The Offensive Modules can be", new Vector2(138, 340), Color.White);
                    spriteBatch.DrawString(font, "assigned to 'X' and LB and the Defensive Modules can be assigned to 'B' and also to RB.", new Vector2(138, 365), Color.White);
                    spriteBatch.DrawString(font, "These powers are not unlimited and all cost so many Power Points to use. Power Points slowly", new Vector2(138, 390), Color.White);
                    spriteBatch.DrawString(font, "replenish again every second. Different powers have different advantages, some may be better", new Vector2(138, 415), Color.White);
                    spriteBatch.DrawString(font, "for attacking a single large enemy whereas others can destroy weaker enemies and bullets", new Vector2(138, 440), Color.White);
                    spriteBatch.DrawString(font, "thus giving you a few seconds of breathing room.", new Vector2(138, 465), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 490), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 515), Color.White);
                }

                if (pages == 3)
                {
                    // SIDEARMS

                    spriteBatch.DrawString(font, "SIDEARMS", new Vector2(138, 140), Color.White);
                    spriteBatch.DrawString(font, "As well as your main weapon and powers you can also equip two orbs known as Sidearms.", new Vector2(138, 165), Color.White);
                    spriteBatch.DrawString(font, "They provide extra fire power and come in a variety of forms. The Sidearms are fired by", new Vector2(138, 190), Color.White);
                    spriteBatch.DrawString(font, "pressing or holding RIGHT TRIGGER.", new Vector2(138, 215), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 240), Color.White);

                    // SKILL LEVELS

                    spriteBatch.DrawString(font, "SKILL LEVELS", new Vector2(138, 265), Color.White);
                    spriteBatch.DrawString(font, "You can choose one of 5 skill levels to play the game at from EASY up to THIS IS MADNESS!", new Vector2(138, 290), Color.White);
                    spriteBatch.DrawString(font, "The higher the skill level the more damage enemies can take, the more they fire, the more", new Vector2(138, 315), Color.White);
                    spriteBatch.DrawString(font, "damage you take and the more enemies appear. It's not all one sided though, there are ", new Vector2(138, 340), Color.White);
                    spriteBatch.DrawString(font, "advantages to playing a harder skill level as you will see later.", new Vector2(138, 365), Color.White);
                    spriteBatch.DrawString(font, "If you wish to change the skill level of a game at any time just press B to go back from", new Vector2(138, 390), Color.White);
                    spriteBatch.DrawString(font, "the ship configuration screen and choose another skill level. You will still keep everything", new Vector2(138, 415), Color.White);
                    spriteBatch.DrawString(font, "you've worked for", new Vector2(138, 440), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 465), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 490), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 515), Color.White);
                }

                if (pages == 4)
                {
                    spriteBatch.DrawString(font, "SALVAGE", new Vector2(138, 140), Color.White);
                    spriteBatch.DrawString(font, "After each level that you manage to complete you will gain 3 lots of random salvage. They", new Vector2(138, 165), Color.White);
                    spriteBatch.DrawString(font, "could be new weapons, modules, sidearms or possibly a faster engine or they could be a better", new Vector2(138, 190), Color.White);
                    spriteBatch.DrawString(font, "version of something that you already have. If it is a new item or upgrade you will be", new Vector2(138, 215), Color.White);
                    spriteBatch.DrawString(font, "informed on screen of what the item is. If you already have the same or better version of", new Vector2(138, 240), Color.White);
                    spriteBatch.DrawString(font, "the salvage you find then the item will be automatically sold off for SALVAGE POINTS", new Vector2(138, 265), Color.White);
                    spriteBatch.DrawString(font, "which can be used to buy upgrades(see below.) Play on a higher skill level and on later more", new Vector2(138, 290), Color.White);
                    spriteBatch.DrawString(font, "difficult levels will lead to chances of much better salavage.", new Vector2(138, 315), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 340), Color.White);

                    // SALVAGE POINTS

                    spriteBatch.DrawString(font, "SALVAGE POINTS", new Vector2(138, 365), Color.White);
                    spriteBatch.DrawString(font, "Salvage points gained can be used from the ship configuration screen to upgrade one of three", new Vector2(138, 390), Color.White);
                    spriteBatch.DrawString(font, "things. You can increase the Hull Points which means you can take more damage before being", new Vector2(138, 415), Color.White);
                    spriteBatch.DrawString(font, "destroyed. You can increase your Max Power which gives your more juice for your offensive and", new Vector2(138, 440), Color.White);
                    spriteBatch.DrawString(font, "defensive powers. Finally you can increase your Power Gain. This means that power is", new Vector2(138, 465), Color.White);
                    spriteBatch.DrawString(font, "regenerated at a much faster rate after using your powers.", new Vector2(138, 490), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 515), Color.White);
                }

                if (pages == 5)
                {
                    spriteBatch.DrawString(font, "GAME FLOW - SECTORS AND QUADRANTS", new Vector2(138, 140), Color.White);
                    spriteBatch.DrawString(font, "Before you go into battle you start at the Ship Configuration Screen. This is where you choose", new Vector2(138, 165), Color.White);
                    spriteBatch.DrawString(font, "the weapon, powers and sidearms you wish to use, change the engine speed to make your", new Vector2(138, 190), Color.White);
                    spriteBatch.DrawString(font, "ship slower or faster depending on preference and spend Salvage Points. Once you are happy", new Vector2(138, 215), Color.White);
                    spriteBatch.DrawString(font, "with your layout choose READY TO GO and from here you will be given the Sector menu.", new Vector2(138, 240), Color.White);
                    spriteBatch.DrawString(font, "Each Sector contains 4 Quadrants, these are the levels you must beat. At first you can only", new Vector2(138, 265), Color.White);
                    spriteBatch.DrawString(font, "choose one Sector. To unlock the next Sectors you must conquer every Quadrant in the current", new Vector2(138, 290), Color.White);
                    spriteBatch.DrawString(font, "sector. You can go back to previously beaten Sectors and Quadrants at any time to get extra", new Vector2(138, 315), Color.White);
                    spriteBatch.DrawString(font, "salavage or just to enjoy playing them again. If you beat a level you will get your salvage", new Vector2(138, 340), Color.White);
                    spriteBatch.DrawString(font, "and return to the Ship Configuration Screen at which point the game will quickly autosave.", new Vector2(138, 365), Color.White);
                    spriteBatch.DrawString(font, "If you are destroyed and fail the level you will also be returned to the Ship Configuraton", new Vector2(138, 390), Color.White);
                    spriteBatch.DrawString(font, "Screen but will have no nice Salvage to play with.", new Vector2(138, 415), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 440), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 465), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 490), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 515), Color.White);
                }

                if (pages == 6)
                {
                    // HUD key: the HUD sprites are drawn at the left, and their captions are
                    // pushed right with leading spaces so each one sits beside the image it
                    // describes.
                    spriteBatch.Draw(status1, new Vector2(138, 165), Color.White);
                    // This overload stretches the texture into the given rectangle, so the two
                    // bars are shown 135 and 185 pixels wide by 20 high whatever their texture
                    // size.
                    spriteBatch.Draw(status2, new Rectangle(163, 170, 135, 20), Color.White);
                    spriteBatch.Draw(status3, new Rectangle(163, 195, 185, 20), Color.White);
                    spriteBatch.Draw(indX, new Vector2(188, 220), Color.White);
                    spriteBatch.Draw(indB, new Vector2(268, 220), Color.White);
                    spriteBatch.Draw(indLB, new Vector2(138, 220), Color.White);
                    spriteBatch.Draw(indRB, new Vector2(318, 220), Color.White);
                    spriteBatch.Draw(discActive, new Vector2(138, 260), Color.White);

                    spriteBatch.DrawString(font, "", new Vector2(138, 140), Color.White);
                    spriteBatch.DrawString(font, "                                 <This bar represents Hull Points.", new Vector2(138, 165), Color.White);
                    spriteBatch.DrawString(font, "                                 <This bar represents your module power reserves.", new Vector2(138, 190), Color.White);
                    spriteBatch.DrawString(font, "                                 <These symbols show the powers you have enough reserves to use.", new Vector2(138, 215), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 240), Color.White);
                    spriteBatch.DrawString(font, "                     ETMD uses an auto save system. If you see this symbol on screen it means", new Vector2(138, 265), Color.White);
                    spriteBatch.DrawString(font, "                     that the game is saving and you should not remove your memory device or", new Vector2(138, 290), Color.White);
                    spriteBatch.DrawString(font, "                     switch off your XBOX 360 while it is active!", new Vector2(138, 315), Color.White);

                    // Power-up icons at y 415, 465 and 515 line up with the caption lines drawn at
                    // the same y values below.
                    spriteBatch.Draw(puHealth, new Vector2(138, 415), Color.White);
                    spriteBatch.Draw(puPower, new Vector2(138, 465), Color.White);
                    spriteBatch.Draw(puSalv10, new Vector2(138, 515), Color.White);

                    spriteBatch.DrawString(font, "            POWER-UPS", new Vector2(138, 390), Color.White);

                    spriteBatch.DrawString(font, "            Replenishes 10 Hull Points", new Vector2(138, 415), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 390), Color.White);

                    spriteBatch.DrawString(font, "            Replenishes 20 Power Points", new Vector2(138, 465), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 440), Color.White);

                    spriteBatch.DrawString(font, "            Adds 10 to your Salvage Points", new Vector2(138, 515), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 490), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 515), Color.White);
                }

                // Credits page: plain text lines on the same 25-pixel grid from y 140, with blank
                // lines filling the rest of the page.
                if (pages == 7)
                {
                    spriteBatch.DrawString(font, "CREDITS", new Vector2(138, 140), Color.White);
                    spriteBatch.DrawString(font, "Programming - Alex Morgan", new Vector2(138, 165), Color.White);
                    spriteBatch.DrawString(font, "3D Renders - Alex Morgan", new Vector2(138, 190), Color.White);
                    spriteBatch.DrawString(font, "Graphics/Textures - Created with Filter Forge and the great filters provided by the community.", new Vector2(138, 215), Color.White);
                    spriteBatch.DrawString(font, "Additional Graphics - Alex Morgan.", new Vector2(138, 240), Color.White);
                    spriteBatch.DrawString(font, "ETMD Title Screen Logo - Sam Porter", new Vector2(138, 265), Color.White);
                    spriteBatch.DrawString(font, "Music - Alex Morgan", new Vector2(138, 290), Color.White);
                    spriteBatch.DrawString(font, "Playtesters:", new Vector2(138, 315), Color.White);
                    spriteBatch.DrawString(font, "Chris Hale, Jamie Reed, Pat Lowe, Robin Shaw and Terry Cole.", new Vector2(138, 340), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 365), Color.White);
                    spriteBatch.DrawString(font, "Find Northgate Studio online at www.northgatestudio.example", new Vector2(138, 390), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 415), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 440), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 465), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 490), Color.White);
                    spriteBatch.DrawString(font, "", new Vector2(138, 515), Color.White);
                }
            }
        }
    }
}
