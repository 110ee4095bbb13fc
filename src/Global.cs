/*
 * Static fields shared across the game: the save device handle, a movingOn flag that starts false,
 * and the file name and container name used for the saved game.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
#endregion

namespace ETMD_NEW
{
    public class Global
    {
        public static IAsyncSaveDevice SaveDevice;
        public static bool movingOn = false;
        public static string fileName_options = "saveGame";
        public static string containerName = "ETMD_SaveGame";
    }
}
