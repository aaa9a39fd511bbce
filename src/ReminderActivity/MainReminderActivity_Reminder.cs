/*
 * Reminder home screen with four buttons that open the today, program, report and settings
 * screens. OnCreate loads two lists once and keeps them in fields: reports from the last two
 * months and alarm events for today. The report and today buttons only check whether these lists
 * are empty, showing a toast instead of navigating when they are. Because the lists are loaded
 * only in OnCreate, the checks reflect the data as it was when the activity was created, not later
 * changes.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Content;
using Android.Views;
using Android.Widget;

using Jalbero.Apk.NobatDarman.Class.Reminder;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;
using Jalbero.Apk.NobatDarman.Class;
using System.Collections.Generic;
using System;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity(Label = "MainReminderActivity_Reminder")]
    public class MainReminderActivity_Reminder : BaseActivity
    {
        #region Field

        Button btnMyReminderToday, btnMyProgram, btnReportReminder, btnSettingReminder;
        ReminderRepository dbReminder;
        Reminder reminder;
        ReportRepository dbReport;
        /// <summary>
        /// Reports between now and two months ago, filled in OnCreate and read only by the report
        /// button's emptiness check.
        /// </summary>
        List<Report> list;
        /// <summary>
        /// Alarm events for the current calendar day, filled in OnCreate and read only by the today
        /// button's emptiness check.
        /// </summary>
        List<AlarmEventDto> todayAlarmEvent;
        DateTime _dateNow, _dateTwoMonthAgo;

        #endregion

        /// <summary>
        /// Buttons are wired before the data is loaded, but the handlers can't run until OnCreate
        /// returns, so the lists are filled by the time any click arrives.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Reminder_MainReminder);

            btnMyReminderToday = FindViewById<Button>(Resource.Id.btnMyReminderToday);
            btnMyProgram = FindViewById<Button>(Resource.Id.btnMyProgram);
            btnReportReminder = FindViewById<Button>(Resource.Id.btnReportReminder);
            btnSettingReminder = FindViewById<Button>(Resource.Id.btnSettingReminder);

            btnMyProgram.Click += BtnMyProgram_Click;
            btnMyReminderToday.Click += BtnMyReminderToday_Click;
            btnReportReminder.Click += BtnReportReminder_Click;
            btnSettingReminder.Click += BtnSettingReminder_Click;

            dbReport = new ReportRepository();
            _dateNow = DateTime.Now;
            _dateTwoMonthAgo = _dateNow.AddMonths(-2);
            // The newer date is passed first and the older second, matching the order
            // GetListByDate takes here.
            list = dbReport.GetListByDate(_dateNow, _dateTwoMonthAgo);


            dbReminder = new ReminderRepository();
            // The range runs from midnight today to midnight tomorrow, so it covers exactly the
            // current calendar day.
            todayAlarmEvent = new ReminderService().getTodayAlarmEvent(DateTime.Today, DateTime.Today.AddDays(1));



        }

        private void BtnSettingReminder_Click(object sender, EventArgs e)
        {
            this.StartActivity(typeof(SettingActivity_Reminder));
        }

        private void BtnReportReminder_Click(object sender, EventArgs e)
        {
            // An empty report list shows a toast and stays on this screen instead of opening the
            // report activity.
            if (list.Count == 0)
            {

                Toast.MakeText(this, "گزارشی ثبت نشده است", ToastLength.Long).Show();
                return;
            }
            this.StartActivity(typeof(ReportActivity_Reminder));
        }

        private void BtnMyReminderToday_Click(object sender, EventArgs e)
        {
            // Same guard for today's events: with none loaded, a toast replaces the navigation.
            if (todayAlarmEvent.Count == 0)
            {
                Toast.MakeText(this, "لیستی جهت نمایش برای امروز وجود ندارد", ToastLength.Long).Show();
                return;
            }
            this.StartActivity(typeof(MyReminderTodayActivity_Reminder));
        }

        private void BtnMyProgram_Click(object sender, EventArgs e)
        {
            this.StartActivity(typeof(StartMyProgramActivity_Reminder));
        }
        /// <summary>
        /// Back starts the app's main activity instead of finishing this one.
        /// </summary>
        public override void OnBackPressed()
        {
            this.StartActivity(typeof(MainActivity));
        }
    }
}
