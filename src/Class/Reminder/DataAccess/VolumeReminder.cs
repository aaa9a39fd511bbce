/*
 * Keeps volume settings in the "VolumeReminder" table of the same default "Britevel.db" file,
 * following the ring tone repository's pattern. The table is created in the constructor, then each
 * call opens and disposes its own connection. GetFirstVolume and the count give callers the first
 * row and how many rows exist.
 */
using SQLite;
using Jalbero.Apk.NobatDarman.DataHelper;
using System;
using System.Linq;

namespace Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess
{
    [Table("VolumeReminder")]
    class VolumeReminder
    {
        [PrimaryKey, AutoIncrement]
        public int VolumeId { get; set; }
        public int? Progress { get; set; }
    }

    class VolumeReminderRepository
    {
        string path;
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        public VolumeReminderRepository(string dbPath)
        {
            path = dbPath;
            var db1 = new SQLiteConnection(path);
            db1.CreateTable<VolumeReminder>();
        }
        public VolumeReminderRepository()
            : this(FileAccessHelper.GetLocalFilePath("Britevel.db"))
        {
        }

        /// <summary>
        /// Returns true whenever the insert completes; a failed insert throws rather than returning
        /// false. SQLite-net writes the new auto-incremented VolumeId back onto the passed object.
        /// </summary>
        public bool InsertVolumeReminder(VolumeReminder volume)
        {
            using (var db = new SQLiteConnection(this.path))
            {

                db.Insert(volume);

                db.Close();

                return true;
            }
        }

        /// <summary>
        /// Returns null when the table has no rows.
        /// </summary>
        public VolumeReminder GetFirstVolume()
        {
            using (var db = new SQLiteConnection(this.path))
            {

                var volume = db.Table<VolumeReminder>().FirstOrDefault();
                db.Close();


                return volume;
            }

        }

        /// <summary>
        /// Matches the row by its VolumeId primary key, so the object must come from an earlier
        /// read or insert.
        /// </summary>
        public void UPdateVolumeReminder(VolumeReminder volume)
        {
            using (var db = new SQLiteConnection(this.path))
            {
                db.Update(volume);
                db.Close();
            }
        }

        public void DeleteVolumeReminder(VolumeReminder volume)
        {
            using (var db = new SQLiteConnection(this.path))
            {
                db.Delete(volume);
                db.Close();
            }
        }

        public int CountVolumeReminder()
        {
            using (var db = new SQLiteConnection(this.path))
            {

                return db.Table<VolumeReminder>().Count();
            }
        }


    }
}
