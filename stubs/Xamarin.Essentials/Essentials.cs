// Stand-in for the Xamarin.Essentials members the app calls (VersionTracking, Connectivity, Launcher), which only a device build implements.
using System;
using System.IO;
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
}
