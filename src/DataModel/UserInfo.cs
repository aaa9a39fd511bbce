/*
 * SQLite row linking a national id string to image bytes, with a database-assigned Id.
 */
using SQLite;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class UserInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string NtlId { get; set; }
        public byte[] Img { get; set; }
    }
}
