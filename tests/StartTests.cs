using System.Collections;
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
            Harness h = Harness.Run(g => Script(g, () => logoShown = g.State == 0 && g.Get<int>("logoCount") > 0));
            Assert.True(logoShown);
            Assert.Equal(1, h.State);
            Assert.Equal(1, h.SubScreen);
            object music = h.Get<object>("musicController");
            Assert.Same(Harness.Member<Song>(music, "titleMusic"), MediaPlayer.Queue.ActiveSong);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
        }

        static IEnumerable Script(Harness h, System.Action atStart)
        {
            atStart();
            yield return h.ToTitle();
            yield return h.Wait(5);
        }
    }
}
