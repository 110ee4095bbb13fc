/*
 * Checks saving against a save file under the home folder from FullVersion. One run goes from the
 * title through the sub-screen 12 prompt, waits for Global.SaveDevice, edits the ship, then pauses
 * and leaves a level so the game autosaves. A second run must load salvage 4321 and weapon 3.
 * Other tests plant a malformed file and expect the same two-option prompt, and check that trial
 * mode disables saving and creates no folder.
 */
using System;
using System.Collections;
using System.IO;
using ETMD_NEW;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests
{
    public class StorageTests : FullVersion
    {
        readonly string saveFile;

        public StorageTests()
        {
            saveFile = Path.Combine(home, "ETMD_SaveGame", "saveGame");
        }

        /// <summary>
        /// The scripts yield this after a save starts, so file checks wait until the device is
        /// idle.
        /// </summary>
        static IEnumerable UntilSaved(Harness h)
        {
            yield return h.Until(() => !Global.SaveDevice.IsBusy);
        }

        [Fact]
        public void FirstStartCreatesTheSaveThenTheHangarSavesAndANewGameLoadsIt()
        {
            Harness.Run(CreateThenAutosave);
            Assert.True(File.Exists(saveFile));
            Harness h = Harness.Run(g => g.ToMainMenu());
            Assert.Equal(4321, h.Ship.salvage);
            Assert.Equal(3, h.Ship.chosenWeapon);
            Assert.True(h.Get<bool>("canISave"));
        }

        IEnumerable CreateThenAutosave(Harness h)
        {
            yield return h.ToTitle();
            yield return h.Press(Buttons.Start);
            yield return h.Until(() => h.SubScreen == 12);
            // The file must not exist before this choice, which shows the choice is what writes
            // it.
            Assert.False(File.Exists(saveFile));
            yield return h.Choose(1);
            Assert.Equal(5, h.SubScreen);
            yield return UntilSaved(h);
            Assert.True(File.Exists(saveFile));

            yield return h.Choose(1);
            yield return h.Choose(1);
            // These are the values the second Harness run in the test asserts after loading the
            // save.
            h.Ship.salvage = 4321;
            h.Ship.chosenWeapon = 3;
            yield return h.ToLevel(1, 1);
            yield return h.Press(Buttons.Start);
            Assert.Equal(50, h.State);
            yield return h.Choose(3);
            Assert.Equal(2, h.State);
            yield return h.Wait(2);
            yield return UntilSaved(h);
            Assert.True(h.Get<bool>("autoSaved"));
        }

        [Fact]
        public void BrokenSaveOffersToCreateOne()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(saveFile));
            // The third line is text where the two numeric lines suggest data, so loading should
            // fail and fall back to the create prompt.
            File.WriteAllText(saveFile, "2\n1\nbroken\n");
            Harness.Run(g => Broken(g));
        }

        static IEnumerable Broken(Harness h)
        {
            yield return h.ToTitle();
            yield return h.Press(Buttons.Start);
            // Waiting for any sub-screen other than 3 or 4, rather than for 12, lets the assertion
            // below fail if the game settles elsewhere.
            yield return h.Until(() => h.SubScreen != 3 && h.SubScreen != 4);
            Assert.Equal(12, h.SubScreen);
            Assert.Equal(2, h.Get<int>("numberOfOptions"));
        }

        [Fact]
        public void TrialWritesNothing()
        {
            Guide.SimulateTrialMode = true;
            Harness h = Harness.Run(g => g.ToMainMenu());
            Assert.False(h.Get<bool>("canISave"));
            Assert.False(Directory.Exists(home));
        }
    }
}
