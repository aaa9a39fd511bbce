/*
 * SQLite row for a message with a database-assigned id, a long numeric id, text, send time,
 * subject and integer m; MessageFile inherits all of these and adds an isCheck flag.
 */
using SQLite;
using System;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class Message
    {
        [PrimaryKey, AutoIncrement]
        public int id { get;set;}
        public long appMsgNumId { get; set; }
        public string text { get; set; }
        public DateTime sndD { get; set; }
        public string subject { get; set; }
        public int m { get; set; }
    }

    public class MessageFile : Message
    {
        public bool isCheck { get; set; }
    }
}
