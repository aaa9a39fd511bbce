// Stand-in for Mono.Android (Xamarin.Android): Android (Manifest, Resource), Android.Net, Android.Provider, Android.Telephony, Android.Util, Android.Webkit, Android.Media, Android.Locations, Android.Database and the other system namespaces the app names
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE", WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE",
                RecordAudio = "android.permission.RECORD_AUDIO", Camera = "android.permission.CAMERA", AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION",
                AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION", AccessWifiState = "android.permission.ACCESS_WIFI_STATE",
                ChangeWifiState = "android.permission.CHANGE_WIFI_STATE";
        }
    }

    /// <summary>The framework's own resources (android.R), with the ids Android gives them.</summary>
    public static class Resource
    {
        public static class Id
        {
            public const int Content = 16908290, Home = 16908332, List = 16908298, Text1 = 16908308, Text2 = 16908309, Title = 16908310;
            internal static int ByName(string name)
            {
                var f = typeof(Id).GetFields().FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                if (f != null) return (int)f.GetValue(null);
                return AppResources.IdFor("android:" + name);
            }
        }

        public static class Layout
        {
            public const int SimpleListItem1 = 17367043, SimpleListItem2 = 17367044, SimpleListItemChecked = 17367045, SimpleListItemMultipleChoice = 17367056,
                SimpleListItemSingleChoice = 17367055, SimpleSpinnerItem = 17367048, SimpleSpinnerDropDownItem = 17367049,
                SimpleDropDownItem1Line = 17367050;

            internal static bool IsFramework(int id) => id >= 17367040 && id < 17367100;

            /// <summary>The framework's list and spinner rows: a text1 TextView (checkable for the choice rows), or two for SimpleListItem2.</summary>
            internal static View Build(int id, Context context)
            {
                if (id == SimpleListItem2)
                {
                    var row = new LinearLayout(context) { Orientation = Orientation.Vertical };
                    row.AddView(new TextView(context) { Id = Android.Resource.Id.Text1 });
                    row.AddView(new TextView(context) { Id = Android.Resource.Id.Text2 });
                    return row;
                }
                TextView t = id == SimpleListItemChecked || id == SimpleListItemMultipleChoice || id == SimpleListItemSingleChoice
                    ? new CheckedTextView(context) : new TextView(context);
                t.Id = Android.Resource.Id.Text1;
                return t;
            }
        }

        public static class String
        {
            public const int Ok = 17039370, Cancel = 17039360, Yes = 17039379, No = 17039369;
        }

        public static class Style
        {
            public const int ThemeBlackNoTitleBarFullscreen = 16973831;
        }
    }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public abstract string Path { get; }
        public abstract string LastPathSegment { get; }
        public abstract string Scheme { get; }

        public static Uri Parse(string uriString) => new StringUri(uriString);
        public static Uri FromFile(Java.IO.File file) => new StringUri("file://" + file.AbsolutePath);
        public static string Encode(string s) => System.Uri.EscapeDataString(s ?? "");

        sealed class StringUri : Uri
        {
            readonly string value;
            readonly System.Uri parsed;
            public StringUri(string v) { value = v ?? ""; System.Uri.TryCreate(value, UriKind.Absolute, out parsed); }
            public override string Path => parsed != null ? System.Uri.UnescapeDataString(parsed.AbsolutePath) : value;
            public override string LastPathSegment => Path?.TrimEnd('/').Split('/').LastOrDefault();
            public override string Scheme => parsed?.Scheme;
            public override string ToString() => value;
            public override bool Equals(object obj) => obj is Uri u && u.ToString() == value;
            public override int GetHashCode() => value.GetHashCode();
        }
    }

    public enum ConnectivityType { Mobile = 0, Wifi = 1 }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type, bool connected) { Type = type; IsConnected = connected; }
        public ConnectivityType Type { get; }
        public bool IsConnected { get; }
        public bool IsConnectedOrConnecting => IsConnected;
    }

    /// <summary>Connected while Host.Connected is true (the default), over wifi.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>
        /// Always reports the same two networks: wifi, and a mobile one that is never connected. A
        /// device reports the networks it actually has.
        /// </summary>
        public NetworkInfo[] GetAllNetworkInfo() => new[] { new NetworkInfo(ConnectivityType.Wifi, Host.Connected), new NetworkInfo(ConnectivityType.Mobile, false) };
    }
}

namespace Android.Net.Wifi
{
    public class ScanResult : Java.Lang.Object
    {
        public string Ssid { get; internal set; }
        public string Bssid { get; internal set; }
    }

    /// <summary>Wifi: its on/off state, and the networks a scan finds (settable by tests: VisibleNetworks).</summary>
    public class WifiManager : Java.Lang.Object
    {
        public static List<string> VisibleNetworks { get; } = new List<string>();
        public static bool Enabled { get; set; } = true;
        public bool IsWifiEnabled => Enabled;
        /// <summary>
        /// Always returns true here, whereas Android can refuse the change and return false.
        /// </summary>
        public bool SetWifiEnabled(bool enabled) { Enabled = enabled; return true; }
        public IList<ScanResult> ScanResults => Enabled ? VisibleNetworks.Select(s => new ScanResult { Ssid = s, Bssid = "02:00:00:00:00:00" }).ToList() : new List<ScanResult>();
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

        /// <summary>
        /// Any name other than android_id gives null here, whereas Android reads the named setting.
        /// </summary>
        public static class Secure
        {
            public const string AndroidId = "android_id";
            /// <summary>ANDROID_ID: 16 hex digits derived from Build.Serial.</summary>
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? OS.Build.Derived("android_id", 16) : null;
        }
    }

    public static class MediaStore
    {
        public static class Images
        {
            public static class Media
            {
                /// <summary>
                /// Opens the URI's path as a file, whereas Android resolves the URI through the
                /// content resolver, so content URIs work there but not here.
                /// </summary>
                public static Graphics.Bitmap GetBitmap(ContentResolver cr, Net.Uri url) => Graphics.BitmapFactory.DecodeFile(url.Path);
            }
        }
    }
}

namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
    }
}

namespace Android.Util
{
    public interface IAttributeSet { }
    public enum ComplexUnitType { Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 2.625f;
        public float ScaledDensity { get; set; } = 2.625f;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Xdpi { get; set; } = 420;
    }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch
        {
            ComplexUnitType.Dip => value * metrics.Density,
            ComplexUnitType.Sp => value * metrics.ScaledDensity,
            ComplexUnitType.Pt => value * metrics.Xdpi / 72,
            ComplexUnitType.In => value * metrics.Xdpi,
            ComplexUnitType.Mm => value * metrics.Xdpi / 25.4f,
            _ => value,
        };
    }

    /// <summary>Android's log: written to standard error when Log.Echo is on, else dropped.</summary>
    public static class Log
    {
        public static bool Echo { get; set; }
        static int Write(string level, string tag, string msg) { if (Echo) Console.Error.WriteLine($"{level}/{tag}: {msg}"); return 0; }
        public static int Debug(string tag, string msg) => Write("D", tag, msg);
    }
}

namespace Android.Webkit
{

    public class WebSettings : Java.Lang.Object
    {
        public enum ZoomDensity { Far = 0 }
        public bool JavaScriptEnabled { get; set; }
        public bool AllowFileAccessFromFileURLs { get; set; }
        public bool AllowUniversalAccessFromFileURLs { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool DisplayZoomControls { get; set; } = true;
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
        public ZoomDensity DefaultZoom { get; set; }
        public void SetSupportZoom(bool support) { }
    }

    public class WebChromeClient : Java.Lang.Object { }

    /// <summary>Loads nothing: it remembers the URL (or data) it was given.</summary>
    public class WebView : ViewGroup
    {
        public WebView(Context context) : base(context) { }
        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        public void LoadUrl(string url) => Url = url;
        public void SetWebChromeClient(WebChromeClient client) { }
        public void SetInitialScale(int scaleInPercent) { }
        public void ClearCache(bool includeDiskFiles) { }
        internal override string DescribeText() => Url == null ? null : "(url " + Url + ")";
    }
}

namespace Android.Media
{
    public enum Stream { Music = 3 }
    [Flags] public enum VolumeNotificationFlags { ShowUi = 1, PlaySound = 4 }
    public enum RingtoneType { Notification = 2 }

    /// <summary>Keeps a volume per stream.</summary>
    public class AudioManager : Java.Lang.Object
    {
        static readonly Dictionary<Stream, int> volumes = new Dictionary<Stream, int>();
        /// <summary>
        /// The maximums are fixed here, whereas on a device they vary with the device and the
        /// stream.
        /// </summary>
        public int GetStreamMaxVolume(Stream streamType) => streamType == Stream.Music ? 15 : 7;
        public int GetStreamVolume(Stream streamType) { lock (volumes) return volumes.TryGetValue(streamType, out var v) ? v : GetStreamMaxVolume(streamType) / 2; }
        /// <summary>
        /// The flags are ignored here, so no volume panel is shown and no sound plays.
        /// </summary>
        public void SetStreamVolume(Stream streamType, int index, VolumeNotificationFlags flags) { lock (volumes) volumes[streamType] = Math.Max(0, Math.Min(index, GetStreamMaxVolume(streamType))); }
    }

    /// <summary>Plays nothing: what it would play is added to Host.Played.</summary>
    public class MediaPlayer : Java.Lang.Object
    {
        string source;
        public bool IsPlaying { get; private set; }
        public static MediaPlayer Create(Context context, int resid) => new MediaPlayer { source = "raw/" + (AppResources.NameOf("Raw", resid) ?? resid.ToString()) };
        public void SetDataSource(Java.IO.FileDescriptor fd) => source = fd.Path;
        public void SetVolume(float leftVolume, float rightVolume) { }
        public void Prepare() { }
        /// <summary>
        /// Starts from any state here, even with no source, whereas Android's MediaPlayer needs a
        /// prepared player and fails otherwise.
        /// </summary>
        public void Start()
        {
            IsPlaying = true;
            lock (Host.Played) Host.Played.Add(source);
        }
        public void Stop() => IsPlaying = false;
        public void Release() => IsPlaying = false;
        public void Reset() { IsPlaying = false; source = null; }
    }

    public class Ringtone : Java.Lang.Object
    {
        readonly string uri;
        internal Ringtone(string uri) { this.uri = uri; }
        public bool IsPlaying { get; private set; }
        public void Play()
        {
            IsPlaying = true;
            lock (Host.Played) Host.Played.Add(uri);
        }
    }

    public static class RingtoneManager
    {
        public static Net.Uri GetDefaultUri(RingtoneType type) => Net.Uri.Parse("content://settings/system/" + type.ToString().ToLowerInvariant() + "_sound");
        public static Ringtone GetRingtone(Context context, Net.Uri ringtoneUri) => new Ringtone(ringtoneUri?.ToString());
    }
}

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
    }
}

namespace Android.Database
{
    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged() { }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
    }
}

namespace Android.Hardware
{
    public class SensorManager : Java.Lang.Object { }
}

namespace Android.Print
{
    public class PrintManager : Java.Lang.Object { }
}

namespace Android.Renderscripts
{
    public class RenderScript : Java.Lang.Object { }
}

namespace Android.InputMethodServices
{
    public class InputMethodService : Java.Lang.Object { }
}

namespace Android.App.Admin
{
    public class DevicePolicyManager : Java.Lang.Object { }
}
