/*
 * Holds one reminder's schedule and medication details. ReminderService expands its Alarms into
 * events between StartDate and EndDate and counts DrugOfStock down when it is set.
 */
using System;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    public class Reminder
    {
        public int ReminderId { get; set; }
        public string MainTitle { get; set; }
        public TimeSpan Time { get; set; }
        /// <summary>
        /// Null means no stock limit; zero stops further events.
        /// </summary>
        public int? DrugOfStock { get; set; }
        public int? ShapeDrugType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int ReminderType { get; set; }
        public double? Dosage { get; set; }
        public int USeType { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public List<Alarm> Alarms { get; set; }
    }
}
