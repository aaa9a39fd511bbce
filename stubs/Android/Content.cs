// Stand-in for Mono.Android (Xamarin.Android): Android.Content, Android.Content.PM, Android.Content.Res
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.OS;

namespace Android.Content
{
    /// <summary>
    /// Imitates Android.Content with its PM and Res namespaces so that contexts, intents,
    /// preferences, packages and resources work off the device. Most system services come from one
    /// static cache shared by every context. Files and preferences live under Host.DataDir.
    /// Activity and service starts go to ActivityStack and ServiceRunner.
    /// </summary>
    public enum FileCreationMode { Private = 0 }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000, ClearTop = 0x04000000, SingleTop = 0x20000000, ClearTask = 0x00008000, NoHistory = 0x40000000,
        ExcludeFromRecents = 0x00800000,
        GrantReadUriPermission = 1, GrantWriteUriPermission = 2, GrantPersistableUriPermission = 0x40,
    }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
    }

    /// <summary>Context: what activities, services and the application share.</summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity", WifiService = "wifi", InputMethodService = "input_method",
            LayoutInflaterService = "layout_inflater", NotificationService = "notification", AlarmService = "alarm",
            AudioService = "audio", TelephonyService = "phone", LocationService = "location";

        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        public virtual Context ApplicationContext => Application.Instance;
        /// <summary>
        /// BaseContext gives the application here, whereas on Android it gives the context this one
        /// wraps.
        /// </summary>
        public virtual Context BaseContext => Application.Instance;
        public virtual Res.Resources Resources => Res.Resources.Instance;
        public virtual Res.AssetManager Assets => Res.AssetManager.Instance;
        public virtual PM.PackageManager PackageManager => PM.PackageManager.Instance;
        public virtual string PackageName => AppResources.PackageName;
        public virtual ContentResolver ContentResolver => ContentResolver.Instance;
        public virtual Java.IO.File FilesDir => Dir("files");
        public virtual Java.IO.File CacheDir => Dir("cache");
        public virtual Java.IO.File ExternalCacheDir => Dir("external-cache");
        public virtual Java.IO.File[] GetExternalCacheDirs() => new[] { ExternalCacheDir };

        static Java.IO.File Dir(string sub)
        {
            var p = Path.Combine(Host.DataDir, sub);
            Directory.CreateDirectory(p);
            return new Java.IO.File(p);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (services)
            {
                if (name == LayoutInflaterService) return new Views.LayoutInflater(this);
                if (services.TryGetValue(name, out var s)) return s;
                s = name switch
                {
                    ConnectivityService => new Net.ConnectivityManager(),
                    WifiService => new Net.Wifi.WifiManager(),
                    InputMethodService => new Views.InputMethods.InputMethodManager(),
                    NotificationService => new NotificationManager(),
                    AlarmService => new AlarmManager(),
                    AudioService => new Media.AudioManager(),
                    TelephonyService => new Telephony.TelephonyManager(),
                    LocationService => new Locations.LocationManager(),
                    _ => null,
                };
                if (s != null) services[name] = s;
                return s;
            }
        }

        public string GetString(int resId) => Resources.GetString(resId);
        public Graphics.Drawables.Drawable GetDrawable(int resId) => Resources.GetDrawable(resId);

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferencesStore.Get(name);

        public virtual void StartActivity(Intent intent) => ActivityStack.Launch(intent, this as Activity, -1);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public virtual ComponentName StartService(Intent service) { ServiceRunner.Start(service); return service.Component; }
        public virtual void SendBroadcast(Intent intent) => ServiceRunner.Broadcast(intent);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        internal Type Type { get; }
        /// <summary>
        /// The context argument is ignored: the package comes from AppResources and ClassName is
        /// the .NET full type name, whereas Xamarin.Android takes the package from the context and
        /// uses the type's Java class name.
        /// </summary>
        public ComponentName(Context context, Type type) { Type = type; PackageName = AppResources.PackageName; ClassName = type.FullName; }
        public string PackageName { get; }
        public string ClassName { get; }
        public string ShortClassName => ClassName?.Split('.').Last();
        public override string ToString() => ClassName;
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW", ActionMain = "android.intent.action.MAIN",
            ActionGetContent = "android.intent.action.GET_CONTENT", ActionPick = "android.intent.action.PICK",
            ActionInstallPackage = "android.intent.action.INSTALL_PACKAGE", ActionBootCompleted = "android.intent.action.BOOT_COMPLETED",
            ActionChooser = "android.intent.action.CHOOSER", ExtraIntent = "android.intent.extra.INTENT", ExtraTitle = "android.intent.extra.TITLE";

        Bundle extras;
        readonly List<string> categories = new List<string>();

        public Intent() { }
        public Intent(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); }
        public Intent(string action) { Action = action; }
        public Intent(string action, Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Intent o)
        {
            Action = o.Action; Data = o.Data; Type = o.Type; Component = o.Component; Flags = o.Flags; Package = o.Package;
            categories.AddRange(o.categories);
            if (o.extras != null) extras = new Bundle(o.extras);
        }

        public string Action { get; set; }
        public Net.Uri Data { get; set; }
        public string Type { get; set; }
        public string Package { get; set; }
        public ComponentName Component { get; set; }
        public ActivityFlags Flags { get; set; }
        public Bundle Extras => extras == null ? null : new Bundle(extras);
        internal Bundle ExtrasStore => extras ??= new Bundle();

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetType(string type) { Type = type; Data = null; return this; }
        public Intent SetDataAndType(Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent SetPackage(string packageName) { Package = packageName; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public static Intent CreateChooser(Intent target, string title)
        {
            var i = new Intent(ActionChooser);
            i.ExtrasStore.Put(ExtraIntent, target);
            i.ExtrasStore.PutString(ExtraTitle, title);
            return i;
        }

        public Intent PutExtra(string name, string value) { ExtrasStore.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { ExtrasStore.PutInt(name, value); return this; }
        public Intent PutExtra(string name, long value) { ExtrasStore.PutLong(name, value); return this; }
        public Intent PutExtra(string name, double value) { ExtrasStore.PutDouble(name, value); return this; }

        public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);
        public string GetStringExtra(string name) => extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);
        public long GetLongExtra(string name, long defaultValue) => extras == null ? defaultValue : extras.GetLong(name, defaultValue);
        public double GetDoubleExtra(string name, double defaultValue) => extras == null ? defaultValue : extras.GetDouble(name, defaultValue);

        public bool FilterEquals(Intent other) =>
            other != null && Action == other.Action && Equals(Data?.ToString(), other.Data?.ToString()) && Type == other.Type
            && Component?.ClassName == other.Component?.ClassName && Package == other.Package && categories.SequenceEqual(other.categories);

        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add("act=" + Action);
            if (Data != null) parts.Add("dat=" + Data);
            if (Type != null) parts.Add("typ=" + Type);
            if (Component != null) parts.Add("cmp=" + Component.ShortClassName);
            if (extras != null && !extras.IsEmpty) parts.Add("extras=" + extras);
            return "Intent { " + string.Join(" ", parts) + " }";
        }
    }

    public class IntentSender : Java.Lang.Object
    {
        public class SendIntentException : Java.Lang.Exception { }
    }

    public interface IDialogInterface
    {
        void Cancel();
        void Dismiss();
    }
    public interface IDialogInterfaceOnClickListener { void OnClick(IDialogInterface dialog, int which); }

    public static class DialogInterface
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    /// <summary>
    /// Android opens a content Uri through its provider. Here the authority is ignored and the path
    /// after "/files" is read straight from the file system.
    /// </summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
        /// <summary>A file Uri's file, or the file a FileProvider Uri (content://authority/files/path) stands for.</summary>
        public Stream OpenInputStream(Net.Uri uri) => File.OpenRead(uri.Scheme == "content" ? uri.Path.Substring("/files".Length) : uri.Path);
    }

    public interface ISharedPreferences
    {
        ISharedPreferencesEditor Edit();
        int GetInt(string key, int defValue);
    }

    public interface ISharedPreferencesEditor
    {
        bool Commit();
        ISharedPreferencesEditor PutInt(string key, int value);
    }

    /// <summary>Shared preferences, one XML file per name under Host.DataDir/shared_prefs, as Android keeps them.</summary>
    internal sealed class SharedPreferencesStore : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferencesStore> open = new Dictionary<string, SharedPreferencesStore>();
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal static ISharedPreferences Get(string name)
        {
            lock (open)
            {
                if (!open.TryGetValue(name ?? "", out var p)) open[name ?? ""] = p = new SharedPreferencesStore(name ?? "");
                return p;
            }
        }
        internal static void Reset() { lock (open) open.Clear(); }

        SharedPreferencesStore(string name)
        {
            var safe = string.Concat(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            file = Path.Combine(Host.DataDir, "shared_prefs", safe + ".xml");
            if (!File.Exists(file)) return;
            foreach (var e in XDocument.Load(file).Root.Elements())
            {
                var key = (string)e.Attribute("name");
                var v = (string)e.Attribute("value");
                switch (e.Name.LocalName)
                {
                    case "string": values[key] = e.Value; break;
                    case "int": values[key] = int.Parse(v); break;
                    case "long": values[key] = long.Parse(v); break;
                    case "boolean": values[key] = bool.Parse(v); break;
                    case "float": values[key] = float.Parse(v, System.Globalization.CultureInfo.InvariantCulture); break;
                    case "set": values[key] = e.Elements("string").Select(s => s.Value).ToList(); break;
                }
            }
        }

        void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var root = new XElement("map");
            foreach (var kv in values)
            {
                XElement e = kv.Value switch
                {
                    string s => new XElement("string", s),
                    int i => new XElement("int", new XAttribute("value", i)),
                    long l => new XElement("long", new XAttribute("value", l)),
                    bool b => new XElement("boolean", new XAttribute("value", b ? "true" : "false")),
                    float f => new XElement("float", new XAttribute("value", f.ToString(System.Globalization.CultureInfo.InvariantCulture))),
                    ICollection<string> set => new XElement("set", set.Select(x => new XElement("string", x))),
                    _ => null,
                };
                if (e == null) continue;
                e.Add(new XAttribute("name", kv.Key));
                root.Add(e);
            }
            new XDocument(root).Save(file);
        }

        T Read<T>(string key, T def) { lock (values) return values.TryGetValue(key, out var v) && v is T t ? t : def; }
        public int GetInt(string key, int defValue) => Read(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesStore prefs;
            readonly List<Action<Dictionary<string, object>>> changes = new List<Action<Dictionary<string, object>>>();
            bool clear;
            public Editor(SharedPreferencesStore p) { prefs = p; }
            ISharedPreferencesEditor Put(string key, object value) { changes.Add(d => { if (value == null) d.Remove(key); else d[key] = value; }); return this; }
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            /// <summary>
            /// A failed write in Save throws out of Commit here, so Commit never returns false,
            /// whereas Android's commit reports a failed write by returning false.
            /// </summary>
            public bool Commit()
            {
                lock (prefs.values)
                {
                    if (clear) prefs.values.Clear();
                    foreach (var c in changes) c(prefs.values);
                    changes.Clear(); clear = false;
                    prefs.Save();
                }
                return true;
            }
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Landscape = 0, Portrait = 1 }

    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }

    public enum Permission { Granted = 0 }

    [Flags]
    public enum PackageInfoFlags { }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        public string VersionName { get; internal set; }
        public int VersionCode { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }

        /// <summary>
        /// Only the app's own package is known. Any other name throws NameNotFoundException, even
        /// one that Android would find installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != AppResources.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = AppResources.VersionName, VersionCode = AppResources.VersionCode };
        }
        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);
    }
}

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
    }

    public class ColorStateList : Java.Lang.Object
    {
        public int DefaultColor { get; }
        ColorStateList(int color) { DefaultColor = color; }
        public static ColorStateList ValueOf(Graphics.Color color) => new ColorStateList(color.ToArgb());
    }

    public class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();

        /// <summary>A file from the app's Assets folder (beside the app assembly).</summary>
        public Stream Open(string fileName)
        {
            var path = AppResources.AssetPath(fileName);
            if (!File.Exists(path)) throw new Java.IO.FileNotFoundException(fileName);
            return File.OpenRead(path);
        }
    }

    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message) { }
        }

        public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics();

        public string GetString(int id) => AppResources.String(id);
        public Graphics.Drawables.Drawable GetDrawable(int id) => Graphics.Drawables.Drawable.FromResource(id);
        public string GetResourceEntryName(int resid) => AppResources.Lookup(resid).name;
        public string GetResourceName(int resid)
        {
            var (kind, name) = AppResources.Lookup(resid);
            return AppResources.PackageName + ":" + kind.ToLowerInvariant() + "/" + name;
        }
    }
}
