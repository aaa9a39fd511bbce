/*
 * Holds one chat entry: request id, message text, optional file path, received time, sender label
 * and an isRecive direction flag.
 */
using System;

namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class ChatHistory
    {
        public int reqId { get; set; }
        public string message { get; set; }
        public string filePath { get; set; }
        public DateTime resiveTime { get; set; }
        public string who { get; set; }
        public bool isRecive { get; set; }

    }
}
