/*
 * SQLite row for a province with a database-assigned id; ToString returns Name so list controls
 * display the province name.
 */
using SQLite;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class Province
    {
        [PrimaryKey, AutoIncrement]
        public int id { get; set; }
        public string latName { get; set; }
        public string Name { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }
}
