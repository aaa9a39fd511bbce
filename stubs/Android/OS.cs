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

        public string GetString(string key) => Read<string>(key, null);
        public string GetString(string key, string defaultValue) => map.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public int GetInt(string key, int defaultValue) => Read(key, defaultValue);
        public long GetLong(string key, long defaultValue) => map.TryGetValue(key, out var v) ? (v is long l ? l : defaultValue) : defaultValue;
        public bool GetBoolean(string key) => Read(key, false);
        public double GetDouble(string key, double defaultValue) => Read(key, defaultValue);
        public Java.Lang.Object Get(string key) => Java.Lang.Object.Wrap(Read<object>(key, null));

        public bool ContainsKey(string key) => map.ContainsKey(key);
        public bool IsEmpty => map.Count == 0;
        public override string ToString() => "{" + string.Join(", ", map.Select(kv => kv.Key + "=" + (kv.Value is Array a ? "[" + string.Join(",", a.Cast<object>()) + "]" : kv.Value))) + "}";
    }

    public enum BuildVersionCodes
    {
        M = 23, O = 26,
    }

    public static class Build
    {
        /// <summary>The device's serial number; settable so that tests can be two devices, and named by ANDROID_SERIAL (as adb names a device) so that a second launcher is another phone.</summary>
        public static string Serial { get; set; } = System.Environment.GetEnvironmentVariable("ANDROID_SERIAL") ?? "R58M42A7QKX";
        public static string Model { get; set; } = "SM-A505F";
        public static string Brand { get; set; } = "samsung";

        public static class VERSION
        {
            /// <summary>
            /// This is settable here, unlike Android, where Build.VERSION.SdkInt is read-only and
            /// fixed by the device.
            /// </summary>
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

    public static class SystemClock
    {
        static readonly System.Diagnostics.Stopwatch sinceBoot = System.Diagnostics.Stopwatch.StartNew();
        /// <summary>
        /// Android counts from boot. This stub starts at one hour (3,600,000 ms) and adds the time
        /// since the class was first used, so a call just after start returns about 3,600,000.
        /// </summary>
        public static long ElapsedRealtime() => 3_600_000 + sinceBoot.ElapsedMilliseconds;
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
