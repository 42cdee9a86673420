using System;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// One session of a terminal server as listed by RDPUtility.GetServerSessions.
    /// </summary>
    public class RDPSession
    {
        #region Properties

        private int _SessionID;

        public int SessionID
        {
            get { return _SessionID; }
            set { _SessionID = value; }
        }
        private string _State;

        /// <summary>
        /// The name of the session's connect state, e.g. "WTSActive" or "WTSDisconnected".
        /// </summary>
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }
        private string _Type;

        /// <summary>
        /// The session's window station name, e.g. "Console" or "RDP-Tcp#0".
        /// </summary>
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private string _User;

        public string User
        {
            get { return _User; }
            set { _User = value; }
        }
        private string _ClientName;

        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }

        #endregion
    }
}
