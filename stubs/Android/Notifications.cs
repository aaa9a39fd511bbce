// Stand-in for Mono.Android (Xamarin.Android): Android.App notifications, pending intents and the alarm manager, recorded so that they can be read and fired
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.App
{
    public enum NotificationImportance { Default = 3 }

    public class Notification : Java.Lang.Object
    {
        public int Id { get; internal set; }
        public string Tag { get; internal set; }
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public string BigText { get; internal set; }
        public int SmallIcon { get; internal set; }
        public bool AutoCancel { get; internal set; }
        public PendingIntent ContentIntent { get; set; }
        public Android.Net.Uri Sound { get; set; }
        public override string ToString() => $"{Title}: {BigText ?? Text}";
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public string Description { get; set; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal static readonly Dictionary<string, NotificationChannel> Channels = new Dictionary<string, NotificationChannel>();
        public static NotificationManager FromContext(Context context) => (NotificationManager)context.GetSystemService(Context.NotificationService);
        public void CreateNotificationChannel(NotificationChannel channel) { lock (Channels) Channels[channel.Id] = channel; }
        public void Notify(int id, Notification notification) => Notify(null, id, notification);
        public void Notify(string tag, int id, Notification notification)
        {
            notification.Id = id;
            notification.Tag = tag;
            // Each call appends to the recorded list, so an earlier notification with the same tag
            // and id stays. Android instead replaces a posted notification that has the same tag
            // and id.
            lock (Host.Notifications) Host.Notifications.Add(notification);
        }
    }

    [Flags]
    public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x08000000 }

    /// <summary>An intent to be sent later (by a notification or an alarm): the activity, broadcast or service it names.</summary>
    public sealed class PendingIntent : Java.Lang.Object
    {
        enum Kind { Activity, Broadcast }
        static readonly List<PendingIntent> live = new List<PendingIntent>();
        readonly Kind kind;
        readonly int requestCode;

        PendingIntent(Kind kind, int requestCode, Intent intent)
        {
            this.kind = kind; this.requestCode = requestCode; Intent = intent;
        }

        public Intent Intent { get; private set; }

        static PendingIntent Get(Kind kind, Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            lock (live)
            {
                var same = live.FirstOrDefault(p => p.kind == kind && p.requestCode == requestCode && p.Intent.FilterEquals(intent));
                if (same != null && flags.HasFlag(PendingIntentFlags.CancelCurrent)) { live.Remove(same); same = null; }
                if (same != null)
                {
                    if (flags.HasFlag(PendingIntentFlags.UpdateCurrent)) same.Intent = new Intent(intent);
                    return same;
                }
                if (flags.HasFlag(PendingIntentFlags.NoCreate)) return null;
                var p = new PendingIntent(kind, requestCode, new Intent(intent));
                live.Add(p);
                return p;
            }
        }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get(Kind.Activity, context, requestCode, intent, flags);
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get(Kind.Broadcast, context, requestCode, intent, flags);

        public void Cancel()
        {
            lock (live) live.Remove(this);
            AlarmManager.Alarms.RemoveAll(a => a.Operation == this);
        }

        internal static void Reset() { lock (live) live.Clear(); }

        /// <summary>Delivers the intent as Android would: starts the activity, or calls the broadcast receiver.</summary>
        public void Send()
        {
            // OneShot is never checked, so one pending intent can be sent any number of times.
            // Android allows a one-shot pending intent to be sent only once.
            var intent = new Intent(Intent);
            switch (kind)
            {
                case Kind.Activity: ActivityStack.Launch(intent.AddFlags(ActivityFlags.NewTask), null, -1); break;
                case Kind.Broadcast: ServiceRunner.Broadcast(intent); break;
            }
        }

        public override bool Equals(object obj) => obj is PendingIntent p && p.kind == kind && p.requestCode == requestCode && p.Intent.FilterEquals(Intent);
        public override int GetHashCode() => requestCode;
        public override string ToString() => $"PendingIntent {kind} #{requestCode} {Intent}";
    }

    public enum AlarmType { Rtc = 1, RtcWakeup = 0 }

    /// <summary>Keeps the alarms that are set; Host.FireAlarm fires the earliest.</summary>
    public class AlarmManager : Java.Lang.Object
    {
        public const long IntervalDay = 86400000;

        public sealed class Alarm
        {
            public AlarmType Type { get; internal set; }
            public long TriggerAtMillis { get; internal set; }
            public long IntervalMillis { get; internal set; }
            public PendingIntent Operation { get; internal set; }
            /// <summary>When the alarm is due, on the wall clock.</summary>
            public DateTime Due => Type == AlarmType.Rtc || Type == AlarmType.RtcWakeup
                ? DateTimeOffset.FromUnixTimeMilliseconds(TriggerAtMillis).LocalDateTime
                : DateTime.Now.AddMilliseconds(TriggerAtMillis - Android.OS.SystemClock.ElapsedRealtime());
            public override string ToString() => $"{Due:yyyy-MM-dd HH:mm:ss}{(IntervalMillis > 0 ? $" every {TimeSpan.FromMilliseconds(IntervalMillis)}" : "")} → {Operation.Intent}";
        }

        /// <summary>The alarms that are set, as the launcher and tests can read them.</summary>
        public static List<Alarm> Alarms { get; } = new List<Alarm>();

        void Add(AlarmType type, long trigger, long interval, PendingIntent operation)
        {
            lock (Alarms)
            {
                Alarms.RemoveAll(a => a.Operation.Equals(operation));
                Alarms.Add(new Alarm { Type = type, TriggerAtMillis = trigger, IntervalMillis = interval, Operation = operation });
            }
        }

        /// <summary>
        /// Alarms are recorded and fired at exactly the given time. On Android, Set and
        /// SetRepeating are inexact from API 19 on, and the system may defer delivery.
        /// </summary>
        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Add(type, triggerAtMillis, 0, operation);
        public void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Add(type, triggerAtMillis, intervalMillis, operation);
        public void Cancel(PendingIntent operation) { lock (Alarms) Alarms.RemoveAll(a => a.Operation.Equals(operation)); }

        internal static bool FireEarliest()
        {
            Alarm next;
            lock (Alarms)
            {
                next = Alarms.OrderBy(a => a.Due).FirstOrDefault();
                if (next == null) return false;
                if (next.IntervalMillis > 0) next.TriggerAtMillis += next.IntervalMillis;
                else Alarms.Remove(next);
            }
            next.Operation.Send();
            return true;
        }
    }
}
