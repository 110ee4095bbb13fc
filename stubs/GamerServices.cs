// Stand-in for XNA's Microsoft.Xna.Framework.GamerServices (Xbox sign-in and marketplace),
// which MonoGame does not have. It is not the real service: the game always runs as a trial
// (unpaid) unless a test sets Guide.SimulateTrialMode = false, the marketplace buys nothing,
// and one local profile, named after the user, is signed in on pad one.
using System;

namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        public static bool SimulateTrialMode = true;

        public static bool IsTrialMode
        {
            get { return SimulateTrialMode; }
        }

        // No system overlay is ever shown.
        public static bool IsVisible
        {
            get { return false; }
        }

        // There is no marketplace here: nothing is bought and the trial stays as it is.
        public static void ShowMarketplace(PlayerIndex player)
        {
        }
    }

    public class GamerPrivileges
    {
        public bool AllowPurchaseContent = true;
    }

    public class Gamer
    {
        public string Gamertag;

        public static SignedInGamerCollection SignedInGamers = new SignedInGamerCollection();
    }

    public class SignedInGamer : Gamer
    {
        public GamerPrivileges Privileges = new GamerPrivileges();
    }

    /// <summary>
    /// The profiles signed in on each pad; a test may sign one in or out by setting an entry.
    /// </summary>
    public class SignedInGamerCollection
    {
        SignedInGamer[] gamers = { new SignedInGamer { Gamertag = Environment.UserName }, null, null, null };

        public SignedInGamer this[PlayerIndex index]
        {
            get { return gamers[(int)index]; }
            set { gamers[(int)index] = value; }
        }
    }

    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game)
            : base(game)
        {
        }
    }
}
