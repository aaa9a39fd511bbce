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
    /// Reminder storage in SQLite. Each method opens and closes its own connection on path.
    /// </summary>
    class ReminderRepository
    {
        /// <summary>
        /// هر جا که خواستید استفاده کنید متغییرجهت چک کردن وجود بورد و خطا ساخته شده
        /// </summary>
        public string ErrorException;
        private string path;
        private string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        /// <summary>
        /// Creates the reminder table if it is missing. The alarm table read in GetReminderById is
        /// not created here.
        /// </summary>
        public ReminderRepository(string dbPath)
        {
            path = dbPath;
            var db = new SQLiteConnection(path);
            db.CreateTable<ViewModelReminder>();
            db.Close();
        }

        /// <summary>
        /// Uses the shared database file "Britevel.db" from the app's local storage.
        /// </summary>
        public ReminderRepository()
            :this(FileAccessHelper.GetLocalFilePath("Britevel.db"))
        {

        }

        /// <summary>
        /// نمایش همه یاد اَور هایی که در جدول یاداُور برای بانک اطلاعاتی ثبت شده ذخیره میکند
        /// </summary>
        ///  /// <returns>همه لیست های یاد اُور</returns>
        public List<Reminder> GetListReminders()
        {
            using (var conn = new SQLiteConnection(path))
            {
                // Alarms are not loaded here. Converted reminders leave Alarms at its default.
                var source = conn.Table<ViewModelReminder>().ToList();
                conn.Close();
                return source.Select(x => ConvertFromReminderEntity(x)).ToList();
            }
        }

        /// <summary>
        /// این تابع لیست یاد اُور هایی را نمایش میدهد که تاریخ شروع و پایان آن بین
        /// دو تاریخ شروع و پایان ارسالی در تابع، وجود دارد
        /// </summary>
        /// <param name="start">تاریخ شروع</param>
        /// <param name="end">تاریخ پایان</param>
        /// <returns>نمایش لیست یاد اُور هایی که بین یک فاصله زمانی هستند</returns>
        public List<Reminder> GetListActiveRemindersInSpecialIntervalTime(DateTime start, DateTime end)
        {
            using (var conn = new SQLiteConnection(path))
            {
                var source = conn.Table<ViewModelReminder>().ToList();
                // Keeps reminders whose range overlaps [start, end]. Example: with a window of the
                // 5th to the 20th, a reminder from the 1st to the 10th is kept and one from the
                // 21st to the 30th is dropped. Dates are stored as strings, so the whole table is
                // loaded and parsed in memory.
                var viewData = source.Where(x => !(ExtentionUtils.ConvertStringToDate(x.StartDate) > end || ExtentionUtils.ConvertStringToDate(x.EndDate) < start)).ToList();
                conn.Close();
                return viewData.Select(x => ConvertFromReminderEntity(x)).ToList();
            }
        }

        /// <summary>
        /// برای بازِیابی یک یاد اُور از بانک اطلاعاتی و نمایش در صفحاتی مثل افزودن و ویرایش یک یاد اُو
        /// </summary>
        /// <param name="id">شناساگر یاد اُور موردنظر</param>
        /// <returns>نمایش شیء حاوی اطلاعات یاد اُور</returns>
        public Reminder GetReminderById(int id)
        {
            using (var conn = new SQLiteConnection(path))
            {
                // Precondition: a reminder with this id exists. The object below is built from
                // this row, and SingleOrDefault throws if more than one row matches.
                var reminder = conn.Table<ViewModelReminder>().SingleOrDefault(x => x.ReminderId == id);
                var db_alarm = conn.Table<ViewModelAlarm>().Where(a => a.Reminder_Id == id).ToList();
                List<Alarm> _alarms = new List<Alarm>();
                foreach (var item in db_alarm)
                {
                    var alarm = new Alarm
                    {
                        AlarmId = item.AlarmId,
                        AlarmType = item.AlarmType,
                        interval = item.interval,
                        Reminder = null,
                        Reminder_Id = item.Reminder_Id,
                        StartDate = ExtentionUtils.ConvertStringToDate(item.StartDate),
                        XHour = item.XHour,
                        XMinutes = item.XMinutes
                    };
                    _alarms.Add(alarm);
                }
                var rd = new Reminder { Alarms=_alarms, Description=reminder.Description, Dosage=reminder.Dosage
                , DrugOfStock=reminder.DrugOfStock, EndDate=ExtentionUtils.ConvertStringToDate(reminder.EndDate)
                , MainTitle=reminder.MainTitle, ReminderId=reminder.ReminderId, ReminderType=reminder.ReminderType,
                ShapeDrugType=reminder.ShapeDrugType,StartDate= ExtentionUtils.ConvertStringToDate(reminder.StartDate)};
                // Time is stored as text and only the first five characters ("HH:mm") are read.
                // "08:30:00" becomes "08:30", so the stored value must be at least five characters
                // long.
                rd.Time =  ExtentionUtils.ConvertAgainToTime(reminder.Time.Substring(0,5));
                rd.Title = reminder.Title;
                rd.USeType = reminder.USeType;
                conn.Close();
                return rd;
            }
        }

        /// <summary>
        /// وارد کردن یک یاد اُور جدید در بانک اطلاعاتی
        /// </summary>
        /// <param name="reminder">شیء یاد اُور برای وارد کردن در بانک اطلاعاتی</param>
        public void InsertReminder(Reminder reminder)
        {
            // Conversion runs outside the try, so its errors reach the caller unwrapped.
            var _reminder = ConvertToReminderEntity(reminder);
            try
            {
                using (var conn = new SQLiteConnection(path))
                {
                    conn.Insert(_reminder);
                    conn.Close();
                    // Insert fills the entity's auto-increment key. It is copied back so the
                    // caller's object carries the stored id.
                    reminder.ReminderId = _reminder.ReminderId;
                }
            }
            catch (Exception ex)
            {
                // Every database failure is rethrown with this message, with the original kept as
                // the inner exception.
                throw new Exception("خطا در پایگاه داده ها",ex);
            }
        }

        /// <summary>
        /// تبدیل از نوع سند یاد اُور ایِ جدول به ViewModel
        /// </summary>
        /// <param name="reminderEntity">شیء سند مربوط به جدول یاداُور</param>
        /// <returns>تبدیل کردن از نوع سند یاد اُور ایِ جدول به ViewModel</returns>
        private Reminder ConvertFromReminderEntity(ViewModelReminder reminderEntity)
        {
            return new Reminder
            {
                Title = reminderEntity.Title,
                StartDate= ExtentionUtils.ConvertStringToDate(reminderEntity.StartDate),
                EndDate=ExtentionUtils.ConvertStringToDate(reminderEntity.EndDate),
                Description=reminderEntity.Description,
                Dosage=reminderEntity.Dosage,
                MainTitle=reminderEntity.MainTitle,
                ReminderType=reminderEntity.ReminderType,
                ShapeDrugType=reminderEntity.ShapeDrugType,
                USeType=reminderEntity.USeType,
                DrugOfStock=reminderEntity.DrugOfStock,
                Time=ExtentionUtils.ConvertAgainToTime(reminderEntity.Time.Substring(0,5)),
                ReminderId=reminderEntity.ReminderId
            };
        }

        /// <summary>
        /// تبدیل از نوع View مدل یاد اُور به سند یاد اُور برای وارد کردن در بانک اطلاعاتی
        /// </summary>
        /// <param name="reminder">شیء یاد اُور برای وارد کردن در بانک اطلاعاتی</param>
        /// <returns>تبدیل از نوع ViewModel به سند یاد اُور برای وارد کردن در بانک اطلاعاتی</returns>
        private ViewModelReminder ConvertToReminderEntity(Reminder reminder)
        {
            // ReminderId is carried over so that Update and Delete find the row by its key.
            return new ViewModelReminder
            {
                Title = reminder.Title,
                StartDate = ExtentionUtils.ConvertDateToString(reminder.StartDate),
                EndDate = ExtentionUtils.ConvertDateToString(reminder.EndDate),
                Description = reminder.Description,
                Dosage = reminder.Dosage,
                MainTitle = reminder.MainTitle,
                ReminderType = reminder.ReminderType,
                ShapeDrugType = reminder.ShapeDrugType,
                USeType = reminder.USeType,
                DrugOfStock = reminder.DrugOfStock,
                ReminderId = reminder.ReminderId,
                Time=ExtentionUtils.ConvertTimeSpanToString(reminder.Time)
            };
        }

        /// <summary>
        /// نمایش لیست یاد اُور هایی که بین فاصله زمانی خاص
        /// هستند و تاریخ پایاش هنوز نگذشته
        /// </summary>
        /// <param name="currentdate">تاریخ فعلی دستگاه</param>
        /// <returns>بازگرداندن همه یاد اُور هایی که نیاز به بروز رسانی جدولشان برای ادامه
        /// یاد اُور برای کاربر در سیستم هست</returns>
        public List<Reminder> GetListRemindersIsNotFinish(DateTime currentdate)
        {
            using (var conn = new SQLiteConnection(path))
            {
                // The end date is compared as text, which only gives date order if
                // ConvertDateToString writes dates in a sortable form. Kept: the end is strictly
                // after currentdate, and stock is either untracked (null) or above zero.
                var source = conn.Table<ViewModelReminder>().ToList().Where(x=>x.EndDate.CompareTo(ExtentionUtils.ConvertDateToString(currentdate))>0
                && ((x.DrugOfStock==null)|| x.DrugOfStock>0)
                ).Select(x=>ConvertFromReminderEntity(x)).ToList();
                conn.Close();
                return source;
            }
        }

        /// <summary>
        /// به روز رسانی یک یاد اُور جدید در بانک اطلاعاتی
        /// </summary>
        /// <param name="reminder">شیء یاد اُور برای بروز رسانی در بانک اطلاعاتی</param>
        public void UpdateReminder(Reminder reminder)
        {
            var _reminder = ConvertToReminderEntity(reminder);
            using (var conn = new SQLiteConnection(path))
            {
                // Matches the row by primary key. If no row has that key, nothing changes.
                conn.Update(_reminder);
                conn.Close();
            }
        }

        /// <summary>
        /// حذف یک یاد اُور از بانک اطلاعاتی
        /// </summary>
        /// <param name="reminder">شیء یاد اُور برای حذف کردن در بانک اطلاعاتی</param>
        public void DeleteReminder(Reminder reminder)
        {
            var _reminder = ConvertToReminderEntity(reminder);
            using (var conn = new SQLiteConnection(path))
            {
                conn.Delete(_reminder);
                conn.Close();
            }
        }
    }
}
