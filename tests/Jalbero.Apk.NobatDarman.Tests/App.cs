using System;
using System.IO;
using Android.App;
using Jalbero.Apk.NobatDarman.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jalbero.Apk.NobatDarman.Tests
{
    /// <summary>
    /// Starts the app on the Android stand-in against the server stand-in, as the launcher does.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// One folder per test process, so test runs in separate processes never share or delete
        /// each other's app data.
        /// </summary>
        static readonly string data = Path.Combine(Path.GetTempPath(), "hesta-tests-" + Environment.ProcessId);

        /// <summary>A new device: the server back at its seed and the app's data gone, then the first screen.</summary>
        public static void StartFresh(string serial = "HESTA-NEW")
        {
            Environment.SetEnvironmentVariable("NOBAT_SERVER", "127.0.0.1");
            ServerHost.Start();
            // The app is stopped before the server is reset and its folder deleted, so no running
            // app writes into the folder or sees the seed change under it.
            Host.Stop();
            ServerHost.Reset();
            // Deleting the whole folder removes the app's database and files, so every fresh start
            // begins with no signed-in user.
            if (Directory.Exists(data))
                Directory.Delete(data, true);
            Directory.CreateDirectory(data);
            Directory.CreateDirectory(Path.Combine(data, "Documents"));
            Environment.SetEnvironmentVariable("HOME", data);
            Host.DataDir = data;
            // The serial picks the device the server sees; "HESTA-NEW" has no device record at
            // start, which several tests assert on.
            Android.OS.Build.Serial = serial;
            Host.Start(typeof(MainActivity).Assembly);
        }

        /// <summary>The app closed and started again on the same device, keeping its data.</summary>
        public static void Restart()
        {
            // Only the app restarts; the data folder and the server state are kept.
            Host.Stop();
            Host.Start(typeof(MainActivity).Assembly);
        }

        /// <summary>The server stand-in answers the operation named with a fault, until the next fresh start.</summary>
        public static void Failing(string op, string message = "سرور در دسترس نیست") =>
            ServerHost.State.Hold = o => o == op ? System.Threading.Tasks.Task.FromException(new Exception(message)) : System.Threading.Tasks.Task.CompletedTask;

        /// <summary>
        /// Null when no activity is current.
        /// </summary>
        public static string Screen => Host.CurrentActivity?.GetType().Name;

        public static string Text(string id) => Host.Run(() => ((Android.Widget.TextView)Host.Find(id)).Text);

        public static bool Visible(string id) => Host.Run(() => Host.Find(id).Visibility == Android.Views.ViewStates.Visible);

        /// <summary>Picks a Persian date in the birth-date dialog that a tap on the field opens.</summary>
        public static void PickDate(string field, string year, string month, string day)
        {
            Host.Click(field);
            // Each list is picked by its shown text, so the month is a Persian month name, not a
            // number.
            Host.Pick("ListYear", year);
            Host.Pick("ListMon", month);
            Host.Pick("DayList", day);
            Host.Click("btnok");
        }

        public static void LogIn(string nationalCode, string year, string month, string day)
        {
            Host.Type("tbx_natinalNo", nationalCode);
            PickDate("tbx_birth", year, month, day);
            Host.Click("btn_sendTlp");
        }
    }
}
