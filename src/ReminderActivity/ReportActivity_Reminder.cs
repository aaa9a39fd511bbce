/*
 * Lists the reports from about the last two months and deletes one after the user confirms. A tap
 * loads the report for that row's id into the report field and shows a yes/no dialog. The yes
 * handler deletes that stored report and rebuilds the list from a freshly computed date window.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;
using System;
using System.Collections.Generic;


namespace Jalbero.Apk.NobatDarman.ReminderActivity
{

    [Activity( Label = "ReportActivity_Reminder")]
    public class ReportActivity_Reminder : BaseActivity
    {
        /// <summary>
        /// Holds the report loaded on the last tap, so yesClick can delete it after the dialog
        /// closes.
        /// </summary>
        Report report;
        ReportRepository dbReport;
        ListView lstReport;
        DateTime _dateNow;
        DateTime _dateTwoMonthAgo;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ReportReminder);
            lstReport = FindViewById<ListView>(Resource.Id.lstReprotReminder);
            report = new Report();
            dbReport = new ReportRepository();
            _dateNow = DateTime.Now;
            _dateTwoMonthAgo = _dateNow.AddMonths(-2);
            // GetListByDate receives the current time first and the time two months earlier
            // second. AddMonths keeps the time and the day of month, but clamps the day to the
            // earlier month's last day when that month is shorter.
            List<Report> Records = dbReport.GetListByDate(_dateNow, _dateTwoMonthAgo);
            lstReport.ItemClick += LstReport_ItemClick;
            lstReport.Adapter = new AdapterReport(this, Records);

        }
        private void LstReport_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            int reportId = (int)e.Id;
            report = dbReport.GetReportById(reportId);
            Android.App.AlertDialog.Builder myAlert = new Android.App.AlertDialog.Builder(this);
            myAlert.SetTitle("توجه !");
            myAlert.SetMessage("آیا از حذف مطمئن هستید ؟");
            myAlert.SetPositiveButton("بله", new EventHandler<DialogClickEventArgs>(yesClick));
            // The negative button only closes the dialog; the report field keeps the loaded report
            // until the next tap replaces it.
            myAlert.SetNegativeButton("خیر", new EventHandler<DialogClickEventArgs>((ss, se) =>
            {
                return;

            }));
            myAlert.Show();
        }
        private void yesClick(object sender, DialogClickEventArgs e)
        {
            dbReport.DeleteReport(report);
            Toast.MakeText(this, " حذف با موفقیت انجام شد", ToastLength.Short).Show();
            ResetList();
            return;
        }
        /// <summary>
        /// Recomputes the window from the current time, so the rebuilt list reflects both the
        /// deletion and any time that has passed since OnCreate.
        /// </summary>
        private void ResetList()
        {

            _dateNow = DateTime.Now;
            _dateTwoMonthAgo = _dateNow.AddMonths(-2);
            List<Report> Records = dbReport.GetListByDate(_dateNow, _dateTwoMonthAgo);
            lstReport.Adapter = new AdapterReport(this, Records);
        }
        /// <summary>
        /// Starts the main reminder screen without calling base, so this activity is not finished.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(typeof(MainReminderActivity_Reminder));
        }
    }
}
