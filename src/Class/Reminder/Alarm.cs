using System;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    public class Alarm
    {
        public int AlarmId { get; set; }
        public int Reminder_Id { get; set; }
        public int AlarmType { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Milliseconds between repeats of this alarm; null makes it fire once, at StartDate.
        /// </summary>
        public long? interval { get; set; }

        /// <summary>
        /// Whole hours between same-day repeats for the XHour alarm types.
        /// </summary>
        public string XHour { get; set; }
        public string XMinutes { get; set; }
        public Reminder Reminder { get; set; }

    }
}
