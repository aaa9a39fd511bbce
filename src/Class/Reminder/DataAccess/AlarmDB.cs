/*
 * SQLite-net row type for the "Alarm" table, holding one alarm's type, start and repeat settings
 * under an auto-incremented AlarmId.
 */
using System;
using SQLite;
using Jalbero.Apk.NobatDarman.DataHelper;

namespace Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess
{
    [Table("Alarm")]
    class ViewModelAlarm
    {
        [PrimaryKey, AutoIncrement]
        public int AlarmId { get; set; }
        public int Reminder_Id { get; set; }

        public int AlarmType { get; set; }
        public String StartDate { get; set; }
        public long? interval { get; set; }
        public String XHour { get; set; }
        public String XMinutes { get; set; }
    }
  
}
