using System;
using System.IO;
using Microsoft.Xna.Framework.GamerServices;

namespace Tests
{
    /// <summary>
    /// Runs a test class in the full version, with local application data (where saves go) in a
    /// fresh folder.
    /// </summary>
    public class FullVersion : IDisposable
    {
        protected readonly string home = Path.Combine(Path.GetTempPath(), "etmd-" + Guid.NewGuid().ToString("N"));

        public FullVersion()
        {
            Guide.SimulateTrialMode = false;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
        }

        public void Dispose()
        {
            Guide.SimulateTrialMode = true;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            if (Directory.Exists(home))
            {
                Directory.Delete(home, true);
            }
        }
    }
}
