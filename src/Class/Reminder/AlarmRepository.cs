using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using Environment = System.Environment;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;
using Jalbero.Apk.NobatDarman.DataHelper;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    /// <summary>
    /// Reads and writes alarms in the Britevel.db SQLite file, converting between Alarm and the
    /// ViewModelAlarm table row.
    /// </summary>
    class AlarmRepository
    {
        /// <summary>
        /// هر جا که خواستید استفاده کنید متغییرجهت چک کردن وجود بورد و خطا ساخته شده
        /// </summary>
        public string ErrorException;
        private string path;
        private string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        public AlarmRepository(string dbPath)
        {
            path = dbPath;
            // Creates the ViewModelAlarm table if it is missing; an existing table keeps its rows.
            var db = new SQLiteConnection(path);
            db.CreateTable<ViewModelAlarm>();
            db.Close();
        }

        /// <summary>
        /// Uses the same database file as ReportRepository and VolumeReminderRepository, so all
        /// three tables share one file.
        /// </summary>
        public AlarmRepository()
            :this(FileAccessHelper.GetLocalFilePath("Britevel.db"))
        {

        }

        /// <summary>
        /// نمایش همه یاد اَور هایی که در جدول موردنظر برای بانک اطلاعاتی ثبت شده ذخیره میکند
        /// </summary>
        ///  ///  /// <returns>همه لیست های یاد اُور</returns>
        public List<Alarm> GetListalarm()
        {
            using (var conn = new SQLiteConnection(path))
            {
                var source = conn.Table<ViewModelAlarm>().ToList();
                conn.Close();
                return source.Select(x => ConvertFromAlarmEntity(x)).ToList();
            }
        }

        /// <summary>
        /// نمایش همه لیست یاد اُور هایی که شامل شناساگر موردنظر در ورودی است
        /// </summary>
        /// <param name="reminder">شیء یاد اُور موردنظر که میخواهیم براساس
        /// آنها لیست یاد اُور هارانمایش بدهیم</param>
        /// <returns>همه لیست های یاد اُور همراه با شناساگر و شیء آن</returns>
        public List<Alarm> GetListAlarmFromReminder(Reminder reminder)
        {
            using (var conn = new SQLiteConnection(path))
            {
                // The reminder passed in is attached to every returned alarm as it is; no reminder
                // is read from the database.
                var source = conn.Table<ViewModelAlarm>().Where(x => x.Reminder_Id == reminder.ReminderId).ToList();
                conn.Close();
                var alarms = source.Select(x => ConvertFromAlarmEntity(x)).ToList();
                alarms.ForEach(x => x.Reminder = reminder);
                return alarms;
            }
        }

        /// <summary>
        /// برای بازِیابی یک یاد اُور از بانک اطلاعاتی و نمایش در صفحاتی مثل افزودن و ویرایش یک یاد اُو
        /// </summary>
        /// <param name="id">شناساگر یاد اُور موردنظر</param>
        /// <returns>نمایش شیء حاوی اطلاعات یاد اُور</returns>
        public Alarm GetAlarmById(int id)
        {
            using (var conn = new SQLiteConnection(path))
            {
                // SingleOrDefault gives null when no row matches and throws if more than one row
                // has this id.
                var alarm = conn.Table<ViewModelAlarm>().SingleOrDefault(x => x.AlarmId == id) ;
                conn.Close();
                return alarm == null ? null : ConvertFromAlarmEntity(alarm);
            }
        }

        /// <summary>
        /// تبدیل از نوع سند یاد اُور ایِ جدول به ViewModel
        /// </summary>
        /// <param name="item">شیء سند مربوط به جدول یاداُور</param>
        /// <returns>تبدیل کردن از نوع سند یاد اُور ایِ جدول به ViewModel</returns>
        private Alarm ConvertFromAlarmEntity(ViewModelAlarm item)
        {
            // StartDate is stored as text. ConvertStringToDate and ConvertDateToString must stay a
            // matching pair, or dates will not survive a save and reload.
            return new Alarm
            {
                StartDate = ExtentionUtils.ConvertStringToDate(item.StartDate),
                XHour = item.XHour,
                XMinutes = item.XMinutes,
                interval = item.interval,
                Reminder_Id = item.Reminder_Id,
                AlarmId = item.AlarmId,
                AlarmType = item.AlarmType,
            };
        }

        /// <summary>
        /// تبدیل از نوع View مدل یاد اُور به سند یاد اُور برای وارد کردن در بانک اطلاعاتی
        /// </summary>
        /// <param name="alarm">شیء موردنظر برای همگام سازی کردن</param>
        /// <returns>تبدیل از نوع ViewModel به سند یاد اُور برای وارد کردن در بانک اطلاعاتی</returns>
        private ViewModelAlarm ConvertToAlarmEntity(Alarm alarm)
        {
            return new ViewModelAlarm
            {
                StartDate = ExtentionUtils.ConvertDateToString(alarm.StartDate),
                XHour = alarm.XHour,
                XMinutes = alarm.XMinutes,
                interval = alarm.interval,
                Reminder_Id = alarm.Reminder_Id,
                AlarmId = alarm.AlarmId,
                AlarmType = alarm.AlarmType,
            };
        }

        /// <summary>
        /// وارد کردن یک یاد اُور جدید در بانک اطلاعاتی
        /// </summary>
        /// <param name="alarm">شیء یاد اُور برای وارد کردن در بانک اطلاعاتی</param>
        public void InsertAlarm(Alarm alarm)
        {
            var _alarm = ConvertToAlarmEntity(alarm);
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    conn.Insert(_alarm);
                    conn.Close();
                    // The insert works on a separate entity, so the id it assigned is copied back
                    // to the caller's alarm.
                    alarm.AlarmId = _alarm.AlarmId;
                }
            }
            catch (Exception ex)
            {
                // Any database error is rethrown with the original exception kept as the inner
                // exception.
                throw new Exception("خطا در پایگاه داده ها", ex);
            }
        }

        /// <summary>
        /// به روز رسانی یک یاد اُور جدید در بانک اطلاعاتی
        /// </summary>
        /// <param name="alarm">شیء یاد اُور برای بروز رسانی در بانک اطلاعاتی</param>
        public void UpdateAlarm(Alarm alarm)
        {
            var _alarm = ConvertToAlarmEntity(alarm);
            using (var conn = new SQLiteConnection(path))
            {
                // Update and Delete find the row by the entity's primary key. If no row has that
                // key, nothing changes.
                conn.Update(_alarm);
            }
        }

        /// <summary>
        /// حذف یک یاد اُور از بانک اطلاعاتی
        /// </summary>
        /// <param name="alarm">شیء یاد اُور برای حذف کردن در بانک اطلاعاتی</param>
        public void DeleteAlarm(Alarm alarm)
        {
            var _alarm = ConvertToAlarmEntity(alarm);
            using (var conn = new SQLiteConnection(path))
            {
                conn.Delete(_alarm);
            }
        }
    }
}
