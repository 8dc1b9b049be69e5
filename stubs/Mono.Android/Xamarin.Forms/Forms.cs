// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): Forms.Init installs a
// headless platform. Nothing is drawn; pages are made platform-enabled, and alerts, action sheets,
// prompts and opened links are handed to the screen (HeadlessScreen) for the phone stand-in to show.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.Dependency(typeof(Xamarin.Forms.Platform.Android.SystemResources))]
[assembly: Xamarin.Forms.Dependency(typeof(Xamarin.Forms.Platform.Android.PropertiesDeserializer))]

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static Context Context { get; private set; }

        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            ShowDialogs();
            if (IsInitialized)
                return;
            Device.PlatformServices = new HeadlessPlatformServices();
            Device.Info = new HeadlessDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<SystemResources>();
            DependencyService.Register<PropertiesDeserializer>();
            IsInitialized = true;
        }

        /// <summary>Like the Android platform for each activity, the screen shows the alerts, action sheets and prompts of the pages.</summary>
        static void ShowDialogs()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(typeof(Forms), Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(typeof(Forms), Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(typeof(Forms), Page.PromptSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Forms), Page.AlertSignalName, (page, args) => HeadlessScreen.Show(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(typeof(Forms), Page.ActionSheetSignalName, (page, args) => HeadlessScreen.Show(args));
            MessagingCenter.Subscribe<Page, PromptArguments>(typeof(Forms), Page.PromptSignalName, (page, args) => HeadlessScreen.Show(args));
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>What the activity's window shows besides the pages: the open dialogs and the last link opened.</summary>
    public static class HeadlessScreen
    {
        static readonly List<object> dialogs = new List<object>();

        /// <summary>Open dialogs, oldest first: AlertArguments, ActionSheetArguments or PromptArguments.</summary>
        public static IReadOnlyList<object> Dialogs
        {
            get { lock (dialogs) return dialogs.ToList(); }
        }

        public static event Action<Uri> UriOpened;

        internal static void Show(object dialog)
        {
            lock (dialogs) dialogs.Add(dialog);
        }

        public static void Dismiss(object dialog)
        {
            lock (dialogs) dialogs.Remove(dialog);
        }

        public static void Clear()
        {
            lock (dialogs) dialogs.Clear();
        }

        internal static void OpenUri(Uri uri) => UriOpened?.Invoke(uri);

        /// <summary>Marks an element and everything under it as shown by the platform.</summary>
        public static void Enable(Element element)
        {
            if (element is VisualElement visual && !visual.IsPlatformEnabled)
                visual.IsPlatformEnabled = true;
            foreach (Element child in ((IElementController)element).LogicalChildren.ToList())
                Enable(child);
        }
    }

    sealed class HeadlessPlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();

        public bool IsInvokeRequired => Looper.MainLooper == null || !Looper.MainLooper.IsCurrentThread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// This is always Light, unlike the Android platform, which follows the phone's night mode
        /// setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => new Handler(Looper.MainLooper).Post(action);

        public Ticker CreateTicker() => new HeadlessTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        /// <summary>
        /// These are fixed sizes that ignore targetElementType and useOldSizes, both of which the
        /// Android platform takes into account.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Medium: case NamedSize.Body: case NamedSize.Subtitle: return 16;
                case NamedSize.Large: return 20;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        /// <summary>
        /// Every name gives Color.Default here, while the Android platform maps the name to one of
        /// Android's system colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// The cancellation token is not passed on, so a cancelled call still runs to its end.
        /// </summary>
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync(uri);

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage();

        /// <summary>
        /// No browser starts here, unlike on the Android platform, which starts a view intent. The
        /// link only raises HeadlessScreen.UriOpened.
        /// </summary>
        public void OpenUriAction(Uri uri) => HeadlessScreen.OpenUri(uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            var handler = new Handler(Looper.MainLooper);
            Timer timer = null;
            timer = new Timer(_ => handler.Post(() =>
            {
                if (!callback())
                    timer.Dispose();
            }), null, interval, interval);
        }

        public void QuitApplication() => Looper.MainLooper?.Quit();

        /// <summary>
        /// Every view gets a fixed size of at most 100 by 20, where the Android platform measures
        /// the native view. For example, constraints of 50 and infinity give 50 by 20.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            double width = double.IsInfinity(widthConstraint) ? 100 : Math.Min(100, widthConstraint);
            double height = double.IsInfinity(heightConstraint) ? 20 : Math.Min(20, heightConstraint);
            return new SizeRequest(new Size(width, height));
        }
    }

    /// <summary>The app's private storage: a folder of its data folder.</summary>
    sealed class AppStorage : IIsolatedStorageFile
    {
        static string Root => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Galtadex", "files");

        static string Full(string path) => Path.Combine(Root, path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }

    /// <summary>Animations end at once, as on a phone whose animator duration scale is off.</summary>
    sealed class HeadlessTicker : Ticker
    {
        public override bool SystemEnabled => false;

        protected override void DisableTimer()
        {
        }

        protected override void EnableTimer()
        {
        }
    }

    sealed class HeadlessDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// This is a fixed 1080 by 1920 screen at scale 3, instead of the device's own display
        /// metrics.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(360, 640);

        public override double ScalingFactor => 3;
    }

    public sealed class SystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// This returns an empty dictionary, whereas the Android platform fills it with the
        /// device's text styles that Device.Styles refers to.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>Keeps Application.Properties in a file of the app's data folder, as Android keeps them in its storage.</summary>
    public sealed class PropertiesDeserializer : IDeserializer
    {
        static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Galtadex", "PropertyStore.forms");

        static DataContractSerializer Serializer => new DataContractSerializer(typeof(Dictionary<string, object>));

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            if (!File.Exists(FilePath))
                return Task.FromResult<IDictionary<string, object>>(new Dictionary<string, object>());
            using (FileStream stream = File.OpenRead(FilePath))
                return Task.FromResult<IDictionary<string, object>>((Dictionary<string, object>)Serializer.ReadObject(stream));
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (FileStream stream = File.Create(FilePath))
                Serializer.WriteObject(stream, new Dictionary<string, object>(properties));
            return Task.CompletedTask;
        }
    }
}
