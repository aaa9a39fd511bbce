/*
 * After the device finishes booting, asks ReminderService for the active alarms and schedules each
 * one again that has an interval or a start time still in the future; one-off alarms already past
 * are skipped.
 */
using System;
using System.Linq;
using Android.Content;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    [BroadcastReceiver(Enabled = true)]
    [Android.App.IntentFilter(new[] { Intent.ActionBootCompleted })]
    class MybootReciever : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            new ReminderService().GetActiveAlarm().Where(x => x.interval != null || x.StartDate > DateTime.Now).ToList().ForEach(x => { CommonUtills.SetScheduleAlarm(x.StartDate,x.interval , x.AlarmId, context);});
        }
    }
}
