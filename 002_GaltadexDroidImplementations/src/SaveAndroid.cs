using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using XAMLtoPDF;

[assembly: Dependency(typeof(Galtadex.Droid.Implementations.SaveAndroid))]
namespace Galtadex.Droid.Implementations
{
    /// <summary>
    /// Writes exported files (the diary PDFs) into the app's data folder.
    /// </summary>
    public class SaveAndroid : ISave
    {
        public void Save(string filename, string contentType, MemoryStream stream)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Galtadex");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, filename), stream.ToArray());
        }

        // Nothing is drawn on this headless screen, so a capture holds no picture.
        public Task<byte[]> CaptureAsync() => Task.FromResult(new byte[0]);
    }
}
