/*
 * Holds one log record as a set of unvalidated string fields plus a severity and a timestamp, and
 * can copy itself through Clone. Every property reads and writes its own private field directly,
 * with no checks, so any value including null is accepted.
 */
using System;

namespace gallelia.RoyalTS {
    public class LogEntry : ICloneable
        {
        /// <summary>
        /// Text values for Action and, further down, ItemType; nothing in this class checks that
        /// those properties hold one of them.
        /// </summary>
        public const string LOG_ACTION_APPLICATION="Application";
        public const string LOG_ACTION_CONNECT = "Connect";
        public const string LOG_ACTION_DASHBOARD = "Dashboard";
        public const string LOG_ACTION_DISCONNECT = "Disconnect";
        public const string LOG_ACTION_EDIT = "Edit";
        public const string LOG_ACTION_FILE = "File";
        public const string LOG_ACTION_SELECTION = "Selection";
        public const string LOG_ACTION_TASK = "Task";
        public const string LOG_ITEMTYPE_FOLDER = "Folder";
        public const string LOG_ITEMTYPE_RDC = "Remote Desktop Client";

        /// <summary>
        /// Security is 0, so an entry whose Severity is never assigned counts as Security.
        /// </summary>
        public enum Severities
            {
            Security = 0,
            Information = 1,
            Warning = 2,
            Error = 3,
            Debug = 4
            }

        /// <summary>
        /// A new entry has every string property null and TimeStamp at the default DateTime value
        /// until the caller sets them.
        /// </summary>
        public LogEntry()
            {
            }


        public string Action
            {
            get { return myAction; }
            set { myAction = value; }
            }

        public string Details
            {
            get { return myDetails; }
            set { myDetails = value; }
            }

        public string ItemID
            {
            get { return myItemID; }
            set { myItemID = value; }
            }

        public string ItemName
            {
            get { return myItemName; }
            set { myItemName = value; }
            }

        public string ItemType
            {
            get { return myItemType; }
            set { myItemType = value; }
            }

        public string LocalHost
            {
            get { return myLocalHost; }
            set { myLocalHost = value; }
            }

        public string LocalUser
            {
            get { return myLocalUser; }
            set { myLocalUser = value; }
            }

        public string Message
            {
            get { return myMessage; }
            set { myMessage = value; }
            }

        public string RemoteHost
            {
            get { return myRemoteHost; }
            set { myRemoteHost = value; }
            }

        public string RemoteUser
            {
            get { return myRemoteUser; }
            set { myRemoteUser = value; }
            }

        public Severities Severity
            {
            get { return mySeverity; }
            set { mySeverity = value; }
            }

        /// <summary>
        /// Stored as given; the class neither fills it in nor converts it between time zones.
        /// </summary>
        public DateTime TimeStamp
            {
            get { return myTimeStamp; }
            set { myTimeStamp = value; }
            }

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone makes a shallow copy, but since every field is a string, the enum or a
        /// DateTime, setting a property on the copy never changes the original.
        /// </summary>
        public Object Clone()
            {
            return this.MemberwiseClone();
            }

        #endregion

        /// <summary>
        /// Backing fields, one per property; nothing else in the class reads or writes them.
        /// </summary>
        private string myAction;
        private string myDetails;
        private string myItemID;
        private string myItemName;
        private string myItemType;
        private string myLocalHost;
        private string myLocalUser;
        private string myMessage;
        private string myRemoteHost;
        private string myRemoteUser;
        private Severities mySeverity;
        private DateTime myTimeStamp;
        }
    }
