/*
 * Stores health reports in a local SQLite table of ViewModelReport rows and converts them to and
 * from the Report objects the rest of the app uses. Each public method opens its own connection to
 * the database path fixed at construction. The constructor creates the table first, so later
 * queries can assume it exists. Dates cross the boundary as strings produced by ExtentionUtils, so
 * the lookup by event date only matches text formatted the same way.
 */
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;
using SQLite;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalbero.Apk.NobatDarman.DataHelper;


namespace Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess
{
    class ReportRepository
    {
        public  string ErrorException;
        string path;
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// Runs CreateTable on every construction; sqlite-net creates the table only if it is
        /// missing, so building the repository again keeps existing rows.
        /// </summary>
        public ReportRepository(string dbPath)  
        {  
            path = dbPath;  
              
            var connection = new SQLiteConnection(path);
            connection.CreateTable<ViewModelReport>();
            connection.Close();
            
        }
        public ReportRepository()
            : this(FileAccessHelper.GetLocalFilePath("Britevel.db"))
        {
        }

        /// <summary>
        /// Maps a stored row to a Report and parses both date strings back to DateTime; alarmDto is
        /// left unset.
        /// </summary>
        private Report ConvertFromReportEntity(ViewModelReport item)
        {
            return new Report
            {
              
                ReportID =item.ReportID,
                AlarmId =item.AlarmId,
                eventDate =ExtentionUtils.ConvertStringToDate(item.eventDate),
                TimeSport = item.TimeSport,
                TimeRegistration = item.TimeRegistration,
                PbRate = item.PbRate,
                GlocuseBefore = item.GlocuseBefore,
                GlocuseAfter = item.GlocuseAfter,
                HeartBeatRate = item.HeartBeatRate,
                Dossage = item.Dossage,
                MainTitle = item.MainTitle,
                Weight = item.Weight,
                DateRegisteration = ExtentionUtils.ConvertStringToDate(item.DateRegisteration),

        };
        }

        /// <summary>
        /// Inverse of ConvertFromReportEntity. Both DateTime fields are stored as strings, so a
        /// round trip keeps only what ConvertDateToString writes.
        /// </summary>
        private ViewModelReport ConvertToReportEntity(Report report)
        {
            return new ViewModelReport
            {
                Weight =report.Weight,
                ReportID = report.ReportID,
                AlarmId = report.AlarmId,
                eventDate =ExtentionUtils.ConvertDateToString(report.eventDate),
                TimeSport = report.TimeSport,
                GlocuseAfter = report.GlocuseAfter,
                GlocuseBefore = report.GlocuseBefore,
                Dossage = report.Dossage,
                HeartBeatRate = report.HeartBeatRate,
                PbRate =report.PbRate,
                MainTitle = report.MainTitle,
                TimeRegistration =report.TimeRegistration,
                DateRegisteration =ExtentionUtils.ConvertDateToString(report.DateRegisteration),

            };
        }

        public List<Report> GetListReport()
        {
            using (var con = new SQLiteConnection(path))
            {
                var listReport = con.Table<ViewModelReport>().ToList();
                con.Close();
                return listReport.Select(x => ConvertFromReportEntity(x)).ToList();
            }
        }

        public Report GetReportById(int id)
        {
            using (var con = new SQLiteConnection(path))
            {

                // SingleOrDefault returns null when no row has this ID and throws if more than one
                // does.
                var ListReportRes = con.Table<ViewModelReport>().SingleOrDefault(x => x.ReportID == id);
                con.Close();
                return ListReportRes == null ? null : ConvertFromReportEntity(ListReportRes);
            }
        }
        /// <summary>
        /// Returns true when a row with this ReportID is present, using the same single-row lookup
        /// as GetReportById.
        /// </summary>
        public bool ExitId(int id)
        {
            using (var conn= new  SQLiteConnection(path))
            {
           
                var exitRes= conn.Table<ViewModelReport>().SingleOrDefault(x => x.ReportID== id);
                if (exitRes== null)
                {
                    return false;
                }

                return true;
            }
        }

        public List<Report> GetListByDate(DateTime datenow,DateTime DateTwoMonthAgo)
        {
            using (var con = new SQLiteConnection(path))
            {
                var GetListDate = con.Table<ViewModelReport>().ToList();
                con.Close();
                // Loads and converts every row, then filters in memory. Both bounds are inclusive,
                // so with bounds on day 1 and day 60 a report registered exactly at the day-60
                // bound is kept.
                return GetListDate.Select(x => ConvertFromReportEntity(x)).Where(a=>a.DateRegisteration<=datenow && a.DateRegisteration >=DateTwoMonthAgo).ToList();

               
            }
        }




        public void InsertReport(Report report)
        {
            var entityReport = ConvertToReportEntity(report);
            using (var con = new SQLiteConnection(path))
            {
                con.Insert(entityReport);
                con.Close();
                // Copies the entity's ReportID back onto the caller's object, so any key the
                // insert assigned to the new row shows on the Report passed in.
                report.ReportID = entityReport.ReportID;

            }
        }

        public void UpdateReport(Report report)
        {

            var entityReport = ConvertToReportEntity(report);

            using (var con = new SQLiteConnection(path))
            {
                
                // sqlite-net finds the row to change by primary key, so report.ReportID must hold
                // the stored row's ID.
                con.Update(entityReport);
                
                
            }
        }


        public void DeleteReport(Report report)
        {
                    var entityReport = ConvertToReportEntity(report);

            using (var con = new SQLiteConnection(path))
            {

                // Also matched by primary key, so only the ReportID of the passed report decides
                // which row is removed.
                con.Delete(entityReport);
               
            }

        }

        internal List<Report> GetListReport(int alarmId, string eventDate)
        {

            using (var con = new SQLiteConnection(path) )
            {
               // Exact string comparison on eventDate, so callers pass a date formatted by
               // ConvertDateToString, as LoadReport does.
               var queryList=con.Table<ViewModelReport>().Where(x=>x.AlarmId==alarmId && x.eventDate== eventDate).ToList();
                con.Close();
                return queryList.Select(x => ConvertFromReportEntity(x)).ToList();
            }









        }



    }
}
