/*
 * Drives the game from the hangar. One script picks menu entries, checks which leave state 6 or 7
 * unchanged, and ends when entry 3 starts level 3 in state 20. The other turns trial mode off
 * during a level and expects the game back at state 1, sub-screen 1.
 */
using System.Collections;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests
{
    public class TrialTests
    {
        [Fact]
        public void LockedSectorsAndTrialQuadrantsStayShut()
        {
            Harness.Run(Locked);
        }

        static IEnumerable Locked(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.Choose(6);
            Assert.Equal(6, h.State);
            yield return h.Choose(2);
            Assert.Equal(6, h.State);
            yield return h.Choose(1);
            Assert.Equal(7, h.State);
            yield return h.Choose(2);
            Assert.Equal(7, h.State);
            yield return h.Choose(4);
            Assert.Equal(7, h.State);
            yield return h.Choose(3);
            yield return h.Until(() => h.State == 20);
            Assert.Equal(3, h.Get<int>("levelNumber"));
        }

        [Fact]
        public void ATrialChangeInPlayResetsToTheTitle()
        {
            try
            {
                Harness.Run(Change);
            }
            finally
            {
                // SimulateTrialMode is static and outlives this game, so it is set back to true
                // even if the script throws.
                Guide.SimulateTrialMode = true;
            }
        }

        static IEnumerable Change(Harness h)
        {
            yield return h.ToHangar(1);
            yield return h.ToLevel(1, 1);
            Guide.SimulateTrialMode = false;
            yield return h.Wait(2);
            Assert.Equal(1, h.State);
            Assert.Equal(1, h.SubScreen);
        }
    }
}
