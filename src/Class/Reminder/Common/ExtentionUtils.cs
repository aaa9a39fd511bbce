/*
 * Extension helpers that convert between the reminder enums, Persian-calendar date strings,
 * fixed-format date and time strings, and DateTime or TimeSpan values. ConvertDateToString and
 * ConvertStringToDate share the "yyyyMMddHHmmss" format. ToShamsi writes the "year/MM/dd" shape
 * that ConvertShamsiToDate reads. Several time parsers read hours and minutes from fixed character
 * positions, so callers must pass the exact shape each one expects.
 */
using System;
using System.Globalization;

namespace Jalbero.Apk.NobatDarman.Class.Reminder.Common
{
    public static class ExtentionUtils
    {

        /// <summary>
        /// Collapses the detailed alarm type into the broader reminder category. Both weekly groups
        /// map to Weekly, and any unlisted value falls back to WithOutRepeting.
        /// </summary>
        public static EnTypeOfReminder GetRiminderType(this EnAlarmtype enAlarmtype)
        {
            EnTypeOfReminder enTypeOfReminder;
            switch (enAlarmtype)
            {
                case EnAlarmtype.WeeklySaterday:
                case EnAlarmtype.WeeklySunday:
                case EnAlarmtype.WeeklyMonday:
                case EnAlarmtype.WeeklyTuesday:
                case EnAlarmtype.WeeklyWednesday:
                case EnAlarmtype.WeeklyThuersday:
                case EnAlarmtype.WeeklyFriday:
                    enTypeOfReminder = EnTypeOfReminder.Weekly;
                    break;
                case EnAlarmtype.WeeklySaterdayXHour:
                case EnAlarmtype.WeeklySundayXHour:
                case EnAlarmtype.WeeklyMondayXHour:
                case EnAlarmtype.WeeklyTuesdayXHour:
                case EnAlarmtype.WeeklyWednesdayXHour:
                case EnAlarmtype.WeeklyThuersdayXHour:
                case EnAlarmtype.WeeklyFridayXHour:
                    enTypeOfReminder = EnTypeOfReminder.Weekly;
                    break;
                case EnAlarmtype.Daily:
                    enTypeOfReminder = EnTypeOfReminder.Daily;
                    break;
                case EnAlarmtype.HourlyCustom:
                    enTypeOfReminder = EnTypeOfReminder.Hourly;
                    break;
                case EnAlarmtype.MinuteslyCustom:
                    enTypeOfReminder = EnTypeOfReminder.Minuthly;
                    break;
                case EnAlarmtype.Monthly:
                    enTypeOfReminder = EnTypeOfReminder.Monthly;
                    break;
                case EnAlarmtype.WithOutRepeting:
                    enTypeOfReminder = EnTypeOfReminder.WithOutRepeting;
                    break;
                default:
                    enTypeOfReminder = EnTypeOfReminder.WithOutRepeting;
                    break;
            }

            return enTypeOfReminder;
        }

        public static string ConvertDateToString(this DateTime item)
        {
            return item.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// Reads "year/month/day" in the Persian calendar and returns the matching Gregorian
        /// DateTime at midnight. Fewer than three parts throws IndexOutOfRangeException,
        /// non-numeric parts throw FormatException, and out-of-range values throw from
        /// PersianCalendar.
        /// </summary>
        public static DateTime ConvertShamsiToDate(this string dat)
        {
            string year;
            string month;
            string day;

            string[] splitteddate = dat.Split('/');
            year = splitteddate[0];
            month = splitteddate[1];
            day = splitteddate[2];

            PersianCalendar persianCalendar = new PersianCalendar();
            int yearNumber = Convert.ToInt32(year);
            int monthNumber = Convert.ToInt32(month);
            int dayNumber = Convert.ToInt32(day);

            return persianCalendar.ToDateTime(yearNumber, monthNumber, dayNumber, 0, 0, 0, 0);

        }

        /// <summary>
        /// Moves forward to the given weekday and keeps the time of day; if from already falls on
        /// that day it is returned unchanged. Example: Friday (5) to Monday (1) gives 1 + 7 − 5 = 3
        /// days ahead.
        /// </summary>
        public static DateTime Next(this DateTime from, DayOfWeek dayOfWeek)
        {
            int start = (int)from.DayOfWeek;
            int target = (int)dayOfWeek;
            if (target < start)
                target += 7;
            return from.AddDays(target - start);
        }

        public static DateTime ConvertStringToDate(this string item)
        {
            // Inverse of ConvertDateToString; a string of any other shape throws FormatException.
            return DateTime.ParseExact(item, "yyyyMMddHHmmss", null);
        }
    
        public static DateTime ConvertStringTodateWithformatAP(this string item)
        {
            // A null provider means the current culture supplies the AM/PM designator that tt must
            // match.
            return DateTime.ParseExact(item, "M/dd/yyyy h:mm:ss tt", null);
        }

        /// <summary>
        /// Returns the last tick of the same day, 23:59:59.9999999, for use as an inclusive upper
        /// bound.
        /// </summary>
        public static DateTime EndOfDay(this DateTime dateTime)
        {
            DateTime startOfDay = dateTime.Date;
            DateTime startOfNextDay = startOfDay.AddDays(1);
            return startOfNextDay.AddTicks(-1);
        }

        /// <summary>
        /// Reads the hour from characters 0–1 and the minutes from 3–4. "08:30" gives 08:30:00, but
        /// a one-digit hour such as "8:30" makes int.Parse see "8:" and throw FormatException.
        /// Hours of 24 or more wrap, because the value is added to today's date and only TimeOfDay
        /// is kept.
        /// </summary>
        public static TimeSpan ConvertStringToTime(this string item)
        {
            var hour = int.Parse(item.Substring(0, 2));
            var minute = int.Parse(item.Substring(3, 2));
            var value = DateTime.Now.Date + new TimeSpan(hour, minute, 0);
            return value.TimeOfDay;
        }

        public static TimeSpan ConvertStringToTimeWithAP(this string item)
        {
            return DateTime.ParseExact(item, "h:mm", null).TimeOfDay;
        }

        public static TimeSpan ConvertStringToTimeWithPM(this string item)
        {

            // Parses a 12-hour time with its designator, so "7:30 PM" gives 19:30:00 when the
            // current culture uses "PM".
            return DateTime.ParseExact(item, "h:mm tt", null).TimeOfDay;
        }


        /// <summary>
        /// Same fixed-position parse as ConvertStringToTime, with the same two-digit-hour
        /// requirement.
        /// </summary>
        public static TimeSpan ConvertAgainToTime(this string item)
        {
            var hour = int.Parse(item.Substring(0, 2));
            var minute = int.Parse(item.Substring(3, 2));
            var value = DateTime.Now.Date + new TimeSpan(hour, minute, 0);
            return value.TimeOfDay;
        }

        public static string ConvertTimeSpanToString(this TimeSpan item)
        {
            // Writes hours, minutes and seconds separated by dots; any whole days in the span are
            // dropped.
            return item.ToString(@"hh\.mm\.ss");
        }

        /// <summary>
        /// Accepts "HH:mm" or a 12-hour time with a lower-case or upper-case am/pm suffix, and
        /// returns the 24-hour time of day.
        /// </summary>
        public static TimeSpan ConvertStringTo24Time(this string item)
        {

            string[] hm;
            if (item.Contains("am") || item.Contains("pm"))
                hm = item.Replace("am", "").Replace("pm", "").Trim().Split(':');
            else
                hm = item.Replace("AM", "").Replace("PM", "").Trim().Split(':');

            int hour = int.Parse(hm[0]);
            int min = int.Parse(hm[1]);
            // A length above five is taken to mean a suffix was present. Example: "07:30 PM" gives
            // 7 % 12 + 12 = 19:30, "12:15 am" gives 0:15, and "12:15 PM" gives 12:15.
            if (item.Length > 5)
            {
                hour %= 12;
                if (item.Contains("PM") || item.Contains("pm"))
                    hour += 12;
            }
            
            var value = DateTime.Now.Date + new TimeSpan(hour, min, 0);
            return value.TimeOfDay;
        }

        public static string ToShamsi(this DateTime value)
        {
            PersianCalendar pc = new PersianCalendar();
            // Month and day are zero-padded to two digits; the year is written as is.
            return pc.GetYear(value) + "/" +
            pc.GetMonth(value).ToString("00") + "/" +
            pc.GetDayOfMonth(value).ToString("00");
        }

    }
}
