/*
 * SQLite row pairing a database-assigned Id with a surgery Title.
 */
using SQLite;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class SurgeryDef
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
