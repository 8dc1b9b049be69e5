// Stand-in for Xam.Plugin.Media: the phone's camera and gallery hand over the picture file that the phone points at.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new MediaImplementation();

        /// <summary>The picture the phone's camera takes or its gallery picks; null when the user cancels.</summary>
        public static string PictureFile { get; set; }
    }

    sealed class MediaImplementation : IMedia
    {
        /// <summary>
        /// Fixed at true here, as are the two below, while the plugin reports what the device
        /// really offers.
        /// </summary>
        public bool IsCameraAvailable => true;

        public bool IsTakePhotoSupported => true;

        public bool IsPickPhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        /// <summary>
        /// PhotoSize is ignored and the file is handed over as it is, so a Small picture is never
        /// scaled down the way the plugin scales it.
        /// </summary>
        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) =>
            Task.FromResult(CrossMedia.PictureFile == null ? null : new MediaFile(CrossMedia.PictureFile));

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            string file = CrossMedia.PictureFile;
            if (file == null || !options.SaveToAlbum)
                return PickPhotoAsync();
            string album = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Galtadex", "Pictures");
            Directory.CreateDirectory(album);
            string copy = Path.Combine(album, "IMG_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + Path.GetExtension(file));
            File.Copy(file, copy, true);
            return Task.FromResult(new MediaFile(copy));
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsCameraAvailable { get; }

        bool IsTakePhotoSupported { get; }

        bool IsPickPhotoSupported { get; }

        Task<bool> Initialize();

        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);

        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }

    public enum PhotoSize
    {
        Small
    }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; }
    }

    public class StoreCameraMediaOptions
    {
        public bool SaveToAlbum { get; set; }

        public PhotoSize PhotoSize { get; set; }
    }

    public class MediaFile
    {
        internal MediaFile(string path) => Path = path;

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);
    }
}
