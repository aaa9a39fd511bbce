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
    public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, Append = 32768, MultiProcess = 4 }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000, ClearTop = 0x04000000, SingleTop = 0x20000000, ClearTask = 0x00008000, NoHistory = 0x40000000,
        ExcludeFromRecents = 0x00800000, ReorderToFront = 0x00020000, NoAnimation = 0x00010000, ClearWhenTaskReset = 0x00080000,
        GrantReadUriPermission = 1, GrantWriteUriPermission = 2, GrantPersistableUriPermission = 0x40, MultipleTask = 0x08000000,
    }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
    }

    /// <summary>Context: what activities, services and the application share.</summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity", WifiService = "wifi", InputMethodService = "input_method",
            LayoutInflaterService = "layout_inflater", NotificationService = "notification", AlarmService = "alarm",
            AudioService = "audio", TelephonyService = "phone", VibratorService = "vibrator", LocationService = "location",
            DownloadService = "download", ActivityService = "activity", WindowService = "window", ClipboardService = "clipboard",
            PowerService = "power", KeyguardService = "keyguard";

        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        public virtual Context ApplicationContext => Application.Instance;
        public virtual Context BaseContext => Application.Instance;
        public virtual Res.Resources Resources => Res.Resources.Instance;
        public virtual Res.AssetManager Assets => Res.AssetManager.Instance;
        public virtual PM.PackageManager PackageManager => PM.PackageManager.Instance;
        public virtual string PackageName => AppResources.PackageName;
        public virtual ContentResolver ContentResolver => ContentResolver.Instance;
        public virtual Looper MainLooper => Looper.MainLooper;
        public virtual Res.Resources.Theme Theme => null;
        public virtual Java.IO.File FilesDir => Dir("files");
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
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);
        public Graphics.Drawables.Drawable GetDrawable(int resId) => Resources.GetDrawable(resId);

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferencesStore.Get(name);

        public virtual void StartActivity(Intent intent) => ActivityStack.Launch(intent, this as Activity, -1);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public virtual ComponentName StartService(Intent service) { ServiceRunner.Start(service); return service.Component; }
        public virtual bool StopService(Intent service) => ServiceRunner.Stop(service);
        public virtual void SendBroadcast(Intent intent) => ServiceRunner.Broadcast(intent);
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { ServiceRunner.Register(receiver, filter); return null; }
        public virtual PM.Permission CheckSelfPermission(string permission) => PM.Permission.Granted;
        public virtual Stream OpenFileOutput(string name, FileCreationMode mode) =>
            new FileStream(Path.Combine(FilesDir.Path, name), mode == FileCreationMode.Append ? FileMode.Append : FileMode.Create);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(Context baseContext) { }
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        internal Type Type { get; }
        public ComponentName(Context context, Type type) { Type = type; PackageName = AppResources.PackageName; ClassName = type.FullName; }
        public ComponentName(string package, string className)
        {
            PackageName = package; ClassName = className;
            Type = AppResources.App?.GetTypes().FirstOrDefault(t => t.FullName == className || t.Name == className);
        }
        public string PackageName { get; }
        public string ClassName { get; }
        public string ShortClassName => ClassName?.Split('.').Last();
        public override string ToString() => ClassName;
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW", ActionMain = "android.intent.action.MAIN",
            ActionGetContent = "android.intent.action.GET_CONTENT", ActionSend = "android.intent.action.SEND",
            ActionDial = "android.intent.action.DIAL", ActionCall = "android.intent.action.CALL", ActionPick = "android.intent.action.PICK",
            ActionInstallPackage = "android.intent.action.INSTALL_PACKAGE", ActionBootCompleted = "android.intent.action.BOOT_COMPLETED",
            ActionChooser = "android.intent.action.CHOOSER", ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT",
            ActionEdit = "android.intent.action.EDIT", ActionSendto = "android.intent.action.SENDTO",
            CategoryLauncher = "android.intent.category.LAUNCHER", CategoryOpenable = "android.intent.category.OPENABLE",
            CategoryDefault = "android.intent.category.DEFAULT", CategoryHome = "android.intent.category.HOME",
            ExtraText = "android.intent.extra.TEXT", ExtraSubject = "android.intent.extra.SUBJECT", ExtraStream = "android.intent.extra.STREAM",
            ExtraIntent = "android.intent.extra.INTENT", ExtraTitle = "android.intent.extra.TITLE", ExtraEmail = "android.intent.extra.EMAIL",
            ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE", ExtraMimeTypes = "android.intent.extra.MIME_TYPES",
            ExtraLocalOnly = "android.intent.extra.LOCAL_ONLY";

        Bundle extras;
        readonly List<string> categories = new List<string>();

        public Intent() { }
        public Intent(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); }
        public Intent(string action) { Action = action; }
        public Intent(string action, Net.Uri uri) { Action = action; Data = uri; }
        public Intent(string action, Net.Uri uri, Context packageContext, Type type) : this(packageContext, type) { Action = action; Data = uri; }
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
        public static Intent CreateChooser(Intent target, Java.Lang.ICharSequence title) => CreateChooser(target, title?.ToString());

        public Intent PutExtra(string name, string value) { ExtrasStore.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { ExtrasStore.PutInt(name, value); return this; }
        public Intent PutExtra(string name, long value) { ExtrasStore.PutLong(name, value); return this; }
        public Intent PutExtra(string name, bool value) { ExtrasStore.PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, double value) { ExtrasStore.PutDouble(name, value); return this; }
        public Intent PutExtra(string name, float value) { ExtrasStore.PutFloat(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { ExtrasStore.PutStringArray(name, value); return this; }
        public Intent PutExtra(string name, int[] value) { ExtrasStore.PutIntArray(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { ExtrasStore.PutBundle(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { ExtrasStore.Put(name, value); return this; }

        public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);
        public string GetStringExtra(string name) => extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);
        public long GetLongExtra(string name, long defaultValue) => extras == null ? defaultValue : extras.GetLong(name, defaultValue);
        public double GetDoubleExtra(string name, double defaultValue) => extras == null ? defaultValue : extras.GetDouble(name, defaultValue);
        public string[] GetStringArrayExtra(string name) => extras?.GetStringArray(name);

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

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter() { }
        public IntentFilter(string action) { AddAction(action); }
        internal readonly List<string> Actions = new List<string>();
        public void AddAction(string action) => Actions.Add(action);
        public bool HasAction(string action) => Actions.Contains(action);
    }

    public interface IDialogInterface
    {
        void Cancel();
        void Dismiss();
    }
    public interface IDialogInterfaceOnClickListener { void OnClick(IDialogInterface dialog, int which); }
    public interface IDialogInterfaceOnDismissListener { void OnDismiss(IDialogInterface dialog); }
    public interface IDialogInterfaceOnCancelListener { void OnCancel(IDialogInterface dialog); }

    public static class DialogInterface
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
        public string GetType(Net.Uri uri) => null;
    }

    public interface ISharedPreferences
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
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
        public IDictionary<string, object> All { get { lock (values) return new Dictionary<string, object>(values); } }
        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public bool GetBoolean(string key, bool defValue) => Read(key, defValue);
        public float GetFloat(string key, float defValue) => Read(key, defValue);
        public int GetInt(string key, int defValue) => Read(key, defValue);
        public long GetLong(string key, long defValue) => Read(key, defValue);
        public string GetString(string key, string defValue) => Read(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Read(key, defValues);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesStore prefs;
            readonly List<Action<Dictionary<string, object>>> changes = new List<Action<Dictionary<string, object>>>();
            bool clear;
            public Editor(SharedPreferencesStore p) { prefs = p; }
            ISharedPreferencesEditor Put(string key, object value) { changes.Add(d => { if (value == null) d.Remove(key); else d[key] = value; }); return this; }
            public ISharedPreferencesEditor Clear() { clear = true; return this; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values?.ToList());
            public ISharedPreferencesEditor Remove(string key) { changes.Add(d => d.Remove(key)); return this; }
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
            public void Apply() => Commit();
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, SensorLandscape = 6, SensorPortrait = 7, FullSensor = 10, Locked = 14 }


    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400, KeyboardHidden = 0x20, Keyboard = 0x10, Locale = 4, ScreenLayout = 0x100, UiMode = 0x200, SmallestScreenSize = 0x800, LayoutDirection = 0x2000 }

    public enum Permission { Granted = 0, Denied = -1 }

    [Flags]
    public enum PackageInfoFlags { Activities = 1, MetaData = 128, Permissions = 4096 }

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
    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    public class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public Java.Util.Locale Locale { get; set; }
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
        public string[] List(string path)
        {
            var dir = AppResources.AssetPath(path ?? "");
            return Directory.Exists(dir) ? Directory.GetFileSystemEntries(dir).Select(Path.GetFileName).ToArray() : new string[0];
        }
    }

    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException() { }
            public NotFoundException(string message) : base(message) { }
        }

        public class Theme : Java.Lang.Object { }

        public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics();
        public Configuration Configuration { get; } = new Configuration();

        public string GetString(int id) => AppResources.String(id);
        public string GetString(int id, params Java.Lang.Object[] formatArgs) => JavaFormat(AppResources.String(id), formatArgs);
        public string[] GetStringArray(int id) => AppResources.StringArray(id);
        public int[] GetIntArray(int id) => AppResources.StringArray(id).Select(int.Parse).ToArray();
        public Graphics.Color GetColor(int id) => Graphics.Color.ParseColor(AppResources.ColorValue(id));
        public Graphics.Color GetColor(int id, Theme theme) => GetColor(id);
        public Graphics.Drawables.Drawable GetDrawable(int id) => Graphics.Drawables.Drawable.FromResource(id);
        public Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);
        public float GetDimension(int id) => Util.TypedValue.ParseDimension(AppResources.Dimen(id), DisplayMetrics);
        public bool GetBoolean(int id) => bool.Parse(AppResources.Integer(id));
        public string GetResourceEntryName(int resid) => AppResources.Lookup(resid).name;
        public string GetResourceName(int resid)
        {
            var (kind, name) = AppResources.Lookup(resid);
            return AppResources.PackageName + ":" + kind.ToLowerInvariant() + "/" + name;
        }
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var kind = defType switch { "anim" => "Animation", "dimen" => "Dimension", "bool" => "Boolean", _ => defType };
            return AppResources.IdOf(kind, name) ?? 0;
        }
        public Stream OpenRawResource(int id) => File.OpenRead(AppResources.FilePath("Raw", id, null));

        /// <summary>Java's %s / %d / %1$s format, enough for string resources.</summary>
        internal static string JavaFormat(string format, object[] args)
        {
            int next = 0;
            return System.Text.RegularExpressions.Regex.Replace(format, @"%(?:(\d+)\$)?([sdf])", m =>
            {
                var i = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++;
                return i < args.Length ? args[i]?.ToString() : m.Value;
            });
        }
    }
}
