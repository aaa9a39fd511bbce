/*
 * One scheduled firing time paired with the alarm that produces it.
 */
using System;

namespace Jalbero.Apk.NobatDarman.Class.Reminder.Service
{
    public class AlarmEventDto
    {
        public DateTime eventDate { get; set; }
        public Alarm AlarmDto { get; set; }
    }
}
