using SQLite;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    /// <summary>
    /// SQLite-net row model. SQLite assigns ReminderId on insert, so new rows leave it at 0. Time
    /// and the dates are plain strings, so their format is not checked here.
    /// </summary>
    class ViewModelReminder
    {
        /// <summary>
        /// ایدی یاد اَور
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ReminderId { get; set; }
        /// <summary>
        /// عنوان اصلی یاد اَور
        /// </summary>
        public string MainTitle { get; set; }
        /// <summary>
        /// یاد اَور
        ///  زمان
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// دارو باقی مانده در مخزنِ داروئیِ
        /// یاد اَورِ مصرفِ دارو
        /// </summary>
        public int? DrugOfStock { get; set; }
        /// <summary>
        /// شکلِ داروی یاد اَور
        /// مصرف دارو
        /// </summary>
        public int? ShapeDrugType { get; set; }
        /// <summary>
        /// زمان شروع یاد اَور
        /// </summary>
        public string StartDate { get; set; }
        /// <summary>
        /// تاریخ پایان یاد اَور
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is stored as 0, unlike the nullable drug fields.
        /// </summary>
        public int ReminderType { get; set; }
        /// <summary>
        /// دُزِ مصرفِ داروئی
        /// یاد اَورِ مصرف دارو
        /// </summary>
        public double? Dosage { get; set; }

        /// <summary>
        /// Also non-nullable, so it is stored as 0 when never assigned.
        /// </summary>
        public int USeType { get; set; }
        /// <summary>
        /// عنوان فرعی یاد اَور
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// توضیحاتِ یاد اَور
        /// </summary>
        public string Description { get; set; }
    }
}
