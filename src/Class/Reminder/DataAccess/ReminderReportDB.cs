/*
 * SQLite-net row type for the "ViewModelReport" table. Each row holds a reminder report's readings
 * as a nullable dosage and text fields, with registration and event times and an AlarmId column.
 * Alongside it, a helper class declares only a connection field and database path and name fields.
 */
using SQLite;
using Jalbero.Apk.NobatDarman.DataHelper;
using Xamarin.Forms;

namespace Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess
{
    [Table("ViewModelReport")]
    class ViewModelReport
    {
        [PrimaryKey, AutoIncrement]
        public int ReportID { get; set; }
        public double? Dossage { get; set; }
        public string HeartBeatRate { get; set; }
        public string PbRate { get; set; }
        public string GlocuseAfter { get; set; }
        public string GlocuseBefore { get; set; }
        public string Weight { get; set; }
        public string TimeSport { get; set; }
        public string TimeRegistration { get; set; }
        public string DateRegisteration { get; set; }
        public string MainTitle { get; set; }
        public int AlarmId { get; set; }
        public string eventDate { get; set; }
    }

    public class ViewModelReporthelper
    {
        private SQLiteConnection db;
        private string dbPath = "";
        private string dbName = "helper";


    }
}
