/*
 * Builds and stores reminders with their alarms, and expands alarms into concrete firing times.
 * CreateReminder derives each alarm's start from the reminder and expands the hour-repeat weekday
 * types into one alarm per time of day. It then saves the reminder and replaces its alarms.
 * GetAllAlarmEvent turns one alarm into dated events by stepping its interval across the
 * reminder's date range and stock. getTodayAlarmEvent and the notification receiver build on it,
 * and LoadReport matches an event to a saved report by alarm ID and date string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Plugin.DownloadManager.Abstractions;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;

namespace Jalbero.Apk.NobatDarman.Class.Reminder.Service
{
    public class ReminderService
    {
        ReminderRepository dbReminder = new ReminderRepository();
        AlarmRepository dbAlarm = new AlarmRepository();

        private DataAccess.ReportRepository dbReport= new DataAccess.ReportRepository();

        public List<Alarm> GetActiveAlarm()
        {
            // Flattens the alarms of every reminder not finished as of now into one list.
            return dbReminder.GetListRemindersIsNotFinish(DateTime.Now).SelectMany(x=>dbAlarm.GetListAlarmFromReminder(x)).ToList();
        }

        public void CreateReminder(Reminder reminderObject,List<Alarm>alarmBefore, bool isEditMode)
        {
            List<Alarm> newList= new List<Alarm>();
            foreach (var x in reminderObject.Alarms)
            {
                // Each weekday case moves the start to the date Next returns for that day and adds
                // the reminder's time of day. Types with no case here are left out of newList and
                // so are never saved.
                switch ((EnAlarmtype) x.AlarmType)
                {
                    case EnAlarmtype.WeeklySaterday:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Saturday);
                        x.Reminder_Id = reminderObject.ReminderId;
                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.Add(x);
                        break;
                    case EnAlarmtype.WeeklySunday:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Sunday);
                        x.Reminder_Id = reminderObject.ReminderId;
                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.Add(x);
                        break;
                    case EnAlarmtype.WeeklyMonday:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Monday);
                        x.Reminder_Id = reminderObject.ReminderId;

                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.Add(x);
                        break;
                    case EnAlarmtype.WeeklyTuesday:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Tuesday);
                        x.Reminder_Id = reminderObject.ReminderId;

                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.Add(x);
                        break;
                    case EnAlarmtype.WeeklyWednesday:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Wednesday);
                        x.Reminder_Id = reminderObject.ReminderId;
                        
                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.Add(x);
                        break;
                    case EnAlarmtype.WeeklyThuersday:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Thursday);
                        x.Reminder_Id = reminderObject.ReminderId;


                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.Add(x);
                        break;
                    case EnAlarmtype.WeeklyFriday:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Friday);
                        x.Reminder_Id = reminderObject.ReminderId;

                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.Add(x);
                        break;
                    case EnAlarmtype.Daily:
                    case EnAlarmtype.HourlyCustom:
                    case EnAlarmtype.MinuteslyCustom:
                    case EnAlarmtype.Monthly:
                    case EnAlarmtype.WithOutRepeting:
                        // Non-weekly types start on the reminder's own start date; their spacing
                        // comes from interval when events are generated.
                        x.StartDate = reminderObject.StartDate;
                        x.Reminder_Id = reminderObject.ReminderId;
                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.Add(x);
                        break;
                    case EnAlarmtype.WeeklySaterdayXHour:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Saturday);
                        x.Reminder_Id = reminderObject.ReminderId;

                        x.StartDate = x.StartDate.Add(reminderObject.Time);

                        // XHour types replace the single alarm with several copies spread over the
                        // same day, all sharing its AlarmId.
                        newList.AddRange(GenerateAlarmWeeklyInDay(x));
                        break;
                    case EnAlarmtype.WeeklySundayXHour:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Sunday);
                        x.Reminder_Id = reminderObject.ReminderId;

                        x.StartDate = x.StartDate.Add(reminderObject.Time);

                        newList.AddRange(GenerateAlarmWeeklyInDay(x));
                        break;
                    case EnAlarmtype.WeeklyMondayXHour:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Monday);
                        x.Reminder_Id = reminderObject.ReminderId;


                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.AddRange(GenerateAlarmWeeklyInDay(x));
                        break;
                    case EnAlarmtype.WeeklyTuesdayXHour:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Tuesday);
                        x.Reminder_Id = reminderObject.ReminderId;

                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.AddRange(GenerateAlarmWeeklyInDay(x));
                        break;
                    case EnAlarmtype.WeeklyWednesdayXHour:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Wednesday);
                        x.Reminder_Id = reminderObject.ReminderId;

                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.AddRange(GenerateAlarmWeeklyInDay(x));
                        break;
                    case EnAlarmtype.WeeklyThuersdayXHour:
                        x.StartDate   = reminderObject.StartDate.Next(DayOfWeek.Thursday);
                        x.Reminder_Id = reminderObject.ReminderId;


                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.AddRange(GenerateAlarmWeeklyInDay(x));
                        break;
                    case EnAlarmtype.WeeklyFridayXHour:
                        x.StartDate = reminderObject.StartDate.Next(DayOfWeek.Friday);
                        x.Reminder_Id = reminderObject.ReminderId;

                        x.StartDate = x.StartDate.Add(reminderObject.Time);
                        newList.AddRange(GenerateAlarmWeeklyInDay(x));
                        break;
                }
            }

            reminderObject.Alarms = newList;

            // Passes EndDate through EndOfDay before saving; GetAllAlarmEvent keeps events up to
            // and including this value.
            reminderObject.EndDate = reminderObject.EndDate.EndOfDay();

            if (isEditMode == false)
            {
                dbReminder.InsertReminder(reminderObject);
            }
            else
            {
                dbReminder.UpdateReminder(reminderObject);
            }

            // Only the alarm work is inside the try, so a failure here comes after the reminder
            // row was already inserted or updated. The failure is rethrown wrapped, with the cause
            // as inner exception.
            try
            {
                // Old alarms are deleted only in edit mode; in create mode alarmBefore is ignored.
                if (alarmBefore != null && alarmBefore.Any()) alarmBefore.ForEach(x =>
                {
                    if (isEditMode)
                    {
                        dbAlarm.DeleteAlarm(x);
                    }
                });

                reminderObject.Alarms.ForEach(x =>
                {
                    // Set again after the save so each alarm takes whatever ID the reminder holds
                    // at this point.
                    x.Reminder_Id = reminderObject.ReminderId;
                    dbAlarm.InsertAlarm(x);
                });
            }
            catch (Exception e)
            {
                throw new Exception("خطا در بارگذاری اطلاعات",e);
            }
        }

        /// <summary>
        /// Repeats the alarm every XHour hours from its start time until the time of day reaches
        /// 24:00, keeping the same date. For a start at 08:00 and XHour "6" it yields 08:00, 14:00
        /// and 20:00, because 26:00 ends the loop. int.Parse throws if XHour is null or not a
        /// number, and XHour must be positive for the loop to end.
        /// </summary>
        private IEnumerable<Alarm> GenerateAlarmWeeklyInDay(Alarm x)
        {
            List<Alarm> newList= new List<Alarm>();
            int hourPlus = int.Parse(x.XHour);
            TimeSpan plus = new TimeSpan(hourPlus,0,0);
            TimeSpan timeSpanKeeper = x.StartDate.TimeOfDay;
            DateTime dateTime = x.StartDate.Date;
            while (timeSpanKeeper.CompareTo(new TimeSpan(24,0,0))<0)
            {
                newList.Add(new Alarm
                {
                    AlarmType = x.AlarmType,
                    interval = x.interval,
                    Reminder_Id = x.Reminder_Id, Reminder = x.Reminder, AlarmId = x.AlarmId, XHour = x.XHour, XMinutes = x.XMinutes, StartDate = dateTime.Add(timeSpanKeeper)
                });
                timeSpanKeeper = timeSpanKeeper.Add(plus);
            }

            return newList;
        }

        public Alarm GetFullAlarmByAlarmId(int alarmId)
        {
            // Replaces both repository fields with fresh instances before reading.
            dbAlarm = new AlarmRepository();
            dbReminder = new ReminderRepository();
            
            var alarmItem = dbAlarm.GetAlarmById(alarmId);
            // An unknown ID throws instead of returning null, so callers such as the notification
            // receiver never receive a null alarm.
            if (alarmItem == null)
            {
                throw new Exception("کد هشدار اشتباه است");
            }

            alarmItem.Reminder = dbReminder.GetReminderById(alarmItem.Reminder_Id);
            return alarmItem;
        }

        /// <summary>
        /// Loads each active reminder's alarms and expands every alarm with GetAllAlarmEvent. It
        /// keeps events with start &lt;= eventDate &lt; end, so an event exactly at endDateTime is
        /// excluded, and sorts the merged list by time.
        /// </summary>
        public List<AlarmEventDto> getTodayAlarmEvent(DateTime startDateTime,DateTime endDateTime)
        {
            List<AlarmEventDto> result = new List<AlarmEventDto>();

            if (startDateTime> endDateTime)
            {
                throw new Exception("مقادیر ورودی صحیح نمی باشد");
            }

            AlarmRepository dbAlarm2 = new AlarmRepository();
            ReminderRepository dbReminder2 = new ReminderRepository();

            var remindersInTime = dbReminder2.GetListActiveRemindersInSpecialIntervalTime(startDateTime, endDateTime);
            remindersInTime.ForEach(x =>
            {
                x.Alarms = dbAlarm2.GetListAlarmFromReminder(x);
            });
            var alarmItems = remindersInTime.SelectMany(x=>x.Alarms).ToList();
            alarmItems.ForEach(x =>
            {
                var events = GetAllAlarmEvent(x);
                result.AddRange(events.Where(x1=>x1.eventDate >= startDateTime && x1.eventDate < endDateTime).ToList());
            });

            return result.OrderBy(x=>x.eventDate).ToList();
        } 
        /// <summary>
        /// Needs item.Reminder set. With no interval it returns one event at StartDate, whatever
        /// the end date or stock. Otherwise it steps StartDate forward by interval milliseconds,
        /// skips steps before the reminder's start, adds events up to EndDate inclusive, and stops
        /// early once a set stock runs out. Example: a start at 08:00, interval 43200000 (12
        /// hours), stock 3 and an end two days later give 08:00, 20:00 and 08:00 the next day.
        /// </summary>
        public  static List<AlarmEventDto> GetAllAlarmEvent(Alarm item)
        {
            DateTime startDateTimeIterator = item.StartDate;
            List<AlarmEventDto> alarmEvents = new List<AlarmEventDto>();

            DateTime endDate = item.Reminder.EndDate;
            DateTime startDate = item.Reminder.StartDate;

            int? drugOfStock = item.Reminder.DrugOfStock;
            if (item.interval == null)
            {
                alarmEvents.Add(new AlarmEventDto{ AlarmDto = item,eventDate = item.StartDate});
                return alarmEvents;
            }
            while (startDateTimeIterator <= endDate && (drugOfStock==null || drugOfStock >0))
            {
                // Steps before the reminder's start are advanced without producing events, so the
                // series keeps the alarm's own phase.
                if (startDateTimeIterator<startDate)
                {
                    startDateTimeIterator = startDateTimeIterator.AddMilliseconds((double) item.interval);
                }
                else
                {
                    alarmEvents.Add(new AlarmEventDto{ eventDate = startDateTimeIterator, AlarmDto = item});
                    if (drugOfStock != null)
                    {
                        // Counts down a local copy; the stored stock is not changed here.
                        drugOfStock = drugOfStock - 1;
                    }
                    startDateTimeIterator = startDateTimeIterator.AddMilliseconds((double)item.interval);    
                }
                
            }

            return alarmEvents;
        }

        /// <summary>
        /// Returns the first report saved for this alarm and event time, or null if there is none.
        /// The date is converted with the same formatter used when storing.
        /// </summary>
        public Report LoadReport(AlarmEventDto eventDto)
        {
            var list= this.dbReport.GetListReport(eventDto.AlarmDto.AlarmId,ExtentionUtils.ConvertDateToString(eventDto.eventDate));
            if (list.Count == 0)
            {
                return null;
            }
            return list[0];
        }
    }
}
