using System.Collections;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests
{
    public class HangarTests
    {
        static object Ship(Harness h)
        {
            return h.Get<object>("ship1");
        }

        static T ShipGet<T>(Harness h, string name)
        {
            return Harness.Member<T>(Ship(h), name);
        }

        static void ShipSet(Harness h, string name, object value)
        {
            Ship(h).GetType().GetField(name).SetValue(Ship(h), value);
        }

        [Fact]
        public void ChosenWeaponAndModuleGoIntoLevelOne()
        {
            Harness h = Harness.Run(Configure);
            Assert.Equal(1, h.Get<int>("levelNumber"));
            Assert.Equal(ShipGet<int[]>(h, "zWeaponFireType")[5], ShipGet<int>(h, "wepType"));
            Assert.Equal(ShipGet<int[]>(h, "zWeaponDamage")[5], ShipGet<int>(h, "wepDamage"));
            Assert.Equal(ShipGet<int[]>(h, "zOffenseType")[0], ShipGet<int>(h, "offenseType"));
        }

        static IEnumerable Configure(Harness h)
        {
            yield return h.ToHangar(1);
            // Weapon 5 as a prize would leave it.
            ShipGet<int[]>(h, "zWeaponDamage")[5] = 10;
            yield return h.Choose(2);
            Assert.Equal(3, h.SubScreen);
            yield return h.Choose(5);
            Assert.Equal(1, h.SubScreen);
            Assert.Equal(5, ShipGet<int>(h, "chosenWeapon"));
            yield return h.Choose(3);
            Assert.Equal(11, h.SubScreen);
            yield return h.Choose(1);
            Assert.Equal(0, ShipGet<int>(h, "chosenOff"));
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
            Assert.Equal(1, ShipGet<int>(h, "powerGain"));
            // The price shown for gain 1 is (1 + 1) * 1000 + 1 * 1000 = 3000.
            ShipSet(h, "salvage", 2999);
            yield return h.Choose(4);
            Assert.Equal(5, h.SubScreen);
            yield return h.Choose(3);
            Assert.Equal(2999, ShipGet<int>(h, "salvage"));
            Assert.Equal(1, ShipGet<int>(h, "powerGain"));
            ShipSet(h, "salvage", 3000);
            yield return h.Press(Buttons.A);
            Assert.Equal(0, ShipGet<int>(h, "salvage"));
            Assert.Equal(2, ShipGet<int>(h, "powerGain"));
        }
    }
}
