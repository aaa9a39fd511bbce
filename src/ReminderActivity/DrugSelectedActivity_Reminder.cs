/*
 * Lets the user create or edit a drug reminder: title, description, dosage, drug shape, stock,
 * time of day, start and end dates in the Persian (Solar Hijri) calendar, and a set of alarms.
 * Each date part, the dosage, the time and the alarm rules is picked in a dialog fragment. The
 * dialog's closed event writes the result back into its field and updates shared state such as the
 * day count of the chosen month or the alarm list. OnCreate binds views and handlers and, when the
 * intent carries a ReminderId, loads that reminder into the form. BtnDrugSave_Click validates the
 * form, builds a Reminder through FillReminderObject, cancels the previously scheduled alarms,
 * saves through ReminderService and schedules the new alarms before showing a confirmation.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Content.PM;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Android.Net;
using Java.Security;
using Java.Text;
using Refractored.Controls;
using FFImageLoading;
using FFImageLoading.Views;
using Android.Graphics;
using Xamarin.Essentials;
using System.Globalization;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    /// <summary>
    /// Activity hosting the reminder form; it serves both the create and the edit flow, chosen by
    /// the ReminderId extra.
    /// </summary>
    [Activity(Label = "DrugSelectedActivity_Reminder")]
    public class DrugSelectedActivity_Reminder : BaseActivity
    {
        const string formatDate = "yyyy/MM/dd";

        ReminderRepository dbReminder;
        ViewModelReminder _viewmodelreminder;
        AlarmRepository dbAlarm;

        /// <summary>
        /// Shape last chosen in the spinner or restored by SetPostionShapDrug; it decides the unit
        /// suffix shown in the dosage field and the ShapeDrugType saved.
        /// </summary>
        private EnShapeOfDrug shapDrug;
        /// <summary>
        /// Raw numeric dosage from the dosage dialog or the loaded reminder; this value, not the
        /// suffixed text in txtDosage, is what gets saved.
        /// </summary>
        double? _dosage;

        /// <summary>
        /// In edit mode this holds the reminder loaded in OnCreate; saving builds a separate
        /// Reminder in FillReminderObject.
        /// </summary>
        Reminder reminder = new Reminder();
        /// <summary>
        /// Settings of the first alarm (type, hour, minutes), passed to the order dialog so it
        /// opens prefilled and refreshed whenever that dialog closes.
        /// </summary>
        AlarmDto alarmDto = new AlarmDto();

        private TextView txtTitleDrug;
        private EditText txtDosage;
        private EditText txtDescription;

        private TextView lblhintDosage;

        private TextView txtStartMonth;
        private TextView txtStartDay;
        private TextView txtStartYear;

        private TextView txtEndYear;
        private TextView txtEndMonth;
        private TextView txtEndDay;
        string _startdate;
        string _enddate;
        private TextView _timeDisplay;
        private TextView txtDrugStock;

        private Spinner spShapDrug;

        /// <summary>
        /// Start year as text; in StartMonthDialog_DialogClosed it decides whether month 12 has 29
        /// or 30 days.
        /// </summary>
        String strYearNum;
        /// <summary>
        /// End year as text; it must be set before the end month can be picked, because the
        /// month-12 day count depends on it.
        /// </summary>
        string endYearNum;

        private Button btnDrugOrder;
        private Button btnDrugSave;
        InputMethodManager imm;

        /// <summary>
        /// Number of days the day picker offers for the start month, e.g. 31 for months 1 to 6.
        /// </summary>
        int strCountDay;
        /// <summary>
        /// Number of days the day picker offers for the end month, computed the same way as
        /// strCountDay.
        /// </summary>
        int endCountDay;

        private List<string> itemShapedrug;

        /// <summary>
        /// Alarm types of the current alarms, handed to the order dialog so it can show which kinds
        /// are already selected.
        /// </summary>
        List<int> lstAlmType = new List<int>();

        /// <summary>
        /// Alarms the reminder will be saved with; replaced as a whole each time the order dialog
        /// closes, and it must be non-empty to save.
        /// </summary>
        private List<Alarm> alarms;
        /// <summary>
        /// Alarms the reminder had when loaded for editing, used on save to cancel their scheduled
        /// notifications; stays null for a new reminder.
        /// </summary>
        private List<Alarm> alarmsbefore;

        private bool _TouchOrder;
        /// <summary>
        /// Set only when a real shape (spinner position 1 to 8) is picked; while false,
        /// FillReminderObject saves the shape as Not.
        /// </summary>
        private bool _TouchShapDrug;
        private Alarm alarm;
        private Button btnDrugCancel;
        private int reminderId;
        /// <summary>
        /// Shared Persian calendar used to prefill today's date and to find the length of month 12.
        /// </summary>
        PersianCalendar pc;
        /// <summary>
        /// True when the activity was opened with a ReminderId; passed to CreateReminder on save.
        /// </summary>
        private bool isEditMode;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            SetContentView(Resource.Layout.DrugSelectedLayout_Reminder);
            base.OnCreate(savedInstanceState);

            btnDrugSave = FindViewById<Button>(Resource.Id.btnDrugSave);

            // Initializes the Persian calendar before the start date fields, which are prefilled
            // with today's Persian day, year and month.
            pc = new PersianCalendar();
            _timeDisplay = FindViewById<EditText>(Resource.Id.txt_time_reminder);

            txtTitleDrug = FindViewById<EditText>(Resource.Id.txtTitleDrug);
            txtDescription = FindViewById<EditText>(Resource.Id.txtDescription);
            txtDrugStock = FindViewById<EditText>(Resource.Id.txtDrugStock);
            txtDosage = FindViewById<EditText>(Resource.Id.txtosage);
            spShapDrug = FindViewById<Spinner>(Resource.Id.spShapDrug);
            btnDrugOrder = FindViewById<Button>(Resource.Id.btnDrugOrder);
            lblhintDosage = FindViewById<TextView>(Resource.Id.lblhintDosage);
            txtStartDay = FindViewById<EditText>(Resource.Id.txtStartDay);
            txtStartDay.Text = pc.GetDayOfMonth(DateTime.Now).ToString();

            txtStartYear = FindViewById<EditText>(Resource.Id.txtStartYear);
            txtStartYear.Text = pc.GetYear(DateTime.Now).ToString();
            // Keeps the start year available for the month-12 day count before the user ever opens
            // the year dialog.
            strYearNum = txtStartYear.Text;

            txtStartMonth = FindViewById<EditText>(Resource.Id.txtStartMonth);
            txtStartMonth.Text = pc.GetMonth(DateTime.Now).ToString();
            // Solar Hijri months 1 to 6 have 31 days and 7 to 11 have 30; month 12 has 29, or 30
            // in a leap year, so its length is asked from the calendar for the current year.
            if (Convert.ToInt32(txtStartMonth.Text) < 7)
            {
                strCountDay = 31;
            }
            else if (Convert.ToInt32(txtStartMonth.Text) > 6 && Convert.ToInt32(txtStartMonth.Text) < 12)
            {
                strCountDay = 30;
            }

            if (Convert.ToInt32(txtStartMonth.Text) == 12)
            {

                strCountDay = pc.GetDaysInMonth(Convert.ToInt32(strYearNum), 12);
            }

            txtEndDay = FindViewById<EditText>(Resource.Id.txtEndDay);
            txtEndMonth = FindViewById<EditText>(Resource.Id.txtEndMonth);
            txtEndYear = FindViewById<EditText>(Resource.Id.txtEndYear);
            btnDrugCancel= FindViewById<Android.Widget.Button>(Resource.Id.btnDrugCancel);
            btnDrugCancel.Click += BtnDrugCancel_Click;
            // Keyboard service used by each picker click handler to hide the soft keyboard before
            // opening its dialog.
            imm = (InputMethodManager)GetSystemService(InputMethodService);
            var window = Window;
            // The StateAlwaysHidden call at the end of setup replaces this mode for the window.
            window.SetSoftInputMode(SoftInput.StateAlwaysVisible);


            alarm = new Alarm();
            alarms = new List<Alarm>();            

            txtEndDay.Click += TxtEndDay_Click;
            txtEndYear.Click += TxtEndYear_Click;
            txtEndMonth.Click += TxtEndMonth_Click;
            _timeDisplay.Click += _timeDisplay_Click;
            btnDrugOrder.Click += BtnDrugOrder_Click;
            btnDrugSave.Click += BtnDrugSave_Click;
            txtDosage.Click += TxtDosage_Click;
            txtStartMonth.Click += TxtStartMonth_Click;
            txtStartYear.Click += TxtStartYear_Click;
            txtStartDay.Click += TxtStartDay_Click;
            spShapDrug.ItemSelected += SpShapDrug_ItemSelected;
            window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            lblhintDosage.Visibility = ViewStates.Gone;

            // The spinner list must be built before the adapter is created, since the adapter
            // reads itemShapedrug; position 0 is the prompt text and positions 1 to 8 match the
            // cases in SpShapDrug_ItemSelected.
            AddItemShape();
            spShapDrug.Adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, itemShapedrug);

            // Edit mode: the reminder is loaded by id and every field is filled from it, the save
            // button is relabeled, and isEditMode and reminderId steer the save path.
            if (Intent.HasExtra("ReminderId"))
            {
                btnDrugSave.Text = "ویرایش";
                isEditMode = true;
                reminderId = Intent.GetIntExtra("ReminderId", 0);
                dbReminder = new ReminderRepository();
                reminder = dbReminder.GetReminderById(reminderId);

                txtTitleDrug.Text = reminder.Title;
                txtDescription.Text =reminder.Description;
                // Shows the plain dosage number without a unit suffix; the suffix only appears
                // after the dosage dialog is used.
                txtDosage.Text = Convert.ToString(reminder.Dosage);
                _dosage = reminder.Dosage;
                _timeDisplay.Text = reminder.Time.ToString(@"hh\:mm");
                txtDrugStock.Text = Convert.ToString(reminder.DrugOfStock);

                PersianCalendar p = new PersianCalendar();

                string[] dated = Convert.ToString(reminder.EndDate).Split('/');
                // Stored dates are split into Persian year, month and day through the calendar, so
                // the fields hold Solar Hijri values like the ones the pickers return.
                var yearE = p.GetYear(reminder.EndDate).ToString();
                var montthE = p.GetMonth(reminder.EndDate).ToString();
                var dayE = p.GetDayOfMonth(reminder.EndDate).ToString();
                txtEndDay.Text = dayE;
                txtEndMonth.Text = montthE;
                txtEndYear.Text = yearE;
                endYearNum = yearE;
                // Day count for the stored end month, asked from the calendar directly so the
                // end-day picker is correct without reopening the month dialog.
                endCountDay = p.GetDaysInMonth(p.GetYear(reminder.EndDate), p.GetMonth(reminder.EndDate));


                var dated2 = Convert.ToString(reminder.StartDate).Split('/');
                var year = p.GetYear(reminder.StartDate).ToString();
                var montth = p.GetMonth(reminder.StartDate).ToString();
                var day = p.GetDayOfMonth(reminder.StartDate).ToString();
                txtStartDay.Text = day;
                txtStartMonth.Text = montth;
                txtStartYear.Text = year;

                // Restores the spinner position and shapDrug from the stored shape value.
                SetPostionShapDrug((EnShapeOfDrug)reminder.ShapeDrugType.Value);

                //بدست آوردن زمان یاداور
                foreach (var itemalarm in reminder.Alarms)
                {
                    // Collects the stored alarm types so the order dialog opens with them marked.
                    lstAlmType.Add(itemalarm.AlarmType);
                }
                // The order dialog is prefilled from the first stored alarm only; FirstOrDefault
                // returns null when the reminder has no alarms, and reading its fields then
                // throws.
                alarmDto.AlarmType = reminder.Alarms.FirstOrDefault().AlarmType;
                alarmDto.XHour = reminder.Alarms.FirstOrDefault().XHour;
                alarmDto.XMinutes = reminder.Alarms.FirstOrDefault().XMinutes;
                alarmDto.AlarmsId = reminder.Alarms.FirstOrDefault().AlarmId;
                // Both fields point at the same stored list; alarmsbefore keeps it for cancelling
                // on save while alarms may later be replaced by the order dialog.
                alarms = reminder.Alarms;
                alarmsbefore = reminder.Alarms;


            }
        }

        private void BtnDrugCancel_Click(object sender, EventArgs e)
        {
            // Opens the start screen of the reminder section without saving anything.
            StartActivity(typeof(StartMyProgramActivity_Reminder));
            
        }

        /// <summary>
        /// Opens the month picker for the end date, but only after an end year exists, because the
        /// length of month 12 depends on the year.
        /// </summary>
        private void TxtEndMonth_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(endYearNum))
            {
                ToastNotification.ToastNoti(this, "سال را انتخاب نمایید!");
                return;

            }
            imm.HideSoftInputFromWindow(txtEndMonth.WindowToken, HideSoftInputFlags.None);
            DialogFragmentMonthReminder dlg = DialogFragmentMonthReminder.NewInstance(null, this, this);
            dlg.Show(FragmentManager, "1");
            // The handler is attached after Show; the dialog raises it only when it closes, so the
            // order does not lose the result.
            dlg.DialogClosed += EndMonthDialog_DialogClosed;

        }


        /// <summary>
        /// Puts the chosen month into the end field and sets how many days the end-day picker
        /// offers, e.g. month 8 gives 30, and month 12 in a leap year gives 30, otherwise 29.
        /// </summary>
        private void EndMonthDialog_DialogClosed(object sender, Class.DialogEventArgs e)
        {
            txtEndMonth.Text = "";
            var item = e.ReturnStrValue;
            txtEndMonth.Text = item;
            
            // Convert.ToInt32 throws if the dialog returns text that is not a number.
            if (Convert.ToInt32(item) < 7)
            {
                endCountDay = 31;
            }
            else if (Convert.ToInt32(item) > 6 && Convert.ToInt32(item) < 12)
            {
                endCountDay = 30;
            }

            if (Convert.ToInt32(item) == 12)
            {

                endCountDay = pc.GetDaysInMonth(Convert.ToInt32(endYearNum), 12);
            }
        }

        private void TxtEndYear_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(txtEndYear.WindowToken, HideSoftInputFlags.None);
            DialogFragmentYearReminder dlg = DialogFragmentYearReminder.NewInstance(null, this, this);
            dlg.Show(FragmentManager, "1");
            dlg.DialogClosed += EndYearDialog_DialogClosed;

        }

        /// <summary>
        /// Stores the chosen end year both in the field and in endYearNum, which unlocks the
        /// end-month picker.
        /// </summary>
        private void EndYearDialog_DialogClosed(object sender, DialogEventArgsYearReminder e)
        {
            txtEndYear.Text = "";

            txtEndYear.Text = e.Year.ToString();
            endYearNum = e.Year.ToString();
        }

        /// <summary>
        /// The end day can only be picked once an end month is set, since endCountDay comes from
        /// that month.
        /// </summary>
        private void TxtEndDay_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtEndMonth.Text))
            {
                ToastNotification.ToastNoti(this, "ماه را انتخاب نمایید!");
                return;
            }

            imm.HideSoftInputFromWindow(txtStartMonth.WindowToken, HideSoftInputFlags.None);
            // endCountDay limits the days offered, so the end day cannot exceed the end month's
            // length.
            DialogFragmentDayREminder dlg = DialogFragmentDayREminder.NewInstance(null, this, this, endCountDay);
            dlg.Show(FragmentManager, "1");
            dlg.DialogClosed += EndDayDialog_DialogClosed;

        }

        private void EndDayDialog_DialogClosed(object sender, DialogEventArgs e)
        {
            txtEndDay.Text = "";

            txtEndDay.Text = e.ReturnStrValue;
        }

        /// <summary>
        /// No guard is needed here because the start month and year are prefilled in OnCreate, so
        /// strCountDay is always set.
        /// </summary>
        private void TxtStartDay_Click(object sender, EventArgs e)
        {

            imm.HideSoftInputFromWindow(txtStartMonth.WindowToken, HideSoftInputFlags.None);
            DialogFragmentDayREminder dlg = DialogFragmentDayREminder.NewInstance(null, this, this, strCountDay);
            dlg.Show(FragmentManager, "1");
            dlg.DialogClosed += StartDayDialog_DialogClosed;

        }

        private void StartDayDialog_DialogClosed(object sender, Class.DialogEventArgs e)
        {
            txtStartDay.Text = "";

            txtStartDay.Text = e.ReturnStrValue;

        }


        private void TxtStartYear_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(txtStartYear.WindowToken, HideSoftInputFlags.None);
            DialogFragmentYearReminder dlg = DialogFragmentYearReminder.NewInstance(null, this, this);
            dlg.Show(FragmentManager, "1");
            dlg.DialogClosed += StartYearDialog_DialogClosed;

        }

        /// <summary>
        /// Updates the start year used for the month-12 length; strCountDay is recomputed only when
        /// a start month is picked afterwards.
        /// </summary>
        private void StartYearDialog_DialogClosed(object sender, DialogEventArgsYearReminder e)
        {

            txtStartYear.Text = "";

            txtStartYear.Text = e.Year.ToString();
            strYearNum = e.Year.ToString();

        }

        private void TxtStartMonth_Click(object sender, EventArgs e)
        { 
            imm.HideSoftInputFromWindow(txtStartMonth.WindowToken, HideSoftInputFlags.None);
            DialogFragmentMonthReminder dlg = DialogFragmentMonthReminder.NewInstance(null, this, this);
            dlg.Show(FragmentManager, "1");
            dlg.DialogClosed += StartMonthDialog_DialogClosed;

        }

        /// <summary>
        /// Same month-length rule as for the end month, applied to strCountDay with the start year.
        /// </summary>
        private void StartMonthDialog_DialogClosed(object sender, Class.DialogEventArgs e)
        {
            txtStartMonth.Text = "";
            var item = e.ReturnStrValue;
            txtStartMonth.Text = item;
            txtStartMonth.Text = item;
            if (Convert.ToInt32(item) < 7)
            {
                strCountDay = 31;
            }
            else if (Convert.ToInt32(item) > 6 && Convert.ToInt32(item) < 12)
            {
                strCountDay = 30;
            }
           
            if (Convert.ToInt32(item) == 12)
            {

                 strCountDay = pc.GetDaysInMonth(Convert.ToInt32(strYearNum), 12);
            }
        }

        /// <summary>
        /// Maps a spinner position to a drug shape and a hint naming the dosage unit; position 0,
        /// the prompt, falls to the default case, which sets Not and leaves _TouchShapDrug
        /// unchanged.
        /// </summary>
        private void SpShapDrug_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            //ویوم دوز دارو را نمایش بده
            lblhintDosage.Visibility = ViewStates.Visible;
            switch (e.Position)
            {
                case 1:
                    shapDrug = EnShapeOfDrug.Pill;
                    lblhintDosage.Visibility = ViewStates.Visible;
                    lblhintDosage.Text = " دوز دارو ی خود را بر حسب عدد انتخاب کنید";
                    lblhintDosage.SetTextColor(Android.Graphics.Color.Red);

                    // Marks that a real shape was picked, so FillReminderObject saves shapDrug
                    // instead of Not.
                    _TouchShapDrug = true;

                    break;

                case 2:
                    shapDrug = EnShapeOfDrug.Capsule;
                    lblhintDosage.Visibility = ViewStates.Visible;
                    lblhintDosage.Text = " دوز دارو ی خود را بر حسب عدد انتخاب کنید";
                    lblhintDosage.SetTextColor(Android.Graphics.Color.Red);

                    _TouchShapDrug = true;

                    break;
                case 3:
                    shapDrug = EnShapeOfDrug.Ampoules;
                    lblhintDosage.Visibility = ViewStates.Visible;
                    lblhintDosage.Text = " دوز دارو ی خود را بر حسب عدد انتخاب کنید";
                    lblhintDosage.SetTextColor(Android.Graphics.Color.Red);

                    _TouchShapDrug = true;
                    break;
                case 4:
                    shapDrug = EnShapeOfDrug.Drop;
                    lblhintDosage.Visibility = ViewStates.Visible;
                    lblhintDosage.Text = " دوز دارو ی خود را بر حسب قطره انتخاب کنید";
                    lblhintDosage.SetTextColor(Android.Graphics.Color.Red);
                    _TouchShapDrug = true;
                    break;
                case 5:
                    shapDrug = EnShapeOfDrug.Gel;
                    lblhintDosage.Visibility = ViewStates.Visible;
                    lblhintDosage.Text = " دوز دارو ی خود را بر حسب میلی متر انتخاب کنید";
                    lblhintDosage.SetTextColor(Android.Graphics.Color.Red);
                    _TouchShapDrug = true;
                    break;
                case 6:
                    shapDrug = EnShapeOfDrug.Ointement;
                    lblhintDosage.Visibility = ViewStates.Visible;
                    lblhintDosage.Text = " دوز دارو ی خود را بر حسب میلی متر انتخاب کنید";
                    lblhintDosage.SetTextColor(Android.Graphics.Color.Red);
                    _TouchShapDrug = true;
                    break;
                case 7:
                    shapDrug = EnShapeOfDrug.Syrup;
                    lblhintDosage.Visibility = ViewStates.Visible;
                    lblhintDosage.Text = "دوز دارو خود را برحسب سی سی انتخاب کنید";
                    lblhintDosage.SetTextColor(Android.Graphics.Color.Red);
                    _TouchShapDrug = true;
                    break;
                case 8:
                    shapDrug = EnShapeOfDrug.Spray;
                    lblhintDosage.Visibility = ViewStates.Visible;
                    lblhintDosage.Text = "دوز داروی خود را برحسب پاف انتخاب کنید";
                    lblhintDosage.SetTextColor(Android.Graphics.Color.Red);
                    _TouchShapDrug = true;
                    break;
                default:
                    shapDrug = EnShapeOfDrug.Not;
                    lblhintDosage.Visibility = ViewStates.Visible;
                    lblhintDosage.Text = "شکل دارو انتخاب نشده است";
                    lblhintDosage.SetTextColor(Android.Graphics.Color.Red);
                    break;

            }
        }

        //پست کردن شکل دارو باعث ادیت یادآور
        private void SetPostionShapDrug(EnShapeOfDrug shapDurg)
        {
            switch (shapDurg)
            {
                case EnShapeOfDrug.Pill:
                    // Positions here must stay in step with the order of items in AddItemShape.
                    spShapDrug.SetSelection(1);
                    shapDrug = EnShapeOfDrug.Pill;
                    break;
                case EnShapeOfDrug.Capsule:
                    spShapDrug.SetSelection(2);
                    shapDrug = EnShapeOfDrug.Capsule;
                    break;
                case EnShapeOfDrug.Ampoules:
                    spShapDrug.SetSelection(3);
                    shapDrug = EnShapeOfDrug.Ampoules;
                    break;
                case EnShapeOfDrug.Drop:
                    spShapDrug.SetSelection(4);
                    shapDrug = EnShapeOfDrug.Drop;
                    break;
                case EnShapeOfDrug.Gel:
                    spShapDrug.SetSelection(5);
                    shapDrug = EnShapeOfDrug.Gel;
                    break;
                case EnShapeOfDrug.Ointement:
                    spShapDrug.SetSelection(6);
                    shapDrug = EnShapeOfDrug.Ointement;
                    break;
                case EnShapeOfDrug.Syrup:
                    spShapDrug.SetSelection(7);
                    shapDrug = EnShapeOfDrug.Syrup;
                    break;
                case EnShapeOfDrug.Spray:
                    spShapDrug.SetSelection(8);
                    shapDrug = EnShapeOfDrug.Spray;
                    break;
                case EnShapeOfDrug.Not:
                    break;
                case EnShapeOfDrug.NotSelect:
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Opens the numeric dosage picker; the keyboard is hidden first because the field is
        /// filled only through the dialog.
        /// </summary>
        private void TxtDosage_Click(object sender, EventArgs e)
        {

            imm.HideSoftInputFromWindow(txtDosage.WindowToken, HideSoftInputFlags.None);
            DialogFragmentDosagePill dlg = DialogFragmentDosagePill.NewInstance(null, this, this);
            dlg.Show(FragmentManager, "1");
            dlg.DialogClosed += DosageDialog_DialogClosed;

        }

        /// <summary>
        /// Keeps the raw number in _dosage and shows it with a unit matching the current shape,
        /// e.g. 2 with Drop shows 2 followed by the drop unit, while Not or the default shape shows
        /// the bare number.
        /// </summary>
        private void DosageDialog_DialogClosed(object sender, DialogEventArgsDosage e)
        {
            
            txtDosage.Text = "";            
            _dosage = e.ReturnValue;

            if (shapDrug == default(EnShapeOfDrug))
            {
                txtDosage.Text = Convert.ToString(_dosage.Value);
            }
            if (shapDrug == EnShapeOfDrug.Not)
            {
                txtDosage.Text = Convert.ToString(_dosage.Value);
            }
            // Picking the shape after the dosage does not update this text; the suffix reflects
            // shapDrug at the moment the dosage dialog closed.
            if (shapDrug == EnShapeOfDrug.Pill)
            {
                txtDosage.Text = Convert.ToString(_dosage.Value) + "عدد";
            }
            if (shapDrug == EnShapeOfDrug.Capsule)
            {
                txtDosage.Text = Convert.ToString(_dosage.Value) + " عدد";
            }
            if (shapDrug == EnShapeOfDrug.Ampoules)
            { 
                txtDosage.Text = Convert.ToString(_dosage.Value) +  " عدد";
            }
            if (shapDrug == EnShapeOfDrug.Drop)
            {
                txtDosage.Text = Convert.ToString(_dosage.Value) + " قطره";
            }
            if (shapDrug == EnShapeOfDrug.Gel)
            {
                txtDosage.Text = Convert.ToString(_dosage.Value) +" میلی متر";
            }
            if (shapDrug == EnShapeOfDrug.Ointement)
            {
                txtDosage.Text = Convert.ToString(_dosage.Value) + " میلی متر";
            }
            if (shapDrug == EnShapeOfDrug.Syrup)
            {
                txtDosage.Text = Convert.ToString(_dosage.Value) +  " سی سی";
            }
            if (shapDrug == EnShapeOfDrug.Spray)
            {
                txtDosage.Text = Convert.ToString(_dosage.Value) +" پاف";
            }

        }

        //*انتخاب زمان و یادآوری دارو
        private void BtnDrugSave_Click(object sender, EventArgs e)
        {
            if (_timeDisplay.Text == "")
            {

                Toast.MakeText(this, "زمان را وارد کنید", ToastLength.Long).Show();
                return;
            }
            if (txtTitleDrug.Text == "")
            {
                Toast.MakeText(this, "نام دارو یا عنوان یادآور را وارد کنید ", ToastLength.Long).Show();
                return;
            }

            if(txtStartYear.Text == "" || txtStartMonth.Text == "" || txtStartDay.Text == "")
            {
                Toast.MakeText(this, " تاریخ شروع مصرف دارو را وارد کنید", ToastLength.Long).Show();
                return;
            }

            // A zero part means a date part was never validly picked, so both dates reject "0" in
            // any of their three parts.
            if (txtStartYear.Text == "0" || txtStartMonth.Text == "0" || txtStartDay.Text == "0")
            {
                Toast.MakeText(this, " تاریخ شروع مصرف دارو صحیح نیست", ToastLength.Long).Show();
                return;
            }

            if (txtEndYear.Text == "" || txtEndMonth.Text == "" || txtEndDay.Text == "")
            {
                Toast.MakeText(this, " تاریخ پایان مصرف دارو را وارد کنید", ToastLength.Long).Show();
                return;
            }

            if (txtEndYear.Text == "0" || txtEndMonth.Text == "0" || txtEndDay.Text == "0")
            {
                Toast.MakeText(this, " تاریخ پایان مصرف دارو صحیح نیست", ToastLength.Long).Show();
                return;
            }

          
           
            // At least one alarm is required, since FillReminderObject reads alarms[0] to derive
            // the reminder type.
            if (alarms.Count == 0)
            {
                Toast.MakeText(this, "دستور مصرف را انتخاب کرده و حالت  دلخواه خود را برگزینید", ToastLength.Long).Show();
                return;


            }

            //تکمیل آبجکت یادآوری
            var reminder = FillReminderObject();
            // A non-zero id means edit mode, so the saved reminder keeps its existing id.
            if (reminderId!= 0)
            {
                reminder.ReminderId = reminderId;
            }
          
            // Previously scheduled alarms are cancelled before saving so the old schedule cannot
            // keep firing next to the new one; for a new reminder alarmsbefore is null and the
            // call is skipped.
            alarmsbefore?.ForEach(x => CommonUtills.CancelAlarm(x.AlarmId, this));
            new ReminderService().CreateReminder(reminder, alarmsbefore, isEditMode);
          

            // Runs after CreateReminder and reads each alarm's StartDate and AlarmId; the alarms
            // built in OrderUseDialog_DialogOrderUseClosed leave those unset, so the values passed
            // are whatever the objects hold once CreateReminder returns.
            foreach (var alarm in reminder.Alarms)
            {
                CommonUtills.ScheduleAlarm(alarm.StartDate, alarm.interval, alarm.AlarmId, this);
            }

            AlertDialog.Builder alert = new AlertDialog.Builder(this);

            alert.SetMessage("!درخواست شما با موفقیت ثبت شد.!");
            alert.SetIcon(Resource.Drawable.app_icon_sf_100);

            alert.SetPositiveButton("تایید", (senderAlert, args) =>
            {

                Intent intent = new Intent(this, typeof(StartMyProgramActivity_Reminder));
                intent.PutExtra("ntId", ntid);
                intent.PutExtra("mobile", mobile);
                StartActivity(intent);
            });

            // The dialog cannot be dismissed by back or an outside tap, so the only way on is the
            // confirm button, which opens the start screen.
            alert.SetCancelable(false);
            alert.Show();


        }

        /// <summary>
        /// Builds a new Reminder from the form fields; it is called only from BtnDrugSave_Click,
        /// after the date and alarm checks have passed.
        /// </summary>
        private Reminder FillReminderObject()
        {
            var reminder = new Reminder();
           

            reminder.Description = txtDescription.Text;
            reminder.Title = txtTitleDrug.Text;
            // The time text can be in 12-hour form with AM/PM or in 24-hour form (see
            // _timeDisplay_Click); ConvertStringTo24Time turns it into the stored time.
            reminder.Time = _timeDisplay.Text.ConvertStringTo24Time();

            reminder.MainTitle = "دارو";
            // Dates are assembled as year/month/day text, e.g. 1402/7/15, and converted to
            // DateTime through ExtentionUtils.ConvertShamsiToDate.
            _startdate = txtStartYear.Text + '/' + txtStartMonth.Text + '/' + txtStartDay.Text;
            _enddate = txtEndYear.Text + '/' + txtEndMonth.Text + '/' + txtEndDay.Text;


            // Since the save handler already rejects empty date fields, the else branch is the one
            // taken; the today fallback runs only when all three parts are empty.
            if (txtEndYear.Text == "" && txtEndMonth.Text == "" && txtEndDay.Text == "")
            {
                var nowdate = ExtentionUtils.ToShamsi(DateTime.Now);
                reminder.EndDate = ExtentionUtils.ConvertShamsiToDate(nowdate);

            }
            else
            {

                reminder.EndDate = ExtentionUtils.ConvertShamsiToDate(_enddate);

            }

            reminder.Title = txtTitleDrug.Text;

            reminder.USeType = (int)EnTypeUse.Drug;

            // Only a shape picked through the spinner handler is stored; otherwise the shape is
            // saved as Not.
            if (_TouchShapDrug == true)
            {
                reminder.ShapeDrugType = (int?)shapDrug;
            }
            else
            {
                reminder.ShapeDrugType = (int)EnShapeOfDrug.Not;

            }

            reminder.Dosage = _dosage;

            if (txtDrugStock.Text == "")
            {
                // An empty stock field is saved as 1; non-numeric text makes int.Parse throw a
                // FormatException.
                reminder.DrugOfStock = 1;

            }
            else
            {
                reminder.DrugOfStock = int.Parse(txtDrugStock.Text);

            }

            
            if (txtStartYear.Text == "" && txtStartMonth.Text == "" && txtStartDay.Text == "")
            {
                var nowdate = ExtentionUtils.ToShamsi(DateTime.Now);
                reminder.StartDate = ExtentionUtils.ConvertShamsiToDate(nowdate);

            }
            else
            {

                reminder.StartDate = ExtentionUtils.ConvertShamsiToDate(_startdate);

            }



                // The reminder type is derived from the first alarm's type only, through
                // GetRiminderType.
                EnAlarmtype alarmType = (EnAlarmtype)alarms[0].AlarmType;
                reminder.ReminderType = (int)alarmType.GetRiminderType();

                reminder.Alarms = alarms;



            return reminder;
        }

        /// <summary>
        /// Opens the alarm rule dialog prefilled with the first alarm's settings and the types of
        /// all current alarms.
        /// </summary>
        private void BtnDrugOrder_Click(object sender, EventArgs e)
        {
            _TouchOrder = true;

            if (alarms.Count != 0)
            {
                // Refreshes the type list from the current alarms so that rules picked earlier in
                // this session are shown.
                lstAlmType = alarms.Select(x => x.AlarmType).ToList();
            }
            DialogOrderUse dlg = DialogOrderUse.NewInstance(null, this, this,alarmDto,lstAlmType);
            dlg.Show(FragmentManager, "1");
            dlg.DialogOrderUseClosed += OrderUseDialog_DialogOrderUseClosed;

        }

        /// <summary>
        /// Replaces the whole alarm list with new Alarm objects built from the dialog result, each
        /// with an interval from CalculateInterval for its hour, minutes and alarm type.
        /// </summary>
        private void OrderUseDialog_DialogOrderUseClosed(object sender, DialogEventArgOrderUse e)
        {
           alarms = e.alarmDtos.Select(x => new Alarm
            {
                AlarmType = x.AlarmType,
                XHour = x.XHour,
                XMinutes =  x.XMinutes,
                interval =  CommonUtills.CalculateInterval(x.XHour, x.XMinutes,(EnAlarmtype)x.AlarmType),
            }).ToList();

            // FirstOrDefault returns null for an empty result, and reading its fields then throws.
            alarmDto.AlarmType = e.alarmDtos.FirstOrDefault().AlarmType;
            alarmDto.XHour = e.alarmDtos.FirstOrDefault().XHour;
            alarmDto.XMinutes = e.alarmDtos.FirstOrDefault().XMinutes;
           
        }

        /// <summary>
        /// Opens a time picker and writes the chosen time into the time field in one of two
        /// formats.
        /// </summary>
        private void _timeDisplay_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(_timeDisplay.WindowToken, HideSoftInputFlags.None);
            TimePickerFragment.NewInstance(delegate (DateTime time)
            {
                // When ConvertDateToString returns more than five characters (longer than an hh:mm
                // value) the 12-hour form with AM/PM is used, e.g. 14:30 becomes 02:30 PM;
                // otherwise the 24-hour form 14:30.
                if (time.ConvertDateToString().Length > 5)
                {
                    _timeDisplay.Text = time.ToString("hh:mm tt");
                }
                else
                {
                    _timeDisplay.Text = time.ToString("HH:mm");
                }

            }).Show(FragmentManager, TimePickerFragment.TAG);
        }


        /// <summary>
        /// Builds the spinner items: index 0 is the prompt and indexes 1 to 8 are pill, capsule,
        /// ampoule, drop, gel, ointment, syrup and spray, the order both shape switches depend on.
        /// </summary>
        private void AddItemShape()
        {
            itemShapedrug = new List<string>();
            itemShapedrug.Add("شکل داروی خود را انتخاب کنید");
            itemShapedrug.Add("قرص");
            itemShapedrug.Add("کپسول");
            itemShapedrug.Add("آمپول");
            itemShapedrug.Add("قطره");
            itemShapedrug.Add("ژل");
            itemShapedrug.Add("پماد");
            itemShapedrug.Add("شربت");
            itemShapedrug.Add("اسپری");
        }

        /// <summary>
        /// The base method is not called, so back opens the main reminder screen instead of the
        /// default action of finishing this activity.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(typeof(MainReminderActivity_Reminder));

        }
    }
}
