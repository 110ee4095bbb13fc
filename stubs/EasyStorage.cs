// Replacement for the EasyStorage save library, which no package registry serves, written from
// the game's calls. The save device is the local disk: each container is one folder under the
// user's local application data, and files are read and written through the caller's stream
// callbacks. SaveAsync runs on a worker thread, and IsBusy is true until it ends.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;

namespace EasyStorage
{
    public enum Language
    {
        English
    }

    public static class EasyStorageSettings
    {
        // Choosing the disk shows no prompt, so there is no text to translate.
        public static void SetSupportedLanguages(params Language[] languages)
        {
        }
    }

    public delegate void FileAction(Stream stream);

    public interface IAsyncSaveDevice
    {
        bool IsReady { get; }
        bool IsBusy { get; }
        bool FileExists(string containerName, string fileName);
        void SaveAsync(string containerName, string fileName, FileAction saveAction);
        void Load(string containerName, string fileName, FileAction loadAction);
    }

    public enum SaveDeviceEventResponse
    {
        Prompt
    }

    public class SaveDeviceEventArgs : EventArgs
    {
        public SaveDeviceEventResponse Response;
    }

    /// <summary>
    /// A save device is added to the game's components: a prompt for a device is answered on the
    /// device's next update, which chooses the disk and raises DeviceSelected.
    /// </summary>
    public abstract class SaveDevice : GameComponent, IAsyncSaveDevice
    {
        bool prompting;
        bool ready;
        int saving;

        public event EventHandler DeviceSelected;
        // The disk is always there, so it is never cancelled or disconnected; the events stay
        // for the game's handlers.
        public event EventHandler<SaveDeviceEventArgs> DeviceSelectorCanceled;
        public event EventHandler<SaveDeviceEventArgs> DeviceDisconnected;

        protected SaveDevice()
            : base(null)
        {
        }

        public bool IsReady
        {
            get { return ready; }
        }

        public bool IsBusy
        {
            get { return Volatile.Read(ref saving) > 0; }
        }

        public void PromptForDevice()
        {
            prompting = true;
        }

        public override void Update(GameTime gameTime)
        {
            if (prompting)
            {
                prompting = false;
                ready = true;
                if (DeviceSelected != null)
                {
                    DeviceSelected(this, EventArgs.Empty);
                }
            }
        }

        string PathOf(string containerName, string fileName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
                Environment.SpecialFolderOption.DoNotVerify), containerName, fileName);
        }

        public bool FileExists(string containerName, string fileName)
        {
            return File.Exists(PathOf(containerName, fileName));
        }

        public void SaveAsync(string containerName, string fileName, FileAction saveAction)
        {
            string path = PathOf(containerName, fileName);
            Interlocked.Increment(ref saving);
            Task.Run(() =>
            {
                // Saves of one device run one at a time.
                lock (this)
                {
                    try
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        using (FileStream stream = File.Create(path))
                        {
                            saveAction(stream);
                        }
                    }
                    finally
                    {
                        Interlocked.Decrement(ref saving);
                    }
                }
            });
        }

        public void Load(string containerName, string fileName, FileAction loadAction)
        {
            using (FileStream stream = File.OpenRead(PathOf(containerName, fileName)))
            {
                loadAction(stream);
            }
        }
    }

    /// <summary>
    /// The save device of one player's pad; every pad saves to the same disk.
    /// </summary>
    public class PlayerSaveDevice : SaveDevice
    {
        public PlayerSaveDevice(PlayerIndex player)
        {
        }
    }
}
