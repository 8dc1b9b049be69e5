// Stand-in for the Xamarin.Essentials members the app calls (VersionTracking, Connectivity, Launcher, SecureStorage), which only a device build implements.
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        public static string CurrentVersion => "1.0";

        public static string CurrentBuild => "1";

        /// <summary>Records the running version in the version history kept in the app's data folder.</summary>
        public static void Track()
        {
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Galtadex", "VersionTracking.txt");
            string version = CurrentVersion + " (" + CurrentBuild + ")";
            if (File.Exists(file) && File.ReadAllLines(file).Contains(version))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.AppendAllLines(file, new[] { version });
        }
    }

    public enum NetworkAccess
    {
        None,
        Internet
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
    }

    public static class Launcher
    {
        public static Task OpenAsync(Uri uri)
        {
            Device.OpenUri(uri);
            return Task.CompletedTask;
        }
    }

    /// <summary>The device keeps these values encrypted under a key of its keystore, which is not here: the stand-in keeps them
    /// in a file of their own in the app's data folder, apart from the settings.</summary>
    public static class SecureStorage
    {
        static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Galtadex", "SecureStorage.txt");

        static Dictionary<string, string> Read() =>
            File.Exists(FilePath) ? File.ReadAllLines(FilePath).Select(l => l.Split(new[] { '\t' }, 2)).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1])) : new Dictionary<string, string>();

        static void Write(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, values.Select(v => v.Key + "\t" + Uri.EscapeDataString(v.Value)));
        }

        public static Task<string> GetAsync(string key)
        {
            lock (typeof(SecureStorage)) return Task.FromResult(Read().TryGetValue(key, out string value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            lock (typeof(SecureStorage))
            {
                Dictionary<string, string> values = Read();
                values[key] = value;
                Write(values);
            }
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (typeof(SecureStorage))
            {
                Dictionary<string, string> values = Read();
                bool removed = values.Remove(key);
                Write(values);
                return removed;
            }
        }
    }
}
