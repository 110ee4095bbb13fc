/*
 * Moves the menu cursor (selectedOption) in response to gamepad input. Each call polls the pad and
 * keeps the previous reading, so a move happens only on the frame a stick crosses its threshold or
 * a D-pad button goes from released to pressed. Up and down step by one and wrap within
 * 1..numberOfOptions. On weapon-select subscreen 3 and subscreen 6, left and right jump the cursor
 * between two halves of an 18- or 12-entry list. Calling this more than once per frame makes both
 * stored states equal, so presses would be lost.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.GamerServices;
#endregion

namespace ETMD_NEW
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // Used for moving the selector on the menus
        public void optionScreenMove()
        {
            // Shifting the old reading into lastGPState before polling is what gives edge
            // detection, so holding a direction moves the cursor only once.
            lastGPState = nowGPState;
            // The vertical threshold of .05 is much lower than the .2 used for horizontal moves
            // below, so small vertical stick tilts register.
            nowGPState = GamePad.GetState(up1);

            // Move the cursor up 
            if (nowGPState.ThumbSticks.Left.Y >= .05 && lastGPState.ThumbSticks.Left.Y < .05
                || nowGPState.DPad.Up == ButtonState.Pressed
                && lastGPState.DPad.Up == ButtonState.Released)
            {
                if (gameState == GS_WEAPONSELECT && subScreen == 2)
                {
                    // Bottom-up for the controls section
                    selectedOption++;
                }
                else
                {
                    // On other screens, up lowers the index.
                    selectedOption--;
                }
            }

            // Move the cursor down
            if (nowGPState.ThumbSticks.Left.Y <= -.05 && lastGPState.ThumbSticks.Left.Y > -.05
                || nowGPState.DPad.Down == ButtonState.Pressed
                && lastGPState.DPad.Down == ButtonState.Released)
            {
                if (gameState == GS_WEAPONSELECT && subScreen == 2)
                {
                    // Bottom-up for the controls section
                    selectedOption--;
                }
                else
                {
                    // For example, with numberOfOptions = 4, pressing down at 4 gives 5, which the
                    // wrap below resets to 1.
                    selectedOption++;
                }
            }

            // Wraparound up
            if (selectedOption < 1)
                selectedOption = numberOfOptions;
            // Wraparound down
            if (selectedOption > numberOfOptions)
                selectedOption = 1;


            // Calibrating section
            if (gameState == GS_WEAPONSELECT && subScreen == 3)
            {
                // Move the cursor right
                if ((nowGPState.ThumbSticks.Left.X >= .2 && lastGPState.ThumbSticks.Left.X < .2
                    || nowGPState.DPad.Right == ButtonState.Pressed &&
                    lastGPState.DPad.Right == ButtonState.Released))
                {
                    // The jump assumes 18 entries in two halves of nine, regardless of
                    // numberOfOptions. For example, 4 becomes 13, and 13 becomes 22, which wraps
                    // to 4.
                    selectedOption += 9;
                    if (selectedOption > 18)
                        selectedOption -= 18;
                }

                // Move the cursor left
                if (nowGPState.ThumbSticks.Left.X <= -.2 && lastGPState.ThumbSticks.Left.X > -.2
                    || (nowGPState.DPad.Left == ButtonState.Pressed
                    && lastGPState.DPad.Left == ButtonState.Released))
                {
                    // For example, 13 becomes 4, and 4 becomes -5, which wraps to 13.
                    selectedOption -= 9;
                    if (selectedOption < 1)
                        selectedOption += 18;
                }
            }

            // Section for moving the options cursor for the high scores table character selection
            if (gameState == GS_WEAPONSELECT && subScreen == 6)
            {
                // Move the cursor right
                if ((nowGPState.ThumbSticks.Left.X >= .2 && lastGPState.ThumbSticks.Left.X < .2
                    || nowGPState.DPad.Right == ButtonState.Pressed &&
                    lastGPState.DPad.Right == ButtonState.Released))
                {
                    // With 12 entries in halves of six, 2 becomes 8, and 8 becomes 14, which wraps
                    // to 2.
                    selectedOption += 6;
                    if (selectedOption > 12)
                        selectedOption -= 12;
                }

                // Move the cursor left
                if (nowGPState.ThumbSticks.Left.X <= -.2 && lastGPState.ThumbSticks.Left.X > -.2
                    || (nowGPState.DPad.Left == ButtonState.Pressed
                    && lastGPState.DPad.Left == ButtonState.Released))
                {
                    // For example, 8 becomes 2, and 2 becomes -4, which wraps to 8.
                    selectedOption -= 6;
                    if (selectedOption < 1)
                        selectedOption += 12;
                }
            }

        }
    }
}
