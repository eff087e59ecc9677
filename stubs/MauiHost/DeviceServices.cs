// Stand-in: the phone's device services, which MAUI Essentials leaves unimplemented on plain net10.0
// (each throws NotImplementedInReferenceAssemblyException there). They hold the state a freshly
// installed app has on a phone: empty preferences and secure store, an online network, a data folder.
// What leaves the app (browser, launcher, dialer) is written to the phone's log and shown with the
// next screen.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Media;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace MauiHost
{
    /// <summary>Installs the device services through Essentials' own (internal) SetDefault/SetCurrent.</summary>
    static class DeviceServices
    {
        public static void Install(Phone phone, string brand, Assembly brandAssembly, string dataDirectory)
        {
            var version = brandAssembly?.GetName().Version ?? new Version(1, 0);
            // On a phone, Essentials keeps preferences and secure storage after the app closes.
            // These two keep values in memory only, so each run starts empty.
            Set(typeof(Preferences), "SetDefault", new PhonePreferences());
            Set(typeof(SecureStorage), "SetDefault", new PhoneSecureStorage());
            Set(typeof(Connectivity), "SetCurrent", new PhoneConnectivity());
            Set(typeof(Launcher), "SetDefault", new PhoneLauncher(phone));
            Set(typeof(Browser), "SetDefault", new PhoneBrowser(phone));
            Set(typeof(PhoneDialer), "SetDefault", new PhonePhoneDialer(phone));
            Set(typeof(MediaPicker), "SetDefault", new PhoneMediaPicker(phone, Path.Combine(dataDirectory, "cache")));
            Set(typeof(DeviceInfo), "SetCurrent", new PhoneDeviceInfo());
            Set(typeof(DeviceDisplay), "SetCurrent", new PhoneDeviceDisplay());
            Set(typeof(AppInfo), "SetCurrent", new PhoneAppInfo(brand, version, phone));
            Set(typeof(FileSystem), "SetCurrent", new PhoneFileSystem(dataDirectory, brandAssembly));
        }

        static void Set(Type facade, string setter, object implementation)
        {
            var method = facade.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == setter && m.GetParameters().Length == 1);
            method.Invoke(null, new[] { implementation });
        }
    }

    /// <summary>Preferences: key/value per shared name, kept while the app runs.</summary>
    sealed class PhonePreferences : IPreferences
    {
        readonly ConcurrentDictionary<string, object> _values = new ConcurrentDictionary<string, object>();

        static string Key(string key, string sharedName) => (sharedName ?? "") + "\u0001" + key;

        public bool ContainsKey(string key, string sharedName = null) => _values.ContainsKey(Key(key, sharedName));

        public void Remove(string key, string sharedName = null) => _values.TryRemove(Key(key, sharedName), out _);

        public void Clear(string sharedName = null)
        {
            var prefix = (sharedName ?? "") + "\u0001";
            foreach (var key in _values.Keys.Where(k => k.StartsWith(prefix, StringComparison.Ordinal)).ToList())
                _values.TryRemove(key, out _);
        }

        public void Set<T>(string key, T value, string sharedName = null)
        {
            if (value == null)
                Remove(key, sharedName);
            else
                _values[Key(key, sharedName)] = value;
        }

        public T Get<T>(string key, T defaultValue, string sharedName = null)
        {
            if (!_values.TryGetValue(Key(key, sharedName), out var value))
                return defaultValue;
            if (value is T typed)
                return typed;
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }

    /// <summary>Secure storage: key/value, kept while the app runs.</summary>
    sealed class PhoneSecureStorage : ISecureStorage
    {
        readonly ConcurrentDictionary<string, string> _values = new ConcurrentDictionary<string, string>();

        public Task<string> GetAsync(string key) => Task.FromResult(_values.TryGetValue(key, out var value) ? value : null);

        public Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            _values[key] = value;
            return Task.CompletedTask;
        }

        public bool Remove(string key) => _values.TryRemove(key, out _);

        public void RemoveAll() => _values.Clear();
    }

    /// <summary>The phone is online over Wi-Fi (the server stand-in is on this machine).</summary>
    sealed class PhoneConnectivity : IConnectivity
    {
        public IEnumerable<ConnectionProfile> ConnectionProfiles => new[] { ConnectionProfile.WiFi };

        public NetworkAccess NetworkAccess => NetworkAccess.Internet;

        /// <summary>
        /// Handlers are dropped when added, so unlike Essentials this event never fires and the
        /// network stays online over Wi-Fi.
        /// </summary>
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged { add { } remove { } }
    }

    /// <summary>Opens a URI in another app: the phone notes it; the app stays where it is.</summary>
    sealed class PhoneLauncher : ILauncher
    {
        readonly Phone _phone;

        public PhoneLauncher(Phone phone) => _phone = phone;

        /// <summary>
        /// A real launcher asks whether some installed app handles the URI. Here any absolute URI
        /// answers true, and OpenAsync opens nothing; it only writes the URI to the phone's log.
        /// </summary>
        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(uri != null && uri.IsAbsoluteUri);

        public Task<bool> OpenAsync(Uri uri)
        {
            if (uri == null || !uri.IsAbsoluteUri)
                return Task.FromResult(false);
            _phone.Log("launcher opened " + uri.AbsoluteUri);
            return Task.FromResult(true);
        }

        public Task<bool> OpenAsync(OpenFileRequest request)
        {
            _phone.Log("launcher opened file " + request?.File?.FullPath);
            return Task.FromResult(request?.File != null);
        }

        public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
    }

    sealed class PhoneBrowser : IBrowser
    {
        readonly Phone _phone;

        public PhoneBrowser(Phone phone) => _phone = phone;

        /// <summary>
        /// The launch options are ignored and no browser opens; the URI only goes to the phone's
        /// log.
        /// </summary>
        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
        {
            if (uri == null || !uri.IsAbsoluteUri)
                return Task.FromResult(false);
            _phone.Log("browser opened " + uri.AbsoluteUri);
            return Task.FromResult(true);
        }
    }

    sealed class PhonePhoneDialer : IPhoneDialer
    {
        readonly Phone _phone;

        public PhonePhoneDialer(Phone phone) => _phone = phone;

        public bool IsSupported => true;

        public void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));
            _phone.Log("dialer opened " + number);
        }
    }

    /// <summary>This phone's camera takes photos, no videos: a photo is the file the last `photo <path>`
    /// input named, else a small blank image it writes. It has no photos: a pick is cancelled.</summary>
    sealed class PhoneMediaPicker : IMediaPicker
    {
        readonly Phone _phone;
        readonly string _cacheDirectory;

        public PhoneMediaPicker(Phone phone, string cacheDirectory)
        {
            _phone = phone;
            _cacheDirectory = cacheDirectory;
        }

        public bool IsCaptureSupported => true;

        /// <summary>
        /// No gallery is shown: a single pick answers null and a multiple pick an empty list, as
        /// when the person cancels.
        /// </summary>
        public Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null) => Task.FromResult<FileResult>(null);

        public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions options = null) => Task.FromResult(new List<FileResult>());

        public Task<FileResult> CapturePhotoAsync(MediaPickerOptions options = null)
        {
            var path = _phone.Photo;
            if (path == null)
            {
                // A white 1x1 PNG.
                path = Path.Combine(_cacheDirectory, "photo-" + Guid.NewGuid().ToString("N") + ".png");
                File.WriteAllBytes(path, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4//8/AAX+Av4N70a4AAAAAElFTkSuQmCC"));
            }
            _phone.Log("camera took " + path);
            return Task.FromResult(new FileResult(path));
        }

        public Task<FileResult> PickVideoAsync(MediaPickerOptions options = null) => Task.FromResult<FileResult>(null);

        public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions options = null) => Task.FromResult(new List<FileResult>());

        public Task<FileResult> CaptureVideoAsync(MediaPickerOptions options = null) => throw new FeatureNotSupportedException("This phone's camera takes no videos.");
    }

    sealed class PhoneDeviceInfo : IDeviceInfo
    {
        /// <summary>
        /// These are constants in place of the device's values; only the name and version come from
        /// the machine running the host.
        /// </summary>
        public string Model => "MauiHost";
        public string Manufacturer => ".NET";
        public string Name => Environment.MachineName;
        public string VersionString => Environment.OSVersion.Version.ToString();
        public Version Version => Environment.OSVersion.Version;
        public DevicePlatform Platform => DevicePlatform.Android;
        public DeviceIdiom Idiom => DeviceIdiom.Phone;
        public DeviceType DeviceType => DeviceType.Virtual;
    }

    /// <summary>A phone screen of 1080 x 2340 pixels at density 2.75 (392 x 851 device-independent units).</summary>
    sealed class PhoneDeviceDisplay : IDeviceDisplay
    {
        /// <summary>
        /// KeepScreenOn only holds the value, and MainDisplayInfoChanged drops its handlers, so the
        /// display never reports a change.
        /// </summary>
        public bool KeepScreenOn { get; set; }

        public DisplayInfo MainDisplayInfo => new DisplayInfo(1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);

        public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged { add { } remove { } }
    }

    sealed class PhoneAppInfo : IAppInfo
    {
        readonly Phone _phone;

        public PhoneAppInfo(string brand, Version version, Phone phone)
        {
            Name = brand;
            PackageName = "com." + brand.ToLowerInvariant();
            Version = version;
            _phone = phone;
        }

        public string PackageName { get; }
        public string Name { get; }
        public string VersionString => Version.ToString(3);
        public Version Version { get; }
        public string BuildString => Version.Revision > 0 ? Version.Revision.ToString() : Version.Build.ToString();
        public AppTheme RequestedTheme => AppTheme.Light;
        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

        /// <summary>
        /// No settings screen opens; the request is only logged.
        /// </summary>
        public void ShowSettingsUI() => _phone.Log("settings opened for " + PackageName);
    }

    /// <summary>The app's data and cache folders, and its package files (the files shipped beside the
    /// brand assembly).</summary>
    sealed class PhoneFileSystem : IFileSystem
    {
        readonly string _packageDirectory;

        public PhoneFileSystem(string dataDirectory, Assembly brandAssembly)
        {
            AppDataDirectory = Path.Combine(dataDirectory, "files");
            CacheDirectory = Path.Combine(dataDirectory, "cache");
            Directory.CreateDirectory(AppDataDirectory);
            Directory.CreateDirectory(CacheDirectory);
            _packageDirectory = brandAssembly != null && !string.IsNullOrEmpty(brandAssembly.Location)
                ? Path.GetDirectoryName(brandAssembly.Location)
                : AppContext.BaseDirectory;
        }

        public string CacheDirectory { get; }
        public string AppDataDirectory { get; }

        /// <summary>
        /// Package files come from the folder beside the brand assembly, or the app's base folder,
        /// not from the app package's assets; backslashes become slashes first.
        /// </summary>
        string PackagePath(string filename) => Path.Combine(_packageDirectory, filename.Replace('\\', '/'));

        public Task<Stream> OpenAppPackageFileAsync(string filename)
        {
            var path = PackagePath(filename);
            if (!File.Exists(path))
                throw new FileNotFoundException("No package file " + filename, path);
            return Task.FromResult<Stream>(File.OpenRead(path));
        }

        public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(PackagePath(filename)));
    }
}
