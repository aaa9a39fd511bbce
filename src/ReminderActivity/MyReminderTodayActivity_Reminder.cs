/*
 * Shows today's alarm events in a list and, when one is tapped, opens the report form for it.
 * OnCreate asks ReminderService for the events between midnight today and midnight tomorrow. It
 * keeps that list in todayAlarmEvent and gives the same list to AdapterMyReminderToday, so a row's
 * position indexes straight into the field. The click handler loads the full alarm for the tapped
 * row and reads its reminder's use type. It then starts SubmitReportDrugActivity_Reminder with
 * extras that tell that form which kind of report to collect.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity(Label = "یادآوری امروز من")]
    public class MyReminderTodayActivity_Reminder : BaseActivity
    {
        private ListView lstMyReminderToday;
        ReminderRepository dbReminder;
        Reminder _reminder;
        /// <summary>
        /// Filled once in OnCreate and read by the click handler; it must stay in the adapter's row
        /// order, because rows are looked up by position.
        /// </summary>
        List<AlarmEventDto> todayAlarmEvent;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.MyReminderToday);
            lstMyReminderToday = FindViewById<ListView>(Resource.Id.MyReminderTodayListView);
            _reminder = new Reminder();
            dbReminder = new ReminderRepository();

            // The window is one whole day, from today's 00:00 up to 00:00 of the following day.
            todayAlarmEvent = new ReminderService().getTodayAlarmEvent(DateTime.Today, DateTime.Today.AddDays(1));
            lstMyReminderToday.Adapter = new AdapterMyReminderToday(this, todayAlarmEvent);
            lstMyReminderToday.ItemClick += LstMyReminderToday_ItemClick;

        }
        void LstMyReminderToday_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // The event time comes from the cached list by position, while the alarm id is the row
            // id the adapter reports, so both must refer to the same entry.
            DateTime eventDateAlarm = todayAlarmEvent[e.Position].eventDate;
            int alarmId = (int)e.Id;
           // Loads the alarm together with its reminder; the reminder's USeType picks which branch
           // below fills the intent.
           var alarm= new ReminderService().GetFullAlarmByAlarmId(alarmId);
          Reminder remin= alarm.Reminder;
            var intent = new Intent(this, typeof(SubmitReportDrugActivity_Reminder));
            // Only the drug branch adds Title and dosage; the other branches send just the event
            // date, form type and alarm id. If USeType matches none of the listed types, no
            // activity is started.
            if (remin.USeType == (int)EnTypeUse.DrugType)
            {
                intent.PutExtra("eventdate", eventDateAlarm.ConvertDateToString());
                intent.PutExtra("Title", remin.Title);
                // Dosage is nullable, so this extra is left out when it has no value and the
                // receiving form must cope with its absence.
                if (remin.Dosage != null) intent.PutExtra("dosage", remin.Dosage.Value);
                intent.PutExtra("formTyp", (int)EnTypeUse.DrugType);
                intent.PutExtra("alarmId", alarmId);
                StartActivity(intent);
            }

            else if (remin.USeType == (int)EnTypeUse.PulseType)
            {
                intent.PutExtra("eventdate", eventDateAlarm.ConvertDateToString());
                intent.PutExtra("formTyp", (int)EnTypeUse.PulseType);
                intent.PutExtra("alarmId", alarmId);
                StartActivity(intent);
            }

            else if (remin.USeType == (int)EnTypeUse.GlucoseType)
            {
                intent.PutExtra("eventdate", eventDateAlarm.ConvertDateToString());
                intent.PutExtra("formTyp", (int)EnTypeUse.GlucoseType);
                intent.PutExtra("alarmId", alarmId);
                StartActivity(intent);
            }

            else if (remin.USeType == (int)EnTypeUse.BloodPressureType)
            {
                intent.PutExtra("eventdate", eventDateAlarm.ConvertDateToString());
                intent.PutExtra("formTyp", (int)EnTypeUse.BloodPressureType);
                intent.PutExtra("alarmId", alarmId);
                StartActivity(intent);
            }
            else if (remin.USeType == (int)EnTypeUse.HeartBeatType)
            {
                intent.PutExtra("eventdate", eventDateAlarm.ConvertDateToString());
                intent.PutExtra("formTyp", (int)EnTypeUse.HeartBeatType);
                intent.PutExtra("alarmId", alarmId);
                StartActivity(intent);
            }
            else if (remin.USeType == (int)EnTypeUse.SportType)
            {
                intent.PutExtra("eventdate", eventDateAlarm.ConvertDateToString());
                intent.PutExtra("formTyp", (int)EnTypeUse.SportType);
                intent.PutExtra("alarmId", alarmId);
                StartActivity(intent);
            }
            else if (remin.USeType == (int)EnTypeUse.WeightType)
            {
                intent.PutExtra("eventdate", eventDateAlarm.ConvertDateToString());
                intent.PutExtra("formTyp", (int)EnTypeUse.WeightType);
                intent.PutExtra("alarmId", alarmId);
                StartActivity(intent);
            }

        }
        /// <summary>
        /// Opens the main reminder screen first, then lets the base handler finish this one.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(typeof(MainReminderActivity_Reminder));
            base.OnBackPressed();
        }
    }

    /// <summary>
    /// Declares no members, so it behaves exactly as BaseActivity does.
    /// </summary>
    [Activity(Label = "یاد آوری امروز من _دارو")]
    public class MyReminderTodayDrugActivity_Reminder : BaseActivity
    {
    }
}
