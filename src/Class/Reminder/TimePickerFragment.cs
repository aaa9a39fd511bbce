/*
 * Shows a 24-hour time picker preset to the current time. It hands the chosen time, as today's
 * date with that hour and minute, to a callback given through NewInstance.
 */
using System;
using Android.App;
using Android.OS;
using Android.Text.Format;
using Android.Util;
using Android.Widget;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    public class TimePickerFragment : DialogFragment, TimePickerDialog.IOnTimeSetListener
    {
        public static readonly string TAG = "MyTimePickerFragment";

        /// <summary>
        /// Starts as a no-op, so a fragment built without NewInstance can still call it.
        /// </summary>
        Action<DateTime> timeSelectedHandler = delegate { };

        public static TimePickerFragment NewInstance(Action<DateTime> onTimeSelected)
        {
            TimePickerFragment fragment = new TimePickerFragment();
            fragment.timeSelectedHandler = onTimeSelected;
            return fragment;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            DateTime currentTime = DateTime.Now;
            DateFormat.Is24HourFormat(Activity);
            return new TimePickerDialog(Activity, this, currentTime.Hour, currentTime.Minute, true);
        }

        public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
        {
            DateTime currentTime = DateTime.Now;
            // Seconds are set to zero, and the date is today at the moment the user confirms.
            DateTime selectedTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, hourOfDay, minute, 0);
            Log.Debug(TAG, selectedTime.ToLongTimeString());
            timeSelectedHandler(selectedTime);
        }
    }
}
