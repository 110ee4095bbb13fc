/*
 * Runs the game through Harness scripts and checks how it starts. The first test samples the game
 * state as its script begins, then expects state 1, sub-screen 1 and the music controller's
 * titleMusic playing. The second copies the compiled content with one sprite removed and expects
 * Run to throw ContentLoadException.
 */
using System;
using System.Collections;
using System.IO;
using ETMD_NEW;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void LogoThenTitleWithTitleMusic()
        {
            bool logoShown = false;
            // The lambda runs only when the harness first advances Script, because iterator bodies
            // are deferred, so it samples state 0 and logoCount at the script's start.
            Harness h = Harness.Run(g => Script(g, () => logoShown = g.State == 0 && g.Get<int>("logoCount") > 0));
            Assert.True(logoShown);
            Assert.Equal(1, h.State);
            Assert.Equal(1, h.SubScreen);
            object music = h.Get<object>("musicController");
            // Same checks reference identity, so the active song must be the controller's own
            // titleMusic object.
            Assert.Same(Harness.Member<Song>(music, "titleMusic"), MediaPlayer.Queue.ActiveSong);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
        }

        // Kept from finalizing, as the harness keeps its games.
        static Game1 missingAsset;

        [Fact]
        public void AMissingAssetStopsTheStartWithItsOwnError()
        {
            string root = Path.Combine(AppContext.BaseDirectory, "Content");
            string copy = Path.Combine(AppContext.BaseDirectory, "ContentMissing");
            foreach (string file in Directory.GetFiles(root, "*.xnb", SearchOption.AllDirectories))
            {
                string to = Path.Combine(copy, Path.GetRelativePath(root, file));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                // Overwriting lets a copy left behind by an earlier run be reused without failing.
                File.Copy(file, to, true);
            }
            File.Delete(Path.Combine(copy, "Sprites", "sbwave.xnb"));
            missingAsset = new Game1();
            missingAsset.Content.RootDirectory = "ContentMissing";
            Assert.Throws<ContentLoadException>(() => missingAsset.Run());
            Directory.Delete(copy, true);
        }

        static IEnumerable Script(Harness h, System.Action atStart)
        {
            atStart();
            yield return h.ToTitle();
            yield return h.Wait(5);
        }
    }
}
