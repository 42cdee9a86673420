/*
 * Process-wide log that keeps accepted entries in a static in-memory list and can mirror them to
 * the Windows event log. Static properties such as LoggingLevel, CreateEventLogEntry,
 * CanLogToEventLog, LocalHost and LocalUser hold the settings, while adding, reading and clearing
 * go through the lazily created Instance. Add filters by severity, stores the entry, optionally
 * writes it to the event log, then raises LogEntryAdded. Every list access locks the list's
 * SyncRoot, and GetLogEntries returns a copy, so callers can enumerate it without the lock.
 */
using System;
using System.Collections.Generic;

namespace gallelia.RoyalTS
{
    public class Log
    {
        #region Class Variables/Constructors

        static Log instance;
        /// <summary>
        /// Static, so all Log objects share the entries; it is guarded by its ICollection.SyncRoot,
        /// not by syncLock.
        /// </summary>
        static List<LogEntry> logEntries = new List<LogEntry>();
        /// <summary>
        /// Used only to create the singleton.
        /// </summary>
        static object syncLock = new object();
        #endregion

        #region Properties

        static bool createEventLogEntry;
        public static bool CreateEventLogEntry
        {
            get { return Log.createEventLogEntry; }
            set { Log.createEventLogEntry = value; }
        }

        static bool canLogToEventLog;
        public static bool CanLogToEventLog
        {
            get { return Log.canLogToEventLog; }
            set { Log.canLogToEventLog = value; }
        }

        /// <summary>
        /// Add sets this to true on its first event-log attempt, whether or not creating the source
        /// works, so creation is tried once unless it is reset through the setter.
        /// </summary>
        static bool eventLogSourceVerified;
        public static bool EventLogSourceVerified
        {
            get { return eventLogSourceVerified; }
            set { eventLogSourceVerified = value; }
        }

        public static Log Instance
        {
            get
            { 
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both saw null from each creating one.
                if (instance == null) 
                { 
                    lock (syncLock) 
                    { 
                        if (instance == null) 
                        {
                            Log newInstance = new Log();
                            // The barrier keeps the new object's construction from being reordered
                            // after it is published to instance, so a thread on the unlocked path
                            // never sees a partly built object.
                            System.Threading.Thread.MemoryBarrier();
                            instance = newInstance;
                        } 
                    } 
                } 

                return instance;
            }
        }

        static string localHost;
        public static string LocalHost
        {
            get { return Log.localHost; }
            set { Log.localHost = value; }
        }

        static string localUser;
        public static string LocalUser
        {
            get { return Log.localUser; }
            set { Log.localUser = value; }
        }

        static LogEntry.Severities loggingLevel;
        public static LogEntry.Severities LoggingLevel
        {
            get { return Log.loggingLevel; }
            set { Log.loggingLevel = value; }
        }

        #endregion

        #region Methods

        public void Add(LogEntry logEntry)
        {
            // Severities compare as numbers: an entry is kept only when its Severity is at or
            // below LoggingLevel; otherwise it is dropped and no event is raised.
            if (logEntry.Severity <= LoggingLevel) 
            { 
                lock (((System.Collections.ICollection)logEntries).SyncRoot)
                {
                    logEntries.Add(logEntry);
                }

                if (CreateEventLogEntry)
                {
                    if (!EventLogSourceVerified)
                    {
                        EventLogSourceVerified = true;

                        try
                        {
                            // If this throws, the failure is only recorded as a Warning in the
                            // list; CanLogToEventLog is left unchanged.
                            System.Diagnostics.EventLog.CreateEventSource("Royal TS Application", "Royal TS");
                        }
                        catch (Exception ex)
                        {
                            lock (((System.Collections.ICollection)logEntries).SyncRoot)
                            {
                                // Added directly to the list, so this warning skips the
                                // LoggingLevel filter and raises no LogEntryAdded.
                                logEntries.Add(new LogEntry() { Action = "Application", Details = ex.ToString(), Message = "Cannot create event source: {0}".FormatWith(ex.Message), Severity = LogEntry.Severities.Warning, TimeStamp = DateTime.Now });
                            }
                        }
                    }

                    if (CanLogToEventLog)
                    {
                        System.Diagnostics.EventLogEntryType eventLogEntryType = System.Diagnostics.EventLogEntryType.Information;

                        // Error and Warning map to the matching types; any other severity is
                        // written as Information.
                        switch (logEntry.Severity)
                        {
                            case LogEntry.Severities.Error:
                                eventLogEntryType = System.Diagnostics.EventLogEntryType.Error;
                                break;
                            case LogEntry.Severities.Warning:
                                eventLogEntryType = System.Diagnostics.EventLogEntryType.Warning;
                                break;
                        }

                        String details = "More Information:\nLocal User: {0}\nLocal Host: {1}\nRemote User: {2}\nRemote Host: {3}\nAction: {4}\nItem ID: {5}\nItem Name: {6}\nItem Type: {7}".FormatWith(logEntry.LocalUser, logEntry.LocalHost, logEntry.RemoteUser, logEntry.RemoteHost, logEntry.Action, logEntry.ItemID, logEntry.ItemName, logEntry.ItemType);

                        try 
                        {
                            // The format puts Message first, then the details block (index 2),
                            // then Details (index 1); 100 is the event ID.
                            System.Diagnostics.EventLog.WriteEntry("Royal TS Application", "{0}\n\n{2}\n\n{1}".FormatWith(logEntry.Message, logEntry.Details, details), eventLogEntryType, 100);
                        }
                        catch (Exception ex)
                        {
                            // A single failure turns off event logging for later entries until the
                            // property is set again.
                            CanLogToEventLog = false;

                            lock (((System.Collections.ICollection)logEntries).SyncRoot)
                            {
                                logEntries.Add(new LogEntry() { Action = "Application", Details = ex.ToString(), Message = "Cannot create event message: {0}".FormatWith(ex.Message), Severity = LogEntry.Severities.Warning, TimeStamp = DateTime.Now });
                            }
                        }
                    }
                }

                // Raised on the calling thread, outside any lock, for each entry that passes the
                // filter, after the list and event-log writes.
                OnLogEntryAdded(new LogEntryAddedEventArgs() { NewLogEntry = logEntry });
            } 
        }

        public delegate void LogEntryAddedEventHandler(object sender, LogEntryAddedEventArgs e);
        public event LogEntryAddedEventHandler LogEntryAdded;
        protected virtual void OnLogEntryAdded(LogEntryAddedEventArgs e)
        {
            if (LogEntryAdded != null)
            {
                LogEntryAdded(this, e);
            }
        }

        /// <summary>
        /// Stamps the current time and the static LocalHost and LocalUser, sets the item and remote
        /// fields to empty strings, then calls the filtering Add.
        /// </summary>
        public void Add(LogEntry.Severities severity, string action, string message, string details)
        {
            LogEntry logEntry = new LogEntry();

            logEntry.TimeStamp = DateTime.Now;
            logEntry.Severity = severity;
            logEntry.Action = action;
            logEntry.ItemID = string.Empty;
            logEntry.ItemName = string.Empty;
            logEntry.ItemType = string.Empty;
            logEntry.LocalHost = LocalHost;
            logEntry.LocalUser = LocalUser;
            logEntry.RemoteHost = string.Empty;
            logEntry.RemoteUser = string.Empty;
            logEntry.Message = message;
            logEntry.Details = details;

            Add(logEntry);
        }

        public List<LogEntry> GetLogEntries()
        {
            List<LogEntry> logEntriesClone;

            lock (((System.Collections.ICollection)logEntries).SyncRoot)
            {
                // The copy is taken under the lock, so the caller can enumerate it while other
                // threads keep adding entries.
                logEntriesClone = new List<LogEntry>(logEntries);
            }

            return logEntriesClone;
        }

        public void Clear()
        {
            lock (((System.Collections.ICollection)logEntries).SyncRoot)
            {
                logEntries.Clear();
            }
        }
        #endregion
    }
}
