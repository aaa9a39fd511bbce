// Stand-in for Mono.Android (Xamarin.Android): Android.OS
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.App;

namespace Android.OS
{
    public interface IParcelable { }
    public interface IBinder { }

    public sealed class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> map = new Dictionary<string, object>();
        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) foreach (var kv in b.map) map[kv.Key] = kv.Value; }

        internal void Put(string key, object value) => map[key] = value;
        T Read<T>(string key, T def) => map.TryGetValue(key, out var v) && v is T t ? t : def;

        public void PutString(string key, string value) => map[key] = value;
        public void PutInt(string key, int value) => map[key] = value;
        public void PutLong(string key, long value) => map[key] = value;
        public void PutBoolean(string key, bool value) => map[key] = value;
        public void PutDouble(string key, double value) => map[key] = value;
        public void PutFloat(string key, float value) => map[key] = value;
        public void PutStringArray(string key, string[] value) => map[key] = value;
        public void PutIntArray(string key, int[] value) => map[key] = value;
        public void PutBundle(string key, Bundle value) => map[key] = value;
        public void PutStringArrayList(string key, IList<string> value) => map[key] = value?.ToList();
        public void PutAll(Bundle bundle) { if (bundle != null) foreach (var kv in bundle.map) map[kv.Key] = kv.Value; }

        public string GetString(string key) => Read<string>(key, null);
        public string GetString(string key, string defaultValue) => map.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public int GetInt(string key) => Read(key, 0);
        public int GetInt(string key, int defaultValue) => Read(key, defaultValue);
        public long GetLong(string key) => map.TryGetValue(key, out var v) && v is int i ? i : Read(key, 0L);
        public long GetLong(string key, long defaultValue) => map.TryGetValue(key, out var v) ? (v is long l ? l : defaultValue) : defaultValue;
        public bool GetBoolean(string key) => Read(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Read(key, defaultValue);
        public double GetDouble(string key) => Read(key, 0d);
        public double GetDouble(string key, double defaultValue) => Read(key, defaultValue);
        public float GetFloat(string key) => Read(key, 0f);
        public float GetFloat(string key, float defaultValue) => Read(key, defaultValue);
        public string[] GetStringArray(string key) => Read<string[]>(key, null);
        public int[] GetIntArray(string key) => Read<int[]>(key, null);
        public Bundle GetBundle(string key) => Read<Bundle>(key, null);
        public IList<string> GetStringArrayList(string key) => Read<List<string>>(key, null);
        public Java.Lang.Object Get(string key) => Java.Lang.Object.Wrap(Read<object>(key, null));

        public bool ContainsKey(string key) => map.ContainsKey(key);
        public void Remove(string key) => map.Remove(key);
        public void Clear() => map.Clear();
        public bool IsEmpty => map.Count == 0;
        public int Size() => map.Count;
        public override string ToString() => "{" + string.Join(", ", map.Select(kv => kv.Key + "=" + (kv.Value is Array a ? "[" + string.Join(",", a.Cast<object>()) + "]" : kv.Value))) + "}";
    }

    public enum BuildVersionCodes
    {
        Base = 1, IceCreamSandwich = 14, JellyBean = 16, JellyBeanMr1 = 17, JellyBeanMr2 = 18, Kitkat = 19, Lollipop = 21, LollipopMr1 = 22,
        M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33,
    }

    public static class Build
    {
        /// <summary>The device's serial number; settable so that tests can be two devices, and named by ANDROID_SERIAL (as adb names a device) so that a second launcher is another phone.</summary>
        public static string Serial { get; set; } = System.Environment.GetEnvironmentVariable("ANDROID_SERIAL") ?? "R58M42A7QKX";
        public static string Model { get; set; } = "SM-A505F";
        public static string Brand { get; set; } = "samsung";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.O;
        }

        /// <summary>A fixed id derived from the serial (ANDROID_ID, the Firebase token).</summary>
        internal static string Derived(string salt, int length)
        {
            using var sha = SHA256.Create();
            var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(salt + ":" + Serial));
            return string.Concat(hash.Select(b => b.ToString("x2"))).Substring(0, length);
        }
    }

    public sealed class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
        public static void Prepare() { }
    }

    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        public Handler(Looper looper) { }

        public bool Post(Action action) { UiContext.Instance.Post(_ => action(), null); return true; }
        public bool Post(Java.Lang.IRunnable r) => Post(r.Run);
        public bool PostDelayed(Action action, long delayMillis) { UiContext.RunLater(action, delayMillis); return true; }
        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) => PostDelayed(r.Run, delayMillis);
    }

    public static class SystemClock
    {
        static readonly System.Diagnostics.Stopwatch sinceBoot = System.Diagnostics.Stopwatch.StartNew();
        public static long ElapsedRealtime() => 3_600_000 + sinceBoot.ElapsedMilliseconds;
        public static void Sleep(long ms) => System.Threading.Thread.Sleep((int)ms);
    }

    public static class Environment
    {
        // shared storage holds its download folder, as a phone's does
        public static Java.IO.File ExternalStorageDirectory { get { Dir("sdcard/download"); return Dir("sdcard"); } }

        static Java.IO.File Dir(string sub)
        {
            var p = System.IO.Path.Combine(Host.DataDir, sub);
            System.IO.Directory.CreateDirectory(p);
            return new Java.IO.File(p);
        }
    }

}
