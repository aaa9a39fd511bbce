/*
 * SQLite row with a database-assigned id and a single signOute flag.
 */
using SQLite;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class State
    {
        [PrimaryKey, AutoIncrement]
        public int id { get; set; }

        public bool signOute { get; set; }
    }
}
