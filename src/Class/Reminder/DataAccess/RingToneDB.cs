/*
 * Stores ring tone choices in the "RingToneReminder" SQLite table, by default in the local
 * "Britevel.db" file. The constructor creates the table if it is missing, so later calls can
 * assume it exists. Each method then opens its own connection to the stored path, does its work
 * and disposes it in a using block, so no connection is shared between calls. GetFirstRing returns
 * null when the table has no rows.
 */
using System;
using System.Linq;
using SQLite;
using Jalbero.Apk.NobatDarman.DataHelper;
using Android.Net;
using Android.Content.Res;

namespace Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess
{
    [Table("RingToneReminder")]
    class RingToneReminder
    {
        [PrimaryKey, AutoIncrement]
        public int RingToneId { get; set; }
        public int? RingOne { get; set; }
        public int? RingTwo { get; set; }
        public int? RingThree { get; set; }
    }

    class RingToneRepository
    {
        public String ErrorException;
        string path;
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        public RingToneRepository(string dbPath)
        {
            path = dbPath;
            var db1 = new SQLiteConnection(path);
            db1.CreateTable<RingToneReminder>();
        }
        public RingToneRepository()
            : this(FileAccessHelper.GetLocalFilePath("Britevel.db"))
        {
        }

        public void InsertRingTone(RingToneReminder ring)
        {
            using (var db = new SQLiteConnection(this.path))
            {
                db.Insert(ring);
                db.Close();
            }
        }

        /// <summary>
        /// Update and delete match the row by its RingToneId primary key, so the passed object must
        /// carry the key of an existing row.
        /// </summary>
        public void UPdateRingTone(RingToneReminder ring)
        {
            using (var db = new SQLiteConnection(this.path))
            {
                db.Update(ring);
                db.Close();
            }
        }

        public void DeleteRingTone(RingToneReminder ring)
        {
            using (var db = new SQLiteConnection(this.path))
            {
                db.Delete(ring);
                db.Close();
            }
        }

        public RingToneReminder GetFirstRing()
        {
            RingToneReminder ring;
            using (var db = new SQLiteConnection(this.path))
            {
                ring = db.Table<RingToneReminder>().FirstOrDefault();
                db.Close();


                return ring;
            }

        }

        public int CountRingTone()
        {
            using (var db = new SQLiteConnection(this.path))
            {

                return db.Table<RingToneReminder>().Count();
            }
        }


    }
}
