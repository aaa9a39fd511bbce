/*
 * Screen for recording one health report tied to a reminder alarm: drug dosage, blood glucose
 * before or after a meal, blood pressure, heart rate, weight or exercise minutes. OnCreate reads
 * the form type, event date, dosage and alarm id from the Intent, creates a Report and shows
 * either the tap-to-pick field (drug, blood pressure) or the typed field (the rest). Dialog
 * callbacks and the time picker store their results in fields. The save handler validates per
 * type, copies the value into the matching Report property, stores it through ReportRepository and
 * opens the today list.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using System;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using Android.Views;
using Android.Content;
using Android.Views.InputMethods;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity(Label = "SubmitReportDrug")]
    public class SubmitReportDrugActivity_Reminder : BaseActivity
    {

        #region Global Variable
        private Jalbero.Apk.NobatDarman.Class.Reminder.Reminder reminder;
        /// <summary>
        /// Single Report created in OnCreate; MainTitle is set there, while the value, alarm and
        /// date properties are filled only when saving.
        /// </summary>
        private Report report;
        private ReminderRepository dbReminder;
        private ReportRepository dbReport;
        private Button btnSaveReportDrug;
        private Button btnReportCancelDrug;
        private EditText txtDosageReportDrug;
        private EditText txtReportDrugTime;
        private EditText txtDosageReportDrug2;
        /// <summary>
        /// Short time text from the time picker; it stays null until a time is picked, and save
        /// stops while the time box is empty.
        /// </summary>
        private string _reporttime;
        private double? _dosage;
        private double? _editDosage;
        private string _timeEdit;
        private InputMethodManager imm;
        private EnTypeUse formTyp;
        /// <summary>
        /// Blood pressure text from the pressure dialog, later stored unchanged in PbRate; save
        /// blocks blood pressure reports while it is null or empty.
        /// </summary>
        private string _bp;
        /// <summary>
        /// Alarm the report belongs to; 0 when the Intent carries no alarmId extra.
        /// </summary>
        private int alarmId;
        private string eventdate;
        /// <summary>
        /// Dosage text after an edit in the dosage dialog; null means no edit, so save falls back
        /// to the Intent's dosage.
        /// </summary>
        private string _EditDossage;
        #endregion



        #region Events

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.submitReportDrug_Layout);

            btnSaveReportDrug = FindViewById<Button>(Resource.Id.btnSaveReportDrug);
            btnReportCancelDrug = FindViewById<Button>(Resource.Id.btnReportCancelDrug);
            txtDosageReportDrug = FindViewById<EditText>(Resource.Id.txtDosageReportDrug);
            txtDosageReportDrug2 = FindViewById<EditText>(Resource.Id.txtDosageReportDrug2);
            txtReportDrugTime = FindViewById<EditText>(Resource.Id.txtReportDrugTime);
            TextView txtMesure = FindViewById<TextView>(Resource.Id.txtMesure);
            TextView txtTheTitleOfThisPage = FindViewById<TextView>(Resource.Id.txtTheTitleOfThisPage);
            reminder = new Class.Reminder.Reminder();
            dbReminder = new ReminderRepository();
            // A missing formTyp extra yields 0 cast to EnTypeUse.
            formTyp = (EnTypeUse)Intent.GetIntExtra("formTyp", 0);
            if (Intent.HasExtra("eventdate"))
            {
                eventdate = Intent.GetStringExtra("eventdate");
            }
            // A dosage passed in prefills the drug field and hides the unit label; the switch
            // below may still set the label's text, but the label stays hidden.
            if (Intent.HasExtra("dosage"))
            {
                double dosage = Intent.GetDoubleExtra("dosage", 0);
                txtMesure.Visibility = ViewStates.Gone;
                txtDosageReportDrug.Text = Convert.ToString(dosage);

            }
            if (Intent.HasExtra("alarmId"))
            {
                alarmId = Intent.GetIntExtra("alarmId", 0);
            }
            report = new Report();
            // Each case chooses the input box: Drug and BloodPressure use txtDosageReportDrug,
            // which opens a dialog on tap, while the other types use the free-typed
            // txtDosageReportDrug2. MainTitle and the unit label are set here too.
            switch (formTyp)
            {
                case EnTypeUse.Drug:
                    txtDosageReportDrug.Click += TxtDosageReportDrug_Click;
                    txtDosageReportDrug.Visibility = ViewStates.Visible;
                    txtDosageReportDrug2.Visibility = ViewStates.Gone;
                    txtTheTitleOfThisPage.Text = "ثبت گزارش دارو";
                    // The drug name comes from the Title extra, e.g. Title "X" gives "دارو:X".
                    report.MainTitle = "دارو:" + Intent.GetStringExtra("Title");
                    break;
                case EnTypeUse.BloodGlucoseNext:
                    report.MainTitle = "قند خون";
                    txtMesure.Text = "mg/dl";
                    txtDosageReportDrug.Visibility = ViewStates.Gone;
                    txtDosageReportDrug2.Visibility = ViewStates.Visible;
                    txtTheTitleOfThisPage.Text = "ثبت گزارش قند خون";
                    break;
                case EnTypeUse.BloodGlucoseBefore:
                    report.MainTitle = "قند خون";
                    txtMesure.Text = "mg/dl";
                    txtDosageReportDrug.Visibility = ViewStates.Gone;
                    txtDosageReportDrug2.Visibility = ViewStates.Visible;
                    txtTheTitleOfThisPage.Text = "ثبت گزارش قند خون";
                    break;
                case EnTypeUse.BloodPressure:
                    txtDosageReportDrug.Click += TxtBloodPressure_Click;
                    txtDosageReportDrug.Visibility = ViewStates.Visible;
                    txtDosageReportDrug2.Visibility = ViewStates.Gone;
                    txtTheTitleOfThisPage.Text = "ثبت گزارش فشار خون";
                    report.MainTitle = "فشارخون";
                    txtMesure.Text = "Sys/Dia/Pulse";
                    break;
                case EnTypeUse.HeartBeat:
                    report.MainTitle = "ضربان قلب";
                    txtMesure.Text = "bpm";
                    txtDosageReportDrug.Visibility = ViewStates.Gone;
                    txtDosageReportDrug2.Visibility = ViewStates.Visible;
                    txtTheTitleOfThisPage.Text = "ثبت گزارش ضربان قلب";
                    break;
                case EnTypeUse.Weight:
                    report.MainTitle = "وزن";
                    txtMesure.Text = "کیلوگرم";
                    txtDosageReportDrug.Visibility = ViewStates.Gone;
                    txtDosageReportDrug2.Visibility = ViewStates.Visible;
                    txtTheTitleOfThisPage.Text = "ثبت گزارش وزن";
                    break;
                case EnTypeUse.Sport:
                    report.MainTitle = "ورزش و بدنسازی";
                    txtMesure.Text = "دقیقه";
                    txtDosageReportDrug.Visibility = ViewStates.Gone;
                    txtDosageReportDrug2.Visibility = ViewStates.Visible;
                    txtTheTitleOfThisPage.Text = "ثبت گزارش ورزش وبدنسازی";
                    break;

            }
            // Used to close the soft keyboard, raised by tapping an EditText, before a dialog or
            // picker opens.
            imm = (InputMethodManager)GetSystemService(Android.Content.Context.InputMethodService);
            dbReport = new ReportRepository();

            txtReportDrugTime.Click += TxtReportDrugTime_Click;
            btnSaveReportDrug.Click += BtnSaveReportDrug_Click;
            btnReportCancelDrug.Click += BtnReportCancelDrug_Click;
        }
        #endregion






        #region Event Handlers
        /// <summary>
        /// Opens the today list without saving; this activity is not finished here.
        /// </summary>
        private void BtnReportCancelDrug_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(MyReminderTodayActivity_Reminder));
        }
        /// <summary>
        /// Clears the field, then opens the dosage dialog. The += binds the DialogEventArgsDosage
        /// overload of NewFragment_DialogClosed, which the compiler chooses from the event's
        /// delegate type.
        /// </summary>
        private void TxtDosageReportDrug_Click(object sender, EventArgs e)
        {
            txtDosageReportDrug.Text = "";
            imm.HideSoftInputFromWindow(txtDosageReportDrug.WindowToken, HideSoftInputFlags.None);
            DialogFragmentDosagePill NewFragment = DialogFragmentDosagePill.NewInstance(null, this, this);
            NewFragment.Show(FragmentManager, "1");
            NewFragment.DialogClosed += NewFragment_DialogClosed;
        }

        /// <summary>
        /// Opens the blood pressure dialog; unlike the dosage path the field is not cleared first,
        /// and the DialogEventArgBloodPressure overload handles the result.
        /// </summary>
        private void TxtBloodPressure_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(txtDosageReportDrug.WindowToken, HideSoftInputFlags.None);
            DialogFragmentEditBloodPressure NewFragment = DialogFragmentEditBloodPressure.NewInstance(null, this, this);
            NewFragment.Show(FragmentManager, "1");
            NewFragment.DialogClosed += NewFragment_DialogClosed;
        }
        /// <summary>
        /// Convert.ToString here and the later double.Parse both use the current culture, so 2.5
        /// round-trips as "2.5" (or "2,5" under a comma-decimal culture).
        /// </summary>
        private void NewFragment_DialogClosed(object sender, DialogEventArgsDosage e)
        {
            _editDosage = e.ReturnValue;
            txtDosageReportDrug.Text = Convert.ToString(_editDosage.Value);
            _EditDossage = txtDosageReportDrug.Text;
        }
        private void NewFragment_DialogClosed(object sender, DialogEventArgBloodPressure e)
        {
            _bp = e.ReturnValue;
            txtDosageReportDrug.Text = _bp;

        }
        /// <summary>
        /// Checks run in order: report time first, then the value for the current type. The first
        /// failure shows a toast and returns with nothing saved.
        /// </summary>
        private void BtnSaveReportDrug_Click(object sender, EventArgs e)
        {
            formTyp = (EnTypeUse)Intent.GetIntExtra("formTyp", 0);
            if (txtReportDrugTime.Text == "")
            {
                Toast.MakeText(this, "زمان ثبت گزارش را وارد کنید", ToastLength.Long).Show();
                return;
            }
            // For a drug, the Intent dosage is used unless the dialog supplied a new one. Without
            // a dosage extra, Dossage is not assigned here.
            if (formTyp == EnTypeUse.Drug && Intent.HasExtra("dosage"))
            {
                double dosage = Intent.GetDoubleExtra("dosage", 0);
                if (_EditDossage == null)
                {

                    report.Dossage = dosage;
                }
                else
                {
                    report.Dossage = double.Parse(_EditDossage);
                }
            }
            // Drug has no value check, so a drug report can be saved with only a time.
            if (string.IsNullOrEmpty(_bp) && formTyp == EnTypeUse.BloodPressure)
            {
                Toast.MakeText(this, "مقدار فشار خون را وارد کنید", ToastLength.Long).Show();
                return;
            }
            if (formTyp == EnTypeUse.HeartBeat && txtDosageReportDrug2.Text == "")
            {
                Toast.MakeText(this, "مقدار ضربان قلب خود را وارد کنید ", ToastLength.Long).Show();
                return;
            }
            if (formTyp == EnTypeUse.BloodGlucoseBefore && txtDosageReportDrug2.Text == "")
            {
                Toast.MakeText(this, "مقدار قند خون خود را وارد کنید", ToastLength.Long).Show();
                return;
            }
            if (formTyp == EnTypeUse.Sport && txtDosageReportDrug2.Text == "")
            {
                Toast.MakeText(this, "زمان فعالیت ورزشی خودرا وارد  کنید", ToastLength.Long).Show();
                return;
            }
            if (formTyp == EnTypeUse.BloodGlucoseNext && txtDosageReportDrug2.Text == "")
            {
                Toast.MakeText(this, "مقدار قند خون خود را وارد کنید", ToastLength.Long).Show();
                return;
            }
            if (formTyp == EnTypeUse.Weight && txtDosageReportDrug2.Text == "")
            {
                Toast.MakeText(this, "مقدار وزن خود را وارد کنید", ToastLength.Long).Show();
                return;
            }
            // Exactly one value property is filled, matching formTyp; the typed text is stored as
            // is, without numeric parsing.
            if (formTyp == EnTypeUse.HeartBeat)
            {
                report.HeartBeatRate = txtDosageReportDrug2.Text;
            }
            if (formTyp == EnTypeUse.BloodGlucoseBefore)
            {
                report.GlocuseBefore = txtDosageReportDrug2.Text;
            }
            if (formTyp == EnTypeUse.BloodGlucoseNext)
            {
                report.GlocuseAfter = txtDosageReportDrug2.Text;
            }
            if (formTyp == EnTypeUse.Sport)
            {
                report.TimeSport = txtDosageReportDrug2.Text;
            }
            if (formTyp == EnTypeUse.Weight)
            {
                report.Weight = txtDosageReportDrug2.Text;
            }
            if (formTyp == EnTypeUse.BloodPressure)
            {
                report.PbRate = _bp;
            }
            report.AlarmId = alarmId;
            // An event date containing an AM or PM marker goes through the AP-format converter;
            // any other string goes through ConvertStringToDate.
            if (eventdate.Contains("AM") || eventdate.Contains("PM"))
            {
                report.eventDate = ExtentionUtils.ConvertStringTodateWithformatAP(eventdate);
            }
            else
            {
                report.eventDate = ExtentionUtils.ConvertStringToDate(eventdate);
            }

            // TimeRegistration is the picker's time text, while DateRegisteration is the moment of
            // saving.
            report.TimeRegistration = _reporttime;
            report.DateRegisteration = DateTime.Now;
            // After the insert, a success toast and the today list follow; this activity is not
            // finished.
            dbReport.InsertReport(report);
            Toast.MakeText(this, "گزارش شما با موفقیت ثبت شد", ToastLength.Long).Show();
            StartActivity(typeof(MyReminderTodayActivity_Reminder));
        }

        /// <summary>
        /// The callback writes time.ToShortTimeString(), whose format follows the current culture,
        /// so 14:30 shows as "2:30 PM" under en-US; the same text becomes _reporttime.
        /// </summary>
        private void TxtReportDrugTime_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(txtReportDrugTime.WindowToken, HideSoftInputFlags.None);
            TimePickerFragment.NewInstance(
              delegate (DateTime time)
              {
                  txtReportDrugTime.Text = time.ToShortTimeString();
                  _reporttime = txtReportDrugTime.Text;
              }).Show(FragmentManager, TimePickerFragment.TAG);
        }

        #endregion

        #region Back Navigation
        /// <summary>
        /// base.OnBackPressed is not called, so Back does not finish this activity; it opens the
        /// main reminder screen instead.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(typeof(MainReminderActivity_Reminder));
        }
        #endregion
    }
}
