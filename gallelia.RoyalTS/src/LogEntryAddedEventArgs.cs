using System;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Event data of Log.LogEntryAdded: the entry that was just stored.
    /// </summary>
    public class LogEntryAddedEventArgs : EventArgs
    {
        public LogEntry NewLogEntry { get; set; }
    }
}
