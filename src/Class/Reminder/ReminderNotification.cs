/*
 * Handles alarm broadcasts. It finds the alarm named by the intent's IdAlarm extra, checks whether
 * its reminder is still live, and opens the reminder screen with the event's details. On device
 * boot it first forwards a broadcast to MybootReciever. A reminder past its EndDate or with a
 * stock of zero gets its pending broadcast cancelled instead of being shown.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Newtonsoft.Json;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;
using Jalbero.Apk.NobatDarman.ReminderActivity;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    [BroadcastReceiver(Enabled = true)]
    class ReminderNotification : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            string datetime = ExtentionUtils.ConvertDateToString(DateTime.Now);
            ReminderRepository db = new ReminderRepository();
            if (intent.Action != null)
            {
                if (intent.Action == Intent.ActionBootCompleted)
                {
                    context.ApplicationContext.SendBroadcast(new Intent(context,typeof(MybootReciever)));
                }
            }

            // A missing extra yields the -1 default, so broadcasts that carry no alarm, such as
            // the boot one, stop here.
            int alarmId = intent.GetIntExtra("IdAlarm",-1);
            if (alarmId == -1)
            {
                return;
            }

            ReminderService service = new ReminderService();
            Alarm alarmObject = service.GetFullAlarmByAlarmId(alarmId);
            Reminder reminderObject = alarmObject.Reminder;
            // Picks the latest generated event at or before now, so the screen receives the
            // scheduled time rather than the delivery time; if there is none, the current time
            // stays.
            var dueEvent = ReminderService.GetAllAlarmEvent(alarmObject).LastOrDefault(x => x.eventDate <= DateTime.Now);
            if (dueEvent != null) datetime = ExtentionUtils.ConvertDateToString(dueEvent.eventDate);
            if(reminderObject.EndDate < DateTime.Now)
            {
                CancelReminder(intent, alarmObject, context);
                return;
            }
            if (reminderObject.DrugOfStock!= null)
            {
                if (reminderObject.DrugOfStock == 0)
                {
                    CancelReminder(intent, alarmObject, context);
                return;
                }
                else
                {
                    // Lowers the in-memory count, and the reduced value reaches the activity
                    // inside the serialized reminder.
                    reminderObject.DrugOfStock = reminderObject.DrugOfStock -1;
                }
            }

            string message = reminderObject.Description;

            if (alarmObject != null)
            {
                Intent contentIntent = new Intent(context, typeof(StartContentReminder_Activity));
                contentIntent.PutExtra("eventdate",datetime);
                contentIntent.PutExtra("alarmId",alarmId);
                contentIntent.PutExtra("reminder",JsonConvert.SerializeObject(reminderObject));
                // NewTask is required because a receiver's context is not an activity.
                contentIntent.SetFlags(ActivityFlags.NewTask);
                contentIntent.AddFlags(ActivityFlags.ExcludeFromRecents);


                Android.Support.V4.App.TaskStackBuilder stackBuilder = Android.Support.V4.App.TaskStackBuilder.Create(context);
                stackBuilder.AddParentStack(Java.Lang.Class.FromType(typeof(StartContentReminder_Activity)));
                stackBuilder.AddNextIntent(contentIntent);
                PendingIntent resultPendingIntent = stackBuilder.GetPendingIntent(0, (int) PendingIntentFlags.UpdateCurrent);

                context.StartActivity(contentIntent);
            }
        }

        /// <summary>
        /// Rebuilds a PendingIntent from the alarm ID as request code and the received intent. It
        /// matches the scheduled one only if both were the same at registration, and then both the
        /// intent and the AlarmManager entry are cancelled.
        /// </summary>
        void CancelReminder(Intent intent, Alarm alarm, Context context)
        {
            AlarmManager alarmManager = (AlarmManager) context.GetSystemService(Context.AlarmService);
            PendingIntent operation = PendingIntent.GetBroadcast(context, alarm.AlarmId, intent, PendingIntentFlags.UpdateCurrent);
            operation.Cancel();
            alarmManager.Cancel(operation);
        }
    }

}
