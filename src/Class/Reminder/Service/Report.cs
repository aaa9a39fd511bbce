/*
 * A recorded health entry for one alarm event. ReportRepository stores it as a ViewModelReport
 * with its dates as strings, and its converters leave alarmDto unset.
 */
using System;
using SQLite;

namespace Jalbero.Apk.NobatDarman.Class.Reminder.Service
{
    public class Report
    {
        [PrimaryKey,AutoIncrement]
        public int ReportID { get; set; }

        public double? Dossage { get; set; }
        public string HeartBeatRate { get; set; }
        public string PbRate { get; set; }
        public string GlocuseAfter { get; set; }
        public string GlocuseBefore { get; set; }
        public string Weight { get; set; }
        public string TimeSport { get; set; }
        public string TimeRegistration { get; set; }
        /// <summary>
        /// GetListByDate compares this value to pick reports within a date range.
        /// </summary>
        public DateTime DateRegisteration { get; set; }

        public string MainTitle { get; set; }
        public DateTime eventDate { get; set; }
        public Alarm alarmDto { get; set; }
        public int AlarmId { get; set; }
    }
}
