/*
 * SQLite row holding a relative's title, keyed by a database-assigned id.
 */
using SQLite;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class Relative
    {
        [PrimaryKey, AutoIncrement]
        public int id { get; set; }
        public string title { get; set; }
    }
}
