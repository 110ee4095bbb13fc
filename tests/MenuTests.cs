/*
 * Walks the title, main menu, instruction book and hangar through Harness scripts in trial mode,
 * and checks how the game reacts to the profile signed in on pad one. Gamer.SignedInGamers is
 * static and shared by every game in the process, so tests that sign out or swap the profile go
 * through RunThenRestoreProfile, which puts the original profile back afterwards. Most checks read
 * private Game1 fields by name through the Harness: state, sub-screen, option count, cursor, page
 * and save flag.
 */
using System;
using System.Collections;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests
{
    public class MenuTests
    {
        /// <summary>Runs a script that changes the profile on pad one, then signs the stand-in's
        /// profile back in.</summary>
        static void RunThenRestoreProfile(Func<Harness, IEnumerable> script)
        {
            // The profile is saved before the run, and the finally block restores it even when an
            // assertion inside the run throws.
            SignedInGamer profile = Gamer.SignedInGamers[PlayerIndex.One];
            try
            {
                Harness.Run(script);
            }
            finally
            {
                Gamer.SignedInGamers[PlayerIndex.One] = profile;
            }
        }

        [Fact]
        public void StartWithProfileOpensTrialMainMenuWithSavingOff()
        {
            // With the default profile and trial mode on, the menu must show three options, name
            // the user, leave saving off and keep the trial flag on.
            Harness h = Harness.Run(g => g.ToMainMenu());
            Assert.Equal(3, h.Get<int>("numberOfOptions"));
            Assert.Equal(System.Environment.UserName, h.Get<string>("playerName"));
            Assert.False(h.Get<bool>("canISave"));
            Assert.True(h.Get<bool>("trialModeOn"));
        }

        [Fact]
        public void NoProfileScreenContinuesWithoutSavingOrGoesBack()
        {
            RunThenRestoreProfile(h =>
            {
                // The lambda runs inside Harness.Run before game.Run starts, so the game starts
                // with no profile on pad one.
                Gamer.SignedInGamers[PlayerIndex.One] = null;
                return NoProfile(h);
            });
        }

        static IEnumerable NoProfile(Harness h)
        {
            yield return h.ToTitle();
            yield return h.Press(Buttons.Start);
            // With no profile, Start must lead to state 80 instead of the main menu.
            Assert.Equal(80, h.State);
            // A on that screen continues to the main menu with the placeholder name and saving
            // off; B there returns to the title's sub-screen 1.
            yield return h.Press(Buttons.A);
            Assert.Equal(1, h.State);
            Assert.Equal(5, h.SubScreen);
            Assert.Equal("NO PROFILE LOADED", h.Get<string>("playerName"));
            Assert.False(h.Get<bool>("canISave"));
            yield return h.Press(Buttons.B);
            Assert.Equal(1, h.SubScreen);
            yield return h.Press(Buttons.Start);
            Assert.Equal(80, h.State);
            // B on the no-profile screen goes back to the title instead of going on.
            yield return h.Press(Buttons.B);
            Assert.Equal(1, h.State);
            Assert.Equal(1, h.SubScreen);
        }

        [Fact]
        public void PlayDifficultyHangarAndBackThenExit()
        {
            Harness h = Harness.Run(Difficulty);
            // Choosing Exit ends the game during Wait(100), so the script never finishes and
            // ScriptDone stays false, which is what this test asserts.
            Assert.False(h.ScriptDone);
        }

        static IEnumerable Difficulty(Harness h)
        {
            yield return h.ToMainMenu();
            yield return h.Choose(1);
            Assert.Equal(7, h.SubScreen);
            Assert.Equal(5, h.Get<int>("numberOfOptions"));
            yield return h.Choose(3);
            Assert.Equal(2, h.State);
            Assert.Equal(6, h.Get<int>("numberOfOptions"));
            Assert.Equal(3, h.Get<int>("skillLevel"));
            yield return h.Press(Buttons.B);
            Assert.Equal(1, h.State);
            Assert.Equal(7, h.SubScreen);
            // Going back from the hangar returns to the difficulty screen with the cursor still on
            // option 3, the skill just chosen.
            Assert.Equal(3, h.Get<int>("selectedOption"));
            yield return h.Press(Buttons.B);
            Assert.Equal(5, h.SubScreen);
            // Exit the game: the game ends the run before this script does.
            yield return h.Choose(3);
            yield return h.Wait(100);
        }

        [Fact]
        public void InstructionBookTurnsAndWrapsPages()
        {
            Harness.Run(Book);
        }

        static IEnumerable Book(Harness h)
        {
            yield return h.ToMainMenu();
            yield return h.Choose(2);
            Assert.Equal(21, h.SubScreen);
            Assert.Equal(1, h.Get<int>("pages"));
            yield return h.Press(Buttons.DPadRight);
            Assert.Equal(2, h.Get<int>("pages"));
            // From page 2, two left presses reach page 1 and then wrap to page 7; the right press
            // after that must wrap 7 back to 1.
            yield return h.Press(Buttons.DPadLeft);
            yield return h.Press(Buttons.DPadLeft);
            Assert.Equal(7, h.Get<int>("pages"));
            yield return h.Press(Buttons.DPadRight);
            Assert.Equal(1, h.Get<int>("pages"));
            yield return h.Press(Buttons.B);
            Assert.Equal(5, h.SubScreen);
            // B leaves the book for the main menu with the cursor back on option 2, the book's own
            // entry.
            Assert.Equal(2, h.Get<int>("selectedOption"));
        }

        [Fact]
        public void SignOutInHangarReturnsToTitle()
        {
            RunThenRestoreProfile(SignOut);
        }

        static IEnumerable SignOut(Harness h)
        {
            yield return h.ToHangar(1);
            // Signing out while in the hangar must send the game to the title's sub-screen 1
            // within two frames.
            Gamer.SignedInGamers[PlayerIndex.One] = null;
            yield return h.Wait(2);
            Assert.Equal(1, h.State);
            Assert.Equal(1, h.SubScreen);
        }

        [Fact]
        public void AnotherGamerInPlayReturnsToTitleAndTheNextLevelStartsAtStageZero()
        {
            RunThenRestoreProfile(OtherGamer);
        }

        static IEnumerable OtherGamer(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.ToLevel(1, 1);
            yield return h.Until(() => h.Get<int>("currentStage") > 0);
            // A different gamertag on pad one counts as a profile change: within two frames the
            // test expects the title and a current stage reset to 0.
            Gamer.SignedInGamers[PlayerIndex.One] = new SignedInGamer { Gamertag = "Other" };
            yield return h.Wait(2);
            Assert.Equal(1, h.State);
            Assert.Equal(1, h.SubScreen);
            Assert.Equal(0, h.Get<int>("currentStage"));
        }
    }
}
