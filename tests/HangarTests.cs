/*
 * Drives the hangar menus through Harness scripts and checks the ship fields each choice sets. One
 * test picks weapon 5 and the first offense module, then starts level 1 and checks that the
 * level's fire type, damage and offense type match those table entries. The other checks that a
 * power-gain purchase is refused one salvage short of the shown price and goes through at exactly
 * that price.
 */
using System.Collections;
using ETMD_NEW;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests
{
    public class HangarTests
    {
        [Fact]
        public void ChosenWeaponAndModuleGoIntoLevelOne()
        {
            Harness h = Harness.Run(Configure);
            Assert.Equal(1, h.Get<int>("levelNumber"));
            // Each active value must equal the table entry at index 5, the weapon chosen in the
            // hangar, including the damage set to 10 above.
            Assert.Equal(h.Ship.zWeaponFireType[5], h.Ship.wepType);
            Assert.Equal(h.Ship.zWeaponDamage[5], h.Ship.wepDamage);
            Assert.Equal(h.Ship.zOffenseType[0], h.Ship.offenseType);
        }

        static IEnumerable Configure(Harness h)
        {
            yield return h.ToHangar(1);
            // Weapon 5 as a prize would leave it.
            h.Ship.zWeaponDamage[5] = 10;
            yield return h.Choose(2);
            Assert.Equal(3, h.SubScreen);
            yield return h.Choose(5);
            Assert.Equal(1, h.SubScreen);
            Assert.Equal(5, h.Ship.chosenWeapon);
            yield return h.Choose(3);
            Assert.Equal(11, h.SubScreen);
            yield return h.Choose(1);
            Assert.Equal(0, h.Ship.chosenOff);
            yield return h.Press(Buttons.B);
            Assert.Equal(1, h.SubScreen);
            yield return h.ToLevel(1, 1);
        }

        [Fact]
        public void PowerGainIsBoughtOnlyWithThePriceItCharges()
        {
            Harness.Run(PowerGain);
        }

        static IEnumerable PowerGain(Harness h)
        {
            yield return h.ToHangar(1);
            Assert.Equal(1, h.Ship.powerGain);
            // The price shown for gain 1 is (1 + 1) * 1000 + 1 * 1000 = 3000.
            h.Ship.salvage = 2999;
            yield return h.Choose(4);
            Assert.Equal(5, h.SubScreen);
            // With 2999 salvage, choosing the gain option must leave both salvage and gain
            // unchanged.
            yield return h.Choose(3);
            Assert.Equal(2999, h.Ship.salvage);
            Assert.Equal(1, h.Ship.powerGain);
            h.Ship.salvage = 3000;
            // The cursor is still on the gain option, so A alone retries: 3000 - 3000 leaves 0
            // salvage, and gain goes from 1 to 2.
            yield return h.Press(Buttons.A);
            Assert.Equal(0, h.Ship.salvage);
            Assert.Equal(2, h.Ship.powerGain);
        }
    }
}
