/*
 * Shows a dialog where the user picks how a reminder repeats (monthly, weekly on chosen days,
 * daily, every X hours, every X minutes, or none) and turns that choice into a list of AlarmDto
 * entries. A caller creates it through NewInstance, which stores the edited alarm and its
 * alarm-type codes in static fields. OnCreateView then binds the widgets, wires the handlers and,
 * when an alarm was passed, restores its selection. Save checks the inputs, marks the dialog
 * confirmed and dismisses it, and OnDismiss then builds the list with GetAlarms and passes it to
 * DialogOrderUseClosed subscribers. Cancel, or any other dismissal, leaves the dialog unconfirmed,
 * so no event is raised.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Format;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Debug=System.Diagnostics.Debug;
using Android.Graphics;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    public class DialogOrderUse: DialogFragment
    {
        Android.Views.View view;
        /// <summary>
        /// Becomes true only through a save that passes every check in BtnSaveOrderUse_Click.
        /// OnDismiss reads it to decide whether to raise DialogOrderUseClosed, so cancelling or
        /// closing the dialog any other way raises nothing.
        /// </summary>
        bool isConfirm = false;
        static Activity page;
        RadioButton radioMonthly;
        RadioButton radioWeekly;
        RadioButton radiodaily;
        RadioButton radioXHour;
        RadioButton radioXMinutes;
        RadioButton radioWithout;
        TextView txtErrorMessage;
        EditText TxtXMinutes;
        EditText TxtXHour;
        CheckBox ChkSaterday;
        CheckBox ChkSunday;
        CheckBox ChkMonday;
        CheckBox ChkTuesday;
        CheckBox Chkwednesday;
        CheckBox ChkThursday;
        CheckBox ChkFriday;
        Button btnSaveOrderUse;
        /// <summary>
        /// Alarm-type codes of the alarm being edited; each NewInstance call replaces them, and
        /// OnCreateView replays them to restore the selection. Because the field is static, every
        /// instance of this dialog shares the same value.
        /// </summary>
        static List<int> _lstAlmTyp = new List<int>();
        Button btnCanselOrderUSe;
        EditText txtstartdate;
        EditText txtEndDate;
        /// <summary>
        /// Raised from OnDismiss only after a confirmed save, carrying the list that GetAlarms
        /// builds from the widget state at that moment.
        /// </summary>
        public event System.EventHandler<DialogEventArgOrderUse> DialogOrderUseClosed;
        /// <summary>
        /// The alarm being edited, or null for a new one; it supplies the XHour and XMinutes texts
        /// restored into the input boxes. It is static like _lstAlmTyp, so a later NewInstance call
        /// replaces it for every instance.
        /// </summary>
        static AlarmDto _alarmDto;
        /// <summary>
        /// Stores the alarm and its type codes in the static fields that OnCreateView reads, so it
        /// must run before the dialog is shown. The bundle becomes the fragment's Arguments
        /// unchanged.
        /// </summary>
        public static DialogOrderUse NewInstance(Bundle bundle, Context pagecontext, Activity activity, AlarmDto alarmDto, List<int> almType)
        {
            DialogOrderUse fragment = new DialogOrderUse();
            fragment.Arguments = bundle;
            page = activity;
            _alarmDto = alarmDto;
            _lstAlmTyp = almType;
            return fragment;
        }
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container,Bundle savedInstanceState)
        {
            // Every widget is looked up before any handler is attached, because the handlers and
            // the restore loop below work only through these fields.
            view = inflater.Inflate(Resource.Layout.DialogOrderUse, container, false);
            txtErrorMessage = view.FindViewById<TextView>(Resource.Id.txtErrormessage);
            #region radios
            radioMonthly = view.FindViewById<RadioButton>(Resource.Id.radioMonthly);
            radioWeekly = view.FindViewById<RadioButton>(Resource.Id.radioWeekly);
            radiodaily = view.FindViewById<RadioButton>(Resource.Id.radioDaily);
            radioXHour = view.FindViewById<RadioButton>(Resource.Id.radioXHour);
            radioXMinutes = view.FindViewById<RadioButton>(Resource.Id.radioXMinute);
            radioWithout = view.FindViewById<RadioButton>(Resource.Id.radioWithout);
            radioXHour.Click += RadioXHour_Click;
            radioXMinutes.Click += RadioXMinutes_Click;
            #endregion
            #region txtview checkboxs Buttons
            TxtXHour = view.FindViewById<EditText>(Resource.Id.txtXHour);
            TxtXMinutes = view.FindViewById<EditText>(Resource.Id.txtXMinutes);
            ChkSaterday = view.FindViewById<CheckBox>(Resource.Id.chkSaterday);
            ChkSunday = view.FindViewById<CheckBox>(Resource.Id.chkSunday);
            ChkMonday = view.FindViewById<CheckBox>(Resource.Id.chkMonday);
            ChkTuesday = view.FindViewById<CheckBox>(Resource.Id.chkTuesday);
            Chkwednesday = view.FindViewById<CheckBox>(Resource.Id.chkwednesday);
            ChkThursday = view.FindViewById<CheckBox>(Resource.Id.chkThursday);
            ChkFriday = view.FindViewById<CheckBox>(Resource.Id.chkFriday);
            btnSaveOrderUse = view.FindViewById<Button>(Resource.Id.BtnSaveOrderUse);
            btnCanselOrderUSe = view.FindViewById<Button>(Resource.Id.BtnCanselOrderUse);
            #endregion
            #region edit texts click
            // Click handlers run only on user taps, while the CheckedChange handlers here also run
            // when Checked is set in code, which is how the restore loop gets matching visibility.
            // Daily hides both interval boxes on any state change; when checked, it ticks all
            // seven day boxes and makes them unclickable so that set stays fixed.
            radiodaily.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs args) {
                TxtXMinutes.Visibility = ViewStates.Gone;
                TxtXHour.Visibility = ViewStates.Gone;
                if (args.IsChecked == true)
                {
                    ChkSaterday.Checked = true;
                    ChkSaterday.Clickable = false;
                    ChkSunday.Checked = true;
                    ChkSunday.Clickable = false;
                    ChkMonday.Checked = true;
                    ChkMonday.Clickable = false;
                    ChkTuesday.Checked = true;
                    ChkTuesday.Clickable = false;
                    Chkwednesday.Checked = true;
                    Chkwednesday.Clickable = false;
                    ChkThursday.Checked = true;
                    ChkThursday.Clickable = false;
                    ChkFriday.Checked = true;
                    ChkFriday.Clickable = false;
                }
            };
            radioWithout.Click += RadioWithout_Click;
            radioWeekly.Click += RadioWeekly_Click;
            radiodaily.Click += Radiodaily_Click;
            radioMonthly.Click += RadioMonthly_Click;
            btnSaveOrderUse.Click += BtnSaveOrderUse_Click;
            btnCanselOrderUSe.Click += BtnCanselOrderUSe_Click;
            // Both boxes are checked on every edit by setting an Error on the field;
            // BtnSaveOrderUse_Click refuses to save while a visible box holds an Error.
            TxtXHour.AfterTextChanged += TxtXHour_AfterTextChanged;
            TxtXMinutes.AfterTextChanged += TxtXMinutes_AfterTextChanged;

            // Monthly disables every day box and hides both interval boxes but leaves the ticks as
            // they are; GetAlarms checks monthly first and ignores the days for it.
            radioMonthly.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs args) {
                if (args.IsChecked == true)
                {
                    ChkSaterday.Clickable = false;
                    ChkSaterday.Enabled = false;
                    ChkSunday.Clickable = false;
                    ChkSunday.Enabled = false;
                    ChkMonday.Clickable = false;
                    ChkMonday.Enabled = false;
                    ChkThursday.Clickable = false;
                    ChkThursday.Enabled = false;
                    Chkwednesday.Clickable = false;
                    Chkwednesday.Enabled = false;
                    ChkTuesday.Clickable = false;
                    ChkTuesday.Enabled = false;
                    ChkFriday.Clickable = false;
                    ChkFriday.Enabled = false;
                    TxtXMinutes.Visibility = ViewStates.Gone;
                    TxtXHour.Visibility = ViewStates.Gone;
                }
            };
            // The XHour and XMinutes handlers run on any state change, checked or not, showing
            // their own interval box and hiding the other one.
            radioXHour.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs args) {
                TxtXHour.Visibility = ViewStates.Visible;
                TxtXMinutes.Visibility = ViewStates.Gone;
            };
            radioXMinutes.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs args) {
                TxtXMinutes.Visibility = ViewStates.Visible;
                TxtXHour.Visibility = ViewStates.Gone;
            };
            // Weekly shows the optional hour box and re-enables the day boxes that monthly and the
            // interval choices disable. Unlike the weekly click handler, it does not clear the
            // ticks, so days ticked by the restore loop keep their ticks.
            radioWeekly.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs args) {
                TxtXMinutes.Visibility = ViewStates.Gone;
                TxtXHour.Visibility = ViewStates.Visible;
                ChkSaterday.Enabled = true;
                ChkSunday.Enabled = true;
                ChkMonday.Enabled = true;
                ChkTuesday.Enabled = true;
                Chkwednesday.Enabled = true;
                ChkThursday.Enabled = true;
                ChkFriday.Enabled = true;
            };

            // Restores the saved alarm by replaying each type code; setting Checked in code fires
            // only the CheckedChange handlers above. Weekly codes add up: [WeeklyMonday,
            // WeeklyFriday] checks the weekly radio once and ticks Monday and Friday. A code such
            // as MondayXHour also puts _alarmDto.XHour into the hour box, for example "3". Codes
            // not matched by any case leave the widgets untouched.
            if (_alarmDto != null)
            {
                foreach (var item in _lstAlmTyp)
                {
                    switch (item)
                    {
                        case (int)EnAlarmtype.Daily:
                            radiodaily.Checked = true;
                            break;
                        case (int)EnAlarmtype.XHour:
                            radioXHour.Checked = true;
                            TxtXHour.Text = _alarmDto.XHour;
                            break;
                        case (int)EnAlarmtype.XMinutes:
                            radioXMinutes.Checked = true;
                            TxtXMinutes.Text = _alarmDto.XMinutes;
                            break;
                        case (int)EnAlarmtype.Monthly:
                            radioMonthly.Checked = true;
                            break;
                        case (int)EnAlarmtype.WeeklyFriday:
                            radioWeekly.Checked = true;
                            ChkFriday.Checked = true;
                            break;
                        case (int)EnAlarmtype.WeeklyThursday:
                            radioWeekly.Checked = true;
                            ChkThursday.Checked = true;
                            break;
                        case (int)EnAlarmtype.WeeklyWednesday:
                            radioWeekly.Checked = true;
                            Chkwednesday.Checked = true;
                            break;
                        case (int)EnAlarmtype.WeeklyTuesday:
                            radioWeekly.Checked = true;
                            ChkTuesday.Checked = true;
                            break;
                        case (int)EnAlarmtype.WeeklyMonday:
                            radioWeekly.Checked = true;
                            ChkMonday.Checked = true;
                            break;
                        case (int)EnAlarmtype.WeeklySunday:
                            radioWeekly.Checked = true;
                            ChkSunday.Checked = true;
                            break;
                        case (int)EnAlarmtype.WeeklySaterday:
                            radioWeekly.Checked = true;
                            ChkSaterday.Checked = true;
                            break;
                        case (int)EnAlarmtype.SaterdayXhour:
                            radioWeekly.Checked = true;
                            ChkSaterday.Checked = true;
                            TxtXHour.Text = _alarmDto.XHour;
                            break;
                        case (int)EnAlarmtype.FridayXHour:
                            radioWeekly.Checked = true;
                            ChkFriday.Checked = true;
                            TxtXHour.Text = _alarmDto.XHour;
                            break;
                        case (int)EnAlarmtype.ThursdayXHour:
                            radioWeekly.Checked = true;
                            ChkThursday.Checked = true;
                            TxtXHour.Text = _alarmDto.XHour;
                            break;
                        case (int)EnAlarmtype.WensdayXHour:
                            radioWeekly.Checked = true;
                            Chkwednesday.Checked = true;
                            TxtXHour.Text = _alarmDto.XHour;
                            break;
                        case (int)EnAlarmtype.TuesdayXHour:
                            radioWeekly.Checked = true;
                            ChkTuesday.Checked = true;
                            TxtXHour.Text = _alarmDto.XHour;
                            break;
                        case (int)EnAlarmtype.MondayXHour:
                            radioWeekly.Checked = true;
                            ChkMonday.Checked = true;
                            TxtXHour.Text = _alarmDto.XHour;
                            break;
                        case (int)EnAlarmtype.SundayXHour:
                            radioWeekly.Checked = true;
                            ChkSunday.Checked = true;
                            TxtXHour.Text = _alarmDto.XHour;
                            break;
                        case (int)EnAlarmtype.Without:
                            radioWithout.Checked = true;
                            break;
                    }
                }
            }
            #endregion


            return view;

        }
        #region ON click event radio box
        /// <summary>
        /// Each radio click first hides any earlier save message. Choosing without disables every
        /// day box and hides both interval boxes, the same state a monthly click sets.
        /// </summary>
        void RadioWithout_Click(object sender, System.EventArgs e)
        {
            txtErrorMessage.Visibility = ViewStates.Gone;
            ChkSaterday.Clickable = false;
            ChkSaterday.Enabled = false;
            ChkSunday.Clickable = false;
            ChkSunday.Enabled = false;
            ChkMonday.Clickable = false;
            ChkMonday.Enabled = false;
            ChkThursday.Clickable = false;
            ChkThursday.Enabled = false;
            Chkwednesday.Clickable = false;
            Chkwednesday.Enabled = false;
            ChkTuesday.Clickable = false;
            ChkTuesday.Enabled = false;
            ChkFriday.Clickable = false;
            ChkFriday.Enabled = false;
            TxtXMinutes.Visibility = ViewStates.Gone;
            TxtXHour.Visibility = ViewStates.Gone;
        }
        /// <summary>
        /// Re-enables the day boxes that monthly and the interval clicks disable, then ticks all
        /// seven and keeps them unclickable. The boxes therefore look active, but the daily set
        /// cannot be changed.
        /// </summary>
        void Radiodaily_Click(object sender, System.EventArgs e)
        {
            txtErrorMessage.Visibility = ViewStates.Gone;
            TxtXMinutes.Visibility = ViewStates.Gone;
            TxtXHour.Visibility = ViewStates.Gone;
             ChkSaterday.Checked = true;
            ChkSaterday.Clickable = false;
            ChkSaterday.Enabled = true;
            ChkSunday.Checked = true;
            ChkSunday.Clickable = false;
            ChkSunday.Enabled = true;
            ChkMonday.Checked = true;
            ChkMonday.Clickable = false;
            ChkMonday.Enabled = true;
            ChkTuesday.Checked = true;
            ChkTuesday.Clickable = false;
            ChkTuesday.Enabled = true;
            Chkwednesday.Checked = true;
            Chkwednesday.Clickable = false;
            Chkwednesday.Enabled = true;
            ChkThursday.Checked = true;
            ChkThursday.Clickable = false;
            ChkThursday.Enabled = true;
            ChkFriday.Checked = true;
            ChkFriday.Clickable = false;
            ChkFriday.Enabled = true;
        }
        /// <summary>
        /// Same state as the without choice, because GetAlarms uses neither the days nor the
        /// interval boxes for a monthly alarm.
        /// </summary>
        void RadioMonthly_Click(object sender, System.EventArgs e)
        {
            txtErrorMessage.Visibility = ViewStates.Gone;
            ChkSaterday.Clickable = false;
            ChkSaterday.Enabled = false;
            ChkSunday.Clickable = false;
            ChkSunday.Enabled = false;
            ChkMonday.Clickable = false;
            ChkMonday.Enabled = false;
            ChkThursday.Clickable = false;
            ChkThursday.Enabled = false;
            Chkwednesday.Clickable = false;
            Chkwednesday.Enabled = false;
            ChkTuesday.Clickable = false;
            ChkTuesday.Enabled = false;
            ChkFriday.Clickable = false;
            ChkFriday.Enabled = false;
            TxtXMinutes.Visibility = ViewStates.Gone;
            TxtXHour.Visibility = ViewStates.Gone;
        }
        /// <summary>
        /// The interval choices disable every day box, since GetAlarms ignores the days for them,
        /// and show only the matching input box.
        /// </summary>
        void RadioXMinutes_Click(object sender, System.EventArgs e)
        {
            txtErrorMessage.Visibility = ViewStates.Gone;
            TxtXMinutes.Visibility = ViewStates.Visible;
            TxtXHour.Visibility = ViewStates.Gone;
            ChkSaterday.Clickable = false;
            ChkSaterday.Enabled = false;
            ChkSunday.Clickable = false;
            ChkSunday.Enabled = false;
            ChkMonday.Clickable = false;
            ChkMonday.Enabled = false;
            ChkThursday.Clickable = false;
            ChkThursday.Enabled = false;
            Chkwednesday.Clickable = false;
            Chkwednesday.Enabled = false;
            ChkTuesday.Clickable = false;
            ChkTuesday.Enabled = false;
            ChkFriday.Clickable = false;
            ChkFriday.Enabled = false;
        }
        void RadioXHour_Click(object sender, System.EventArgs e)
        {
            txtErrorMessage.Visibility = ViewStates.Gone;
            TxtXHour.Visibility = ViewStates.Visible;
            TxtXMinutes.Visibility = ViewStates.Gone;
            ChkSaterday.Clickable = false;
            ChkSaterday.Enabled = false;
            ChkSunday.Clickable = false;
            ChkSunday.Enabled = false;
            ChkMonday.Clickable = false;
            ChkMonday.Enabled = false;
            ChkThursday.Clickable = false;
            ChkThursday.Enabled = false;
            Chkwednesday.Clickable = false;
            Chkwednesday.Enabled = false;
            ChkTuesday.Clickable = false;
            ChkTuesday.Enabled = false;
            ChkFriday.Clickable = false;
            ChkFriday.Enabled = false;
        }
        /// <summary>
        /// Clears every tick and makes the day boxes clickable again, undoing the fixed set left by
        /// daily. The hour box is shown because GetAlarms turns a filled hour box plus ticked days
        /// into the per-day XHour types.
        /// </summary>
        void RadioWeekly_Click(object sender, System.EventArgs e)
        {
            txtErrorMessage.Visibility = ViewStates.Gone;
            TxtXHour.Visibility = ViewStates.Visible;
            TxtXMinutes.Visibility = ViewStates.Gone;
            ChkSaterday.Checked = false;
            ChkSaterday.Clickable = true;
            ChkSunday.Checked = false;
            ChkSunday.Clickable = true;
            ChkMonday.Checked = false;
            ChkMonday.Clickable = true;
            ChkTuesday.Checked = false;
            ChkTuesday.Clickable = true;
            Chkwednesday.Checked = false;
            Chkwednesday.Clickable = true;
            ChkThursday.Checked = false;
            ChkThursday.Clickable = true;
            ChkFriday.Checked = false;
            ChkFriday.Clickable = true;
        }
        /// <summary>
        /// Accepts 1 to 60 minutes: 75 or 0 sets the field's Error, while 60 passes. Empty text is
        /// skipped, so clearing the box sets no Error.
        /// </summary>
        void TxtXMinutes_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtXMinutes.Text))
            {
                int xminutes = System.Convert.ToInt32(TxtXMinutes.Text);

                if (xminutes > 60 || xminutes == 0)
                {
                    TxtXMinutes.Error = "زمان وارد شده معتبر نیست";
                }
            }
        }
        /// <summary>
        /// Accepts 1 to 12 hours: 13 or 0 sets the field's Error, while 12 passes.
        /// </summary>
        void TxtXHour_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtXHour.Text))
            {
                int xhour = System.Convert.ToInt32(TxtXHour.Text);
                if (xhour > 12 || xhour == 0)
                {
                    TxtXHour.Error = "زمان وارد شده معتبر نمی باشد";
                }
            }
        }
        #endregion
        #region click event Button
        /// <summary>
        /// Leaves isConfirm false, so OnDismiss raises no event and the caller gets no list from a
        /// cancel.
        /// </summary>
        void BtnCanselOrderUSe_Click(object sender, System.EventArgs e)
        {
            List<AlarmDto> _lstAlarDto = new List<AlarmDto>();
            _lstAlarDto.Add(new AlarmDto((int)EnAlarmtype.Without));
            this.isConfirm = false;
            this.Dismiss();
        }
        void BtnSaveOrderUse_Click(object sender, System.EventArgs e)
        {
            // Because && binds tighter than ||, this blocks the save in two cases: the XHour radio
            // is chosen with an empty box, or the hour box is visible and holds an Error. The
            // second case also covers a weekly choice with an out-of-range hour.
            if (radioXHour.Checked == true && TxtXHour.Text == "" || TxtXHour.Visibility == ViewStates.Visible && TxtXHour.Error != null)
            {
                    txtErrorMessage.Visibility = ViewStates.Visible;
                    txtErrorMessage.Text = "زمان تکرار را برحسب ساعت وارد کنید";
                    txtErrorMessage.SetTextColor(Color.Red);
                    return;
            }
            // Applies the same rule to minutes: an empty box under the XMinutes radio, or a
            // visible minutes box that holds an Error.
            if (radioXMinutes.Checked == true && TxtXMinutes.Text == "" || TxtXMinutes.Visibility == ViewStates.Visible && TxtXMinutes.Error != null)
            {
                    txtErrorMessage.Visibility = ViewStates.Visible;
                    txtErrorMessage.Text = " زمان تکرار را برحسب دقیقه  وارد کنید";
                    txtErrorMessage.SetTextColor(Color.Red);
                    return; 
            }
            // A weekly choice needs at least one ticked day; without this check, GetAlarms would
            // return an empty list.
            if (radioWeekly.Checked == true && ChkSaterday.Checked != true && ChkSunday.Checked != true && ChkMonday.Checked != true && ChkTuesday.Checked != true && Chkwednesday.Checked != true && ChkThursday.Checked != true && ChkFriday.Checked != true)
            {
                    txtErrorMessage.Visibility = ViewStates.Visible;
                    txtErrorMessage.Text = " یکی از روزهای هفته را انتخاب کنید ";
                    txtErrorMessage.SetTextColor(Color.Red);
                    return;
            }
            // isConfirm is set before Dismiss so that OnDismiss, which runs as the dialog closes,
            // sees the confirmed state.
            this.isConfirm = true;
            this.Dismiss();
        }
        #endregion
        #region get alarms
        /// <summary>
        /// Reads the widget state into alarm entries, testing the radios in a fixed order where the
        /// first match wins: monthly, weekly with an empty hour box, weekly with hour text, daily,
        /// XHour, XMinutes, without, none checked. Only the weekly branches can add more than one
        /// entry.
        /// </summary>
        public List<AlarmDto> GetAlarms()
        {
            List<AlarmDto> _lstAlarmDto = new List<AlarmDto>();

            if (radioMonthly.Checked == true)
            {
                _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.Monthly));
            }
            else if (radioWeekly.Checked == true && TxtXHour.Text == "")
            {
                if (ChkSaterday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.WeeklySaterday));
                }
                if (ChkSunday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.WeeklySunday));
                }
                if (ChkMonday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.WeeklyMonday));
                }
                if (ChkTuesday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.WeeklyTuesday));
                }
                if (Chkwednesday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.WeeklyWednesday));
                }
                if (ChkThursday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.WeeklyThursday));
                }
                if (ChkFriday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.WeeklyFriday));
                }
            }
            else if (radioWeekly.Checked == true && TxtXHour.Text != null)
            {
                if (ChkSaterday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.SaterdayXhour ,TxtXHour.Text, null));
                }
                if (ChkSunday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.SundayXHour, TxtXHour.Text, null));
                }
                if (ChkMonday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.MondayXHour, TxtXHour.Text, null));
                }
                if (ChkTuesday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.TuesdayXHour, TxtXHour.Text, null));
                }
                if (Chkwednesday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.WensdayXHour, TxtXHour.Text, null));
                }
                if (ChkThursday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.ThursdayXHour, TxtXHour.Text, null));
                }
                if (ChkFriday.Checked == true)
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.FridayXHour, TxtXHour.Text, null));
                }
            }
            else if (radiodaily.Checked == true)
            {
                // Daily gives a single Daily entry; the seven ticked day boxes are not turned into
                // per-day entries.
                _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.Daily));
            }
            else if (radioXHour.Checked == true)
            {
                // An empty hour box falls back to Without; the save checks block this case before
                // a confirmed dismissal reaches it.
                if (TxtXHour.Text == "")
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.Without));
                }
                else
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.XHour, TxtXHour.Text, null));
                }
            }
            else if (radioXMinutes.Checked == true)
            {
                if (TxtXMinutes.Text == "")
                {
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.Without));
                }
                else
                {
                    // The minutes text goes in the third argument with a null hour argument, the
                    // reverse of the XHour entries.
                    _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.XMinutes, null ,TxtXMinutes.Text));
                }
            }
            else if (radioWithout.Checked == true)
            {
                _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.Without));
            }
            else if (radiodaily.Checked != true && radioWeekly.Checked != true && radioMonthly.Checked != true && radioXHour.Checked != true && radioXMinutes.Checked != true)
            {
                _lstAlarmDto.Add(new AlarmDto((int)EnAlarmtype.Without));
            }
            return _lstAlarmDto;
        }
        #endregion
        /// <summary>
        /// Builds and sends the alarm list only when the dialog was confirmed and
        /// DialogOrderUseClosed has a subscriber.
        /// </summary>
        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            if (DialogOrderUseClosed != null)
            {
                if (isConfirm) this.DialogOrderUseClosed(this, new DialogEventArgOrderUse { alarmDtos = GetAlarms() });

                base.OnDismiss(dialog);
            }
        }

    }
}
