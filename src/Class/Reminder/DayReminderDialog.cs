using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Locations;
using Android.Hardware;
using Java.Util;
using System.Timers;
using Android.Graphics;
using Android.Graphics.Drawables;
using Jalbero.Apk.NobatDarman.DataHelper;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    /// <summary>
    /// انتخاب روز ماه برای تاریخ شروع و پایان یادآور
    /// </summary>
    public class DialogFragmentDayREminder : DialogFragment
    {
        int countDay;
        string day;
        public event System.EventHandler<DialogEventArgs> DialogClosed;

        public static DialogFragmentDayREminder NewInstance(Bundle bundle, Context pagecontext, Activity activity, int countDay)
        {
            DialogFragmentDayREminder fragment = new DialogFragmentDayREminder();
            fragment.Arguments = bundle ?? new Bundle();
            // countDay is put into Arguments so it is restored when the fragment is recreated.
            fragment.Arguments.PutInt("countDay", countDay);
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Without the argument, countDay is 0 and the grid is empty. Days run from 1 to
            // countDay, so 31 gives "1" to "31".
            countDay = Arguments.GetInt("countDay", 0);
            View view = inflater.Inflate(Resource.Layout.DialogDayReminder, container, false);
            var days = new List<string>();
            for (int i = 1; i <= countDay; i++)
                days.Add(i.ToString());
            var dayList = view.FindViewById<GridView>(Resource.Id.DayList);
            dayList.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleListItem1, days);
            dayList.ItemClick += (s, e) =>
            {
                // The picked day is kept as text and the dialog closes at once.
                day = days[e.Position];
                Dismiss();
            };
            return view;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // DialogClosed fires only after a day was picked. Closing the dialog any other way
            // leaves day null and raises nothing.
            if (day != null && DialogClosed != null)
                DialogClosed(this, new DialogEventArgs { ReturnValue = true, ReturnStrValue = day });
        }
    }

    /// <summary>
    /// Implements an custom dialog for Bloody pressure reminder
    /// </summary>
    public class DialogEventArgBloodPressure
    {
        public string ReturnValue { get; set; }
    }
    /// <summary>
    /// Implements an custom dialog for reminder
    /// </summary>
    public class DialogEventArgsDosage
    {
        public double? ReturnValue { get; set; }
    }

    /// <summary>
    /// Implements an custom dialog for order of AlarmsReminder Page
    /// </summary>
    public class DialogEventArgOrderUse
    {
        public List<AlarmDto> alarmDtos { get; set; }
    }

    /// <summary>
    /// Carries an alarm's type and time; the hour and minutes are text. AlarmsId stays 0 until it
    /// is set.
    /// </summary>
    public class AlarmDto
    {
        public AlarmDto()
        {
        }
        public AlarmDto(int alarmType)
        {
            AlarmType = alarmType;
        }
        /// <summary>
        /// Chains to the one-argument constructor, so AlarmType is set before the time fields.
        /// </summary>
        public AlarmDto(int alarmType,string xHour,string xMinutes):this(alarmType)
        {
            XHour = xHour;
            XMinutes = xMinutes;
        }
        public int AlarmType { get; set; }
        public string XHour { get; set; }
        public string XMinutes { get; set; }
        public int AlarmsId { get; set; }
    }

    /// <summary>
    /// Implements an custom dialog for Day of UseReminder Page in special month
    /// </summary>
    public class DialogEventArgsDayReminder
    {
        public int? Day { get; set; }
    }
    /// <summary>
    /// Implements an custom dialog for Month of UseReminder Page
    /// </summary>
    public class DialogEventArgsMonthReminder
    {
        public int? Month { get; set; }
    }
    /// <summary>
    /// Implements an custom dialog for Year of UseReminder Page
    /// </summary>
    public class DialogEventArgsYearReminder
    {
        public int? Year { get; set; }
    }
}
