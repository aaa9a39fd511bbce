/*
 * Schedules, repeats and cancels Android alarms that broadcast to ReminderNotification, and turns
 * a reminder's alarm type into a repeat interval in milliseconds. The result of CalculateInterval
 * fits the interval argument of the two scheduling methods, where null means a single alarm. Each
 * alarm is keyed by its integer id. That id is both the PendingIntent request code and the
 * "IdAlarm" extra, so CancelAlarm with the same id finds what a scheduling call registered.
 */
using Android.App;
using Android.Content;
using System;

namespace Jalbero.Apk.NobatDarman.Class.Reminder.Common
{
    public static class CommonUtills
    {

        /// <summary>
        /// Schedules from an Activity with the same steps as SetScheduleAlarm, which accepts any
        /// Context.
        /// </summary>
        public static AlarmManager ScheduleAlarm(DateTime start, long? interval, int Id, Activity activity)
        {
            AlarmManager manager = (AlarmManager)activity.GetSystemService(Context.AlarmService);
            Intent broadcastIntent = new Intent(activity, typeof(ReminderNotification));
            broadcastIntent.PutExtra("IdAlarm", Id);
            PendingIntent pending;
            // Converting to DateTimeOffset keeps a Utc value as is and reads a Local or
            // Unspecified value as local time, so start is taken in the device's zone before it
            // becomes epoch milliseconds for RtcWakeup.
            DateTimeOffset value = start;

            long triggerAtTime = value.ToUnixTimeMilliseconds();

            // The id is the request code, so scheduling again with the same id yields the same
            // PendingIntent, and AlarmManager replaces the earlier alarm for it instead of adding
            // a second one.
            pending = PendingIntent.GetBroadcast(activity, Id, broadcastIntent, 0);
            // A null interval gives a one-time alarm; otherwise the alarm first fires at
            // triggerAtTime and then every interval milliseconds.
            if (interval != null)
            {
                manager.SetRepeating(AlarmType.RtcWakeup, triggerAtTime, interval.Value, pending);
            }
            else
            {
                manager.Set(AlarmType.RtcWakeup, triggerAtTime, pending);
            }
            return manager;

        }

        /// <summary>
        /// Context-based twin of ScheduleAlarm; only the source of the system service and intent
        /// differs.
        /// </summary>
        public static AlarmManager SetScheduleAlarm(DateTime start, long? interval, int id, Context context)
        {
            AlarmManager manager = (AlarmManager)context.GetSystemService(Context.AlarmService);
            Intent broadcastIntent = new Intent(context, typeof(ReminderNotification));
            broadcastIntent.PutExtra("IdAlarm", id);
            PendingIntent pending;
            DateTimeOffset value = start;

            long triggerAtTime = value.ToUnixTimeMilliseconds();

            pending = PendingIntent.GetBroadcast(context, id, broadcastIntent, 0);
            if (interval != null)
            {
                manager.SetRepeating(AlarmType.RtcWakeup, triggerAtTime, interval.Value, pending);
            }
            else
            {
                manager.Set(AlarmType.RtcWakeup, triggerAtTime, pending);
            }
            return manager;

        }

        public static void CancelAlarm(int id, Context context)
        {
            AlarmManager manager = (AlarmManager)context.GetSystemService(Context.AlarmService);
            // The rebuilt intent has no "IdAlarm" extra, but Android matches PendingIntents by
            // request code and intent target, not by extras, so this still finds the alarm set for
            // id.
            manager.Cancel(PendingIntent.GetBroadcast(context, id, new Intent(context, typeof(ReminderNotification)), 0));
        }

        /// <summary>
        /// Returns the milliseconds between repeats, or null for a one-shot alarm; xHour and
        /// xMinutes are read only for the custom hourly and minute types.
        /// </summary>
        public static long? CalculateInterval(string xHour, string xMinutes, EnAlarmtype alarmType)
        {

            long? interval = null;
            switch (alarmType)
            {
                case EnAlarmtype.WeeklySaterday:
                    // Every weekly type uses 7 days = 604,800,000 ms, which still fits in int
                    // arithmetic.
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklySunday:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyMonday:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyTuesday:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyWednesday:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyThuersday:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyFriday:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklySaterdayXHour:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklySundayXHour:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyMondayXHour:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyTuesdayXHour:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyWednesdayXHour:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyThuersdayXHour:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.WeeklyFridayXHour:
                    interval = 7 * 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.Daily:
                    interval = 24 * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.HourlyCustom:
                    // Example: xHour "3" gives 3 × 3,600,000 = 10,800,000 ms. A null string
                    // converts to 0, and non-numeric text throws FormatException.
                    interval = Convert.ToInt64(xHour) * 60 * 60 * 1000;
                    break;
                case EnAlarmtype.MinuteslyCustom:
                    interval = Convert.ToInt64(xMinutes) * 60 * 1000;
                    break;
                case EnAlarmtype.Monthly:
                    // 30 days is 2,592,000,000 ms, above int.MaxValue, so the 30L operand keeps
                    // the product in long arithmetic.
                    interval = (30L * 24 * 60 * 60 * 1000);
                    break;
                case EnAlarmtype.WithOutRepeting:
                    interval = null;
                    break;
                // Unlisted types leave interval null and so produce one-time alarms.
                default:
                    break;
            }

            return interval;

        }
    }
}
