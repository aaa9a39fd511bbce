/*
 * Form for creating or editing one health reminder: its type comes from the "formTyp" extra, and
 * dates are picked as separate Persian year, month and day fields. With a "ReminderId" extra,
 * OnCreate loads that reminder, fills the fields and keeps its alarms in alarmsbefore. The
 * order-use dialog produces the alarm list, replacing alarms with new objects and computing each
 * interval. Save validates the fields, builds a Reminder through FillReminderObject and cancels
 * the old alarms. It then stores the reminder through ReminderService and schedules every alarm on
 * the saved reminder. The year and month pickers update day-count fields, which cap the day picker
 * for each date.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using Java.IO;
using Java.Lang;
using Java.Util;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.Class;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity(Label = "ضربان قلب")]
    public class ReminderSelectMedical : BaseActivity
    {

        #region Field

        Button btnSaveHeart;
        Button btnOrderUseHeartbeat;
        EditText txtTimeHeart;
        EditText txtDescription;
        InputMethodManager imm;
        AlarmRepository dbAlarm;
        const string formatDate = "yyyy/MM/dd";
        List<Alarm> alarms;
        /// <summary>
        /// Alarms the reminder had when the screen opened; in edit mode save cancels them before
        /// storing, and in create mode this stays null.
        /// </summary>
        List<Alarm> alarmsbefore;
        ReminderRepository dbReminder;
        Reminder reminder = new Reminder();
        AlarmDto alarmDto = new AlarmDto();
        List<int> lstAlmType = new List<int>();
        ViewModelReminder _viewmodelreminder;
        /// <summary>
        /// strYearNum and endYearNum hold the chosen start and end years as text; the December day
        /// count needs them to know whether that month has 29 or 30 days.
        /// </summary>
        string _startdate, _enddate, strYearNum, endYearNum;
        Alarm alarm;
        bool _touchOrder, isTuchStartDate, isTuchEndDate;
        EditText txtStartMonth, txtStartDay, txtStartYear, txtEndYear, txtEndMonth, txtEndDay;
        Button btnHeartbeatcancel;
        /// <summary>
        /// Number of days offered by the start and end day pickers, recomputed whenever a month is
        /// chosen.
        /// </summary>
        int strCountDay, endCountDay;
        /// <summary>
        /// Stays 0 in create mode; save copies it onto the new Reminder only when it is non-zero.
        /// </summary>
        int reminderId;
        PersianCalendar pc;
        EnTypeUse formTyp;
        /// <summary>
        /// Set only when a "ReminderId" extra is present; it decides whether OnCreate keeps the
        /// loaded alarms and is passed to CreateReminder.
        /// </summary>
        bool isEditMode;

        #endregion

        #region Main Method


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Reminder_SelectMedical);

            // A missing extra gives the enum value 0.
            formTyp = (EnTypeUse)Intent.GetIntExtra("formTyp", 0);
            TextView txtUnit = FindViewById<TextView>(Resource.Id.txtUnit1);

            // Sets the unit label for each measurement type; types without a case, such as Drug,
            // keep the label from the layout.
            switch (formTyp)
            {
                case EnTypeUse.BloodGlucoseNext:
                    txtUnit.Text = "واحد:mg/dl";
                    break;
                case EnTypeUse.BloodGlucoseBefore:
                    txtUnit.Text = "واحد:mg/dl";
                    break;
                case EnTypeUse.BloodPressure:
                    txtUnit.Text = "واحد:Sys/Dia/Plus";
                    break;
                case EnTypeUse.HeartBeat:
                    txtUnit.Text = "واحد:bpm";
                    break;
                case EnTypeUse.Weight:
                    txtUnit.Text = "واحد:کیلوگرم";
                    break;
                case EnTypeUse.Sport:
                    txtUnit.Text = "واحد:دقیقه";
                    break;
                default:
                    break;
            }

            pc = new PersianCalendar();
            txtTimeHeart = FindViewById<EditText>(Resource.Id.txtTimeHeart);
            txtDescription = FindViewById<EditText>(Resource.Id.txtDescription);
            btnOrderUseHeartbeat = FindViewById<Button>(Resource.Id.btnOrderUseHeartbeat);
            btnSaveHeart = FindViewById<Button>(Resource.Id.btnSaveHeart);

            txtStartDay = FindViewById<EditText>(Resource.Id.txtStartDay);
            // The start date fields default to today in the Persian calendar.
            txtStartDay.Text = (pc.GetDayOfMonth(DateTime.Now)).ToString();
            txtStartYear = FindViewById<EditText>(Resource.Id.txtStartYear);
            txtStartYear.Text = (pc.GetYear(DateTime.Now)).ToString();
            // Captures the start year now so a December choice in the start month picker can
            // compute its day count before any year is picked.
            strYearNum = txtStartYear.Text;
            txtStartMonth = FindViewById<EditText>(Resource.Id.txtStartMonth);
            txtStartMonth.Text = (pc.GetMonth(DateTime.Now)).ToString();

            // Persian months 1–6 have 31 days, 7–11 have 30, and 12 has 29 or 30 depending on the
            // year; strCountDay is set again below from GetDaysInMonth for the current month.
            if (Int32.Parse(txtStartMonth.Text) < 6)
            {
                strCountDay = 31;
            }
            else if ((Int32.Parse(txtStartMonth.Text) > 6) && (Int32.Parse(txtStartMonth.Text) < 12))
            {
                strCountDay = 30;
            }
            if (Int32.Parse(txtStartMonth.Text) == 12)
            {
                strCountDay = pc.GetDaysInMonth(Int32.Parse(strYearNum), 12);
            }

            txtEndDay = FindViewById<EditText>(Resource.Id.txtEndDay);
            txtEndMonth = FindViewById<EditText>(Resource.Id.txtEndMonth);
            txtEndYear = FindViewById<EditText>(Resource.Id.txtEndYear);

            btnHeartbeatcancel = FindViewById<Button>(Resource.Id.btnHeartbeatcancel);

            // prepare for Edit Reminder

            if (Intent.HasExtra("ReminderId"))
            {
                // Edit mode: the save button is relabelled and every field is filled from the
                // stored reminder.
                btnSaveHeart.Text = "ویرایش";
                isEditMode = true;
                reminderId = Intent.GetIntExtra("ReminderId", 0);
                dbReminder = new ReminderRepository();

                reminder = dbReminder.GetReminderById(reminderId);
                txtDescription.Text = reminder.Description;
                // Shows the stored time as two-digit hours and minutes.
                txtTimeHeart.Text = reminder.Time.ToString(@"hh\:mm");
                string[] enddateSplit = Convert.ToString(reminder.EndDate).Split('/');
                string endYear = pc.GetYear(reminder.EndDate).ToString();
                string endMonth = pc.GetMonth(reminder.EndDate).ToString();
                string endDay = pc.GetDayOfMonth(reminder.EndDate).ToString();
                txtEndDay.Text = endDay;
                txtEndMonth.Text = endMonth;
                txtEndYear.Text = endYear;
                endYearNum = endYear;
                // Day count for the stored end month, so the end day picker works without choosing
                // the month again.
                endCountDay = pc.GetDaysInMonth(pc.GetYear(reminder.EndDate), pc.GetMonth(reminder.EndDate));

                string[] startdateSplit = Convert.ToString(reminder.StartDate).Split('/');

                string startYear = pc.GetYear(reminder.StartDate).ToString();
                string startMonth = pc.GetMonth(reminder.StartDate).ToString();
                string startDay = pc.GetDayOfMonth(reminder.StartDate).ToString();

                txtStartDay.Text = startDay;
                txtStartMonth.Text = startMonth;
                txtStartYear.Text = startYear;

                // Collects the type of every stored alarm so the order-use dialog can show which
                // modes are already selected.
                foreach (var item in reminder.Alarms)
                {
                    lstAlmType.Add(item.AlarmType);
                }
                // The first stored alarm fills the DTO handed to the order-use dialog, so the
                // reminder is expected to have at least one alarm.
                alarmDto.AlarmType = reminder.Alarms.FirstOrDefault().AlarmType;
                alarmDto.XHour = reminder.Alarms.FirstOrDefault().XHour;
                alarmDto.XMinutes = reminder.Alarms.FirstOrDefault().XMinutes;
                alarmDto.AlarmsId = reminder.Alarms.FirstOrDefault().AlarmId;
                alarms = reminder.Alarms;
                // Both fields point to the same list here; the order-use dialog later replaces
                // alarms with a new list, while alarmsbefore keeps the original alarms for
                // cancellation on save.
                alarmsbefore = reminder.Alarms;
            }


            btnHeartbeatcancel.Click += BtnHeartbeatcancel_Click;
            txtTimeHeart.Click += TxtTimeHeart_Click;

            // Keeps the soft keyboard visible for the free-text fields; each picker handler hides
            // it before opening its dialog.
            this.Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);

            btnSaveHeart.Click += BtnSaveHeart_Click;
            btnOrderUseHeartbeat.Click += BtnOrderUseHeartbeat_Click;
            var dbPath = FileAccessHelper.GetLocalFilePath("Britevel.db");


            // Both repositories are created with the local database file path, replacing the
            // repository made in the edit branch.
            dbReminder = new ReminderRepository(dbPath);
            dbAlarm = new AlarmRepository(dbPath);
            // Only create mode starts with an empty alarm list; edit mode keeps the loaded alarms
            // so saving without reopening the dialog keeps them.
            if (!isEditMode) alarms = new List<Alarm>();
            imm = (InputMethodManager)GetSystemService(Context.InputMethodService);


            // Final start day count for today's Persian month, computed from the calendar so month
            // 6 and leap-year Decembers get the right value.
            strCountDay = pc.GetDaysInMonth(pc.GetYear(System.DateTime.Now), pc.GetMonth(System.DateTime.Now));

            txtStartYear.Click += TxtStartYear_Click;
            txtStartMonth.Click += TxtStartMonth_Click;
            txtStartDay.Click += TxtStartDay_Click;

            txtEndDay.Click += TxtEndDay_Click;
            txtEndYear.Click += TxtEndYear_Click;
            txtEndMonth.Click += TxtEndMonth_Click;
        }


        private void BtnHeartbeatcancel_Click(object sender, EventArgs e)
        {
            this.StartActivity(typeof(StartMyProgramActivity_Reminder));
        }

        private void TxtEndMonth_Click(object sender, EventArgs e)
        {
            // The end year must be set first, because choosing month 12 needs it to compute the
            // day count.
            if (string.IsNullOrEmpty(endYearNum))
            {
                ToastNotification.ToastNoti(this, "سال را انتخاب نمایید!");
                return;
            }
            imm.HideSoftInputFromWindow(txtEndMonth.WindowToken, HideSoftInputFlags.None);
            DialogFragmentMonthReminder newFragment = DialogFragmentMonthReminder.NewInstance(null, this, this);
            newFragment.Show(this.FragmentManager, "1");
            // Each click makes a new fragment instance, so the handler is attached to that
            // instance only.
            newFragment.DialogClosed += EndMonthDialog_DialogClosed;

        }

        void EndMonthDialog_DialogClosed(object sender, DialogEventArgs e)
        {
            txtEndMonth.Text = "";
            string monthEnd = e.ReturnStrValue;
            txtEndMonth.Text = monthEnd;

            // Maps the chosen month to its Persian length; for example month "8" is above 6 and
            // below 12, giving 30 days for the end day picker.
            if (Int32.Parse(monthEnd) < 7)
            {
                endCountDay = 31;
            }
            else if ((Int32.Parse(monthEnd) > 6) && (Int32.Parse(monthEnd) < 12))
            {
                endCountDay = 30;
            }
            if (Int32.Parse(monthEnd) == 12)
            {
                endCountDay = pc.GetDaysInMonth(Int32.Parse(endYearNum), 12);
            }
        }

        private void TxtEndYear_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(txtEndYear.WindowToken, HideSoftInputFlags.None);
            DialogFragmentYearReminder newFragment = DialogFragmentYearReminder.NewInstance(null, this, this);
            newFragment.Show(this.FragmentManager, "1");
            newFragment.DialogClosed += EndYearDialog_DialogClosed;
        }

        /// <summary>
        /// Stores the year both as field text and in endYearNum, which the end month and December
        /// logic read.
        /// </summary>
        void EndYearDialog_DialogClosed(object sender, DialogEventArgsYearReminder e)
        {
            txtEndYear.Text = "";
            txtEndYear.Text = e.Year.ToString();
            endYearNum = e.Year.ToString();
        }

        private void TxtEndDay_Click(object sender, EventArgs e)
        {
            // The end day picker needs a month, since endCountDay depends on it.
            if (string.IsNullOrEmpty(txtEndMonth.Text))
            {
                ToastNotification.ToastNoti(this, "ماه را انتخاب نمایید!");
                return;
            }
            imm.HideSoftInputFromWindow(txtStartMonth.WindowToken, HideSoftInputFlags.None);
            // endCountDay caps the days offered, so the choice matches the selected end month.
            DialogFragmentDayREminder newFragment = DialogFragmentDayREminder.NewInstance(null, this, this, endCountDay);
            newFragment.Show(this.FragmentManager, "1");
            newFragment.DialogClosed += EndDayDialog_DialogClosed;
        }

        void EndDayDialog_DialogClosed(object sender, DialogEventArgs e)
        {
            txtEndDay.Text = "";
            txtEndDay.Text = e.ReturnStrValue;

        }

        private void TxtStartDay_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(txtStartMonth.WindowToken, HideSoftInputFlags.None);
            // strCountDay caps the start day choices at the length of the selected start month.
            DialogFragmentDayREminder newFragment = DialogFragmentDayREminder.NewInstance(null, this, this, strCountDay);
            newFragment.Show(this.FragmentManager, "1");
            newFragment.DialogClosed += StartDayDialog_DialogClosed;
        }



        void StartDayDialog_DialogClosed(object sender, DialogEventArgs e)
        {
            txtStartDay.Text = "";
            txtStartDay.Text = e.ReturnStrValue;
        }

        private void TxtStartMonth_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(txtStartMonth.WindowToken, HideSoftInputFlags.None);
            DialogFragmentMonthReminder newFragment = DialogFragmentMonthReminder.NewInstance(null, this, this);
            newFragment.Show(this.FragmentManager, "1");
            newFragment.DialogClosed += StartMonthDialog_DialogClosed;
        }

        void StartMonthDialog_DialogClosed(object sender, DialogEventArgs e)
        {
            txtStartMonth.Text = "";
            string month = e.ReturnStrValue;
            txtStartMonth.Text = month;

            // Same month-to-length rule as the end month; December reads strYearNum, which
            // defaults to the current year until a start year is picked.
            if (Int32.Parse(month) < 7)
            {
                strCountDay = 31;
            }
            else if ((Int32.Parse(month) > 6) && (Int32.Parse(month) < 12))
            {
                strCountDay = 30;
            }
            if (Int32.Parse(month) == 12)
            {
                strCountDay = pc.GetDaysInMonth(Int32.Parse(strYearNum), 12);
            }

        }

        private void TxtStartYear_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(txtStartYear.WindowToken, HideSoftInputFlags.None);
            DialogFragmentYearReminder newFragment = DialogFragmentYearReminder.NewInstance(null, this, this);
            newFragment.Show(this.FragmentManager, "1");
            newFragment.DialogClosed += StartYearDialog_DialogClosed;
        }

        void StartYearDialog_DialogClosed(object sender, DialogEventArgsYearReminder e)
        {
            txtStartYear.Text = "";
            txtStartYear.Text = e.Year.ToString();
            // Updates strYearNum so a later December choice uses the picked year's length.
            strYearNum = e.Year.ToString();
        }

        private void TxtTimeHeart_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(txtTimeHeart.WindowToken, HideSoftInputFlags.None);
            TimePickerFragment.NewInstance(delegate (DateTime time)
            {
                // If ConvertDateToString returns more than five characters, the time is shown in
                // 12-hour form with AM/PM; otherwise it is shown as 24-hour "HH:mm". Save turns
                // either form back into a time with ConvertStringTo24Time.
                if (time.ConvertDateToString().Length > 5)
                    txtTimeHeart.Text = time.ToString("hh:mm tt");
                else
                    txtTimeHeart.Text = time.ToString("HH:mm");

            }).Show(FragmentManager, TimePickerFragment.TAG);
        }


        /// <summary>
        /// Validates in order: time, blank start fields, zero start fields, zero end fields, blank
        /// end fields, then at least one alarm; the first failure shows a toast and stops the save.
        /// </summary>
        private void BtnSaveHeart_Click(object sender, EventArgs e)
        {

            if (txtTimeHeart.Text == "")
            {
                Toast.MakeText(this, "زمان را وارد کنید", ToastLength.Long).Show();
                return;
            }
            if (txtStartYear.Text == "" || txtStartMonth.Text == "" || txtStartDay.Text == "")
            {
                Toast.MakeText(this, " تاریخ شروع  را وارد کنید", ToastLength.Long).Show();
                return;
            }
            if (txtStartYear.Text == "0" || txtStartMonth.Text == "0" || txtStartDay.Text == "0")
            {
                Toast.MakeText(this, " تاریخ شروع  صحیح نیست", ToastLength.Long).Show();
                return;
            }
            if (txtEndYear.Text == "0" || txtEndMonth.Text == "0" || txtEndDay.Text == "0")
            {
                Toast.MakeText(this, " تاریخ پایان  صحیح نیست", ToastLength.Long).Show();
                return;
            }


            if (txtEndYear.Text == "" || txtEndMonth.Text == "" || txtEndDay.Text == "")
            {
                Toast.MakeText(this, " تاریخ پایان  را وارد کنید", ToastLength.Long).Show();
                return;
            }
            // Alarms come only from the order-use dialog, or from the stored reminder in edit
            // mode.
            if (alarms.Count == 0)
            {
                Toast.MakeText(this, "دستور  را انتخاب کرده و حالت  دلخواه خود را برگزینید", ToastLength.Long).Show();
                return;
            }



            var reminderService = new ReminderService();
            var reminder = FillReminderObject();
            if (reminderId != 0)
            {
                reminder.ReminderId = reminderId;
            }
            // Old alarms are cancelled by their ids before the reminder is stored; in create mode
            // alarmsbefore is null and this step is skipped.
            alarmsbefore?.ForEach(x => CommonUtills.CancelAlarm(x.AlarmId, this));
            // The new reminder, the old alarms and the edit flag all go to the service, which
            // handles both creating and updating.
            reminderService.CreateReminder(reminder, alarmsbefore, isEditMode);
            // Scheduling runs after CreateReminder, so it reads each alarm's StartDate, interval
            // and AlarmId as they are once the reminder is stored.
            foreach (var item in reminder.Alarms)
            {
                CommonUtills.ScheduleAlarm(item.StartDate, item.interval, item.AlarmId, this);
            }

            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);

            builder.SetMessage("!درخواست شما با موفقیت ثبت شد.!");
            builder.SetIcon(Resource.Drawable.email);
            // Confirming starts the program list and passes ntid and mobile as extras; the dialog
            // can't be dismissed any other way.
            builder.SetPositiveButton("تایید", (senderAlert, args) =>
            {
                Intent localIntent = new Intent(this, typeof(StartMyProgramActivity_Reminder));
                localIntent.PutExtra("ntId", ntid);
                localIntent.PutExtra("mobile", mobile);
                this.StartActivity(localIntent);
            });
            builder.SetCancelable(false);
            builder.Show();
            return;


        }
        /// <summary>
        /// Sends the current alarm types and the first-alarm DTO so the dialog opens with the
        /// existing choices selected.
        /// </summary>
        private void BtnOrderUseHeartbeat_Click(object sender, EventArgs e)
        {
            _touchOrder = true;
            if (alarms.Count != 0)
            {
                lstAlmType = alarms.Select(x => x.AlarmType).ToList();
            }

            DialogOrderUse newFragment = DialogOrderUse.NewInstance(null, this, this, alarmDto, lstAlmType);
            newFragment.Show(this.FragmentManager, "1");
            newFragment.DialogOrderUseClosed += OrderUseDialog_DialogOrderUseClosed;
        }

        void OrderUseDialog_DialogOrderUseClosed(object sender, DialogEventArgOrderUse e)
        {


            // Replaces the whole alarm list with new Alarm objects; AlarmId is not set here, and
            // each interval comes from CalculateInterval using the hour, minute and alarm type
            // from the dialog.
            alarms = e.alarmDtos.Select(x =>
              new Alarm
              {
                  AlarmType = x.AlarmType,
                  XHour = x.XHour,
                  XMinutes = x.XMinutes,
                  interval = CommonUtills.CalculateInterval(x.XHour, x.XMinutes, (EnAlarmtype)x.AlarmType)
              }

              ).ToList();



        }




        #endregion

        #region preparing Reminder object

        /// <summary>
        /// Builds a new Reminder from the form fields; the caller adds the id in edit mode.
        /// </summary>
        private Reminder FillReminderObject()
        {
            Reminder reminder = new Reminder();
            reminder.Description = txtDescription.Text;
            reminder.Time = txtTimeHeart.Text.ConvertStringTo24Time();

            // Both blood glucose types map to the same title; types without a case leave MainTitle
            // unset.
            switch (formTyp)
            {
                case EnTypeUse.Drug:
                    reminder.MainTitle = "دارو";
                    break;
                case EnTypeUse.BloodGlucoseNext:
                    reminder.MainTitle = "قند خون";
                    break;
                case EnTypeUse.BloodGlucoseBefore:
                    reminder.MainTitle = "قند خون";
                    break;
                case EnTypeUse.BloodPressure:
                    reminder.MainTitle = "فشار خون";
                    break;
                case EnTypeUse.HeartBeat:
                    reminder.MainTitle = "ضربان قلب";
                    break;
                case EnTypeUse.Weight:
                    reminder.MainTitle = "وزن";
                    break;
                case EnTypeUse.Sport:
                    reminder.MainTitle = "ورزش و بدنسازی";
                    break;
                default:
                    break;
            }
            reminder.USeType = (int)formTyp;
            // Dates are joined as year/month/day from the field text without zero padding, then
            // parsed as Persian dates by ConvertShamsiToDate.
            _startdate = txtStartYear.Text + "/" + txtStartMonth.Text + "/" + txtStartDay.Text;
            _enddate = txtEndYear.Text + "/" + txtEndMonth.Text + "/" + txtEndDay.Text;
            reminder.EndDate = _enddate.ConvertShamsiToDate();
            reminder.StartDate = _startdate.ConvertShamsiToDate();
            // Only the first alarm's type sets the reminder type, so alarms are expected to be
            // non-empty, which the save validation ensures.
            var almType = (EnAlarmtype)alarms[0].AlarmType;
            reminder.ReminderType = (int)almType.GetRiminderType();
            reminder.Alarms = alarms;
            return reminder;
        }

        #endregion


        /// <summary>
        /// Back returns to the reminder home screen instead of finishing this activity.
        /// </summary>
        public override void OnBackPressed()
        {
            this.StartActivity(typeof(MainReminderActivity_Reminder));
        }
    }
}
