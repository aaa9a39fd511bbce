/*
 * SQLite row for a member with national number, name, family and a RelativeId; id is assigned by
 * the database on insert.
 */
using SQLite;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class Members
    {
        [PrimaryKey, AutoIncrement]
        public int id { get; set; }
        public string natinalNUmber { get; set; }
        public string name { get; set; }
        public string family { get; set; }
        public int RelativeId { get; set; }
    }
}
