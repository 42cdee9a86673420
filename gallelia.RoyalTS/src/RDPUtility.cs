/*
 * Wraps wtsapi32, mpr and advapi32 calls for working with a terminal server's sessions.
 * GetServerSessions, ResetSession and SendMessage each open their own server handle through
 * OpenServer and close it in a finally block, so no handle is kept between calls. Their failures
 * become exceptions carrying the Win32 error code. GetServerSessions walks the native session
 * array and asks for each session's user and client names through QuerySessionString, which turns
 * a failed query into empty text. ConnectIPC works apart from these and uses no server handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Lists, resets and messages the sessions of a terminal server through the Windows
    /// terminal-services API (wtsapi32), and logs on or connects to the server's IPC$ share when
    /// the current credentials are not enough.
    /// </summary>
    public class RDPUtility
    {
        #region Native Methods

        /// <summary>
        /// SECURITY_IMPERSONATION_LEVEL for DuplicateToken: a token that WindowsIdentity can
        /// impersonate.
        /// </summary>
        public const int SecurityImpersonation = 2;

        /// <summary>
        /// WTS_INFO_CLASS values that QuerySessionString passes to WTSQuerySessionInformation,
        /// selecting a session's user name and its client name.
        /// </summary>
        private const int WTSUserName = 5;
        private const int WTSClientName = 10;
        /// <summary>
        /// Message-box style for WTSSendMessage that shows the information icon.
        /// </summary>
        private const int MB_ICONINFORMATION = 0x40;
        /// <summary>
        /// Lets WNetAddConnection2 accept any resource type for the IPC$ share in ConnectIPC.
        /// </summary>
        private const int RESOURCETYPE_ANY = 0;

        /// <summary>
        /// Members take values in declaration order from 0 (WTSActive) and must match the native
        /// enum. State is marshaled as an int and GetServerSessions stores its name via ToString,
        /// so reordering would mislabel sessions.
        /// </summary>
        private enum WTS_CONNECTSTATE_CLASS
        {
            WTSActive,
            WTSConnected,
            WTSConnectQuery,
            WTSShadow,
            WTSDisconnected,
            WTSIdle,
            WTSListen,
            WTSReset,
            WTSDown,
            WTSInit
        }

        /// <summary>
        /// Layout must mirror the native Unicode WTS_SESSION_INFO, because its Marshal.SizeOf is
        /// the stride GetServerSessions uses to step through the returned array, and
        /// pWinStationName is read as a UTF-16 string pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WTS_SESSION_INFO
        {
            public int SessionID;
            public string pWinStationName;
            public WTS_CONNECTSTATE_CLASS State;
        }

        /// <summary>
        /// ConnectIPC sets only dwType and lpRemoteName; with lpLocalName null, no local drive or
        /// device is redirected.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct NETRESOURCE
        {
            public int dwScope;
            public int dwType;
            public int dwDisplayType;
            public int dwUsage;
            public string lpLocalName;
            public string lpRemoteName;
            public string lpComment;
            public string lpProvider;
        }

        [DllImport("wtsapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr WTSOpenServer(string pServerName);

        [DllImport("wtsapi32.dll")]
        private static extern void WTSCloseServer(IntPtr hServer);

        [DllImport("wtsapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool WTSEnumerateSessions(IntPtr hServer, int Reserved, int Version, out IntPtr ppSessionInfo, out int pCount);

        [DllImport("wtsapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool WTSQuerySessionInformation(IntPtr hServer, int SessionId, int WTSInfoClass, out IntPtr ppBuffer, out int pBytesReturned);

        [DllImport("wtsapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool WTSSendMessage(IntPtr hServer, int SessionId, string pTitle, int TitleLength, string pMessage, int MessageLength, int Style, int Timeout, out int pResponse, bool bWait);

        [DllImport("wtsapi32.dll", SetLastError = true)]
        private static extern bool WTSLogoffSession(IntPtr hServer, int SessionId, bool bWait);

        [DllImport("wtsapi32.dll")]
        private static extern void WTSFreeMemory(IntPtr pMemory);

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(ref NETRESOURCE lpNetResource, string lpPassword, string lpUsername, int dwFlags);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool DuplicateToken(IntPtr ExistingTokenHandle, int ImpersonationLevel, out IntPtr DuplicateTokenHandle);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);

        #endregion

        #region Public Methods

        /// <summary>
        /// Connects to \\host\IPC$ with the given credentials, so that later calls to the server
        /// run with them.
        /// </summary>
        public void ConnectIPC(string host, string user, string domain, string password)
        {
            NETRESOURCE resource = new NETRESOURCE();
            resource.dwType = RESOURCETYPE_ANY;
            resource.lpRemoteName = @"\\" + host + @"\IPC$";

            string userName = string.IsNullOrEmpty(domain) ? user : domain + @"\" + user;
            // WNetAddConnection2 returns its error code directly rather than through the last
            // error, so the result itself goes to Win32Exception. With no flags, the connection is
            // not remembered in the user profile.
            int result = WNetAddConnection2(ref resource, password, userName, 0);
            if (result != 0)
            {
                throw new Win32Exception(result);
            }
        }

        /// <summary>
        /// Lists the sessions of the server with their state, window station, user and client.
        /// </summary>
        public RDPSessionCollection GetServerSessions(string server)
        {
            IntPtr serverHandle;
            try
            {
                // A failure here is rewrapped with the enumeration message and the original kept
                // as inner exception; no handle exists yet, so the finally below is not entered.
                serverHandle = OpenServer(server);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(RTSConstants.EXC_WTS_OPENSERVER_ENUMERATE_FAILED, ex.Message), ex);
            }

            try
            {
                IntPtr sessionInfo;
                int count;
                // The API requires Reserved 0 and Version 1; on success sessionInfo points to
                // count entries allocated by wtsapi32.
                if (!WTSEnumerateSessions(serverHandle, 0, 1, out sessionInfo, out count))
                {
                    throw new Exception(string.Format(RTSConstants.EXC_WTS_ENUMERATEWTSSESSIONS_FAILED, Marshal.GetLastWin32Error()));
                }

                RDPSessionCollection sessions = new RDPSessionCollection();
                // Stride between entries: in a 64-bit process, 4 (int) + 4 padding + 8 (pointer) +
                // 4 (enum) + 4 padding gives 24 bytes, so entry 2 starts at sessionInfo + 48.
                int size = Marshal.SizeOf(typeof(WTS_SESSION_INFO));
                for (int i = 0; i < count; i++)
                {
                    // ToInt64 keeps the address arithmetic correct in both 32-bit and 64-bit
                    // processes.
                    WTS_SESSION_INFO info = (WTS_SESSION_INFO)Marshal.PtrToStructure(new IntPtr(sessionInfo.ToInt64() + i * size), typeof(WTS_SESSION_INFO));

                    RDPSession session = new RDPSession();
                    session.SessionID = info.SessionID;
                    session.State = info.State.ToString();
                    session.Type = info.pWinStationName;
                    // Each session costs two more queries to the server; an empty string here
                    // means no data, not an error.
                    session.User = QuerySessionString(serverHandle, info.SessionID, WTSUserName);
                    session.ClientName = QuerySessionString(serverHandle, info.SessionID, WTSClientName);
                    sessions.Add(session);
                }
                // Freed once, after the loop has read every entry; the RDPSession objects hold
                // managed strings, not pointers into this block.
                WTSFreeMemory(sessionInfo);

                return sessions;
            }
            finally
            {
                // Runs on success and on any exception after OpenServer has returned, so the
                // handle is released in both cases.
                WTSCloseServer(serverHandle);
            }
        }

        /// <summary>
        /// Resets (logs off) the session on the server.
        /// </summary>
        public void ResetSession(string server, int sessionId)
        {
            IntPtr serverHandle = OpenServer(server);
            try
            {
                // With bWait false the call returns once the logoff is requested, without waiting
                // for the session to end.
                if (!WTSLogoffSession(serverHandle, sessionId, false))
                {
                    throw new Exception(string.Format(RTSConstants.EXC_WTS_RESETSESSION_FAILED, sessionId, server, Marshal.GetLastWin32Error()));
                }
            }
            finally
            {
                WTSCloseServer(serverHandle);
            }
        }

        /// <summary>
        /// Shows a message box with the title and text in the session on the server, without
        /// waiting for its answer.
        /// </summary>
        public void SendMessage(string server, int sessionId, string text, string title)
        {
            IntPtr serverHandle = OpenServer(server);
            try
            {
                int response;
                // Lengths are in bytes, two per UTF-16 char, so a title "Hi" gives 4; title and
                // text must not be null because their Length is read. A timeout of 0 with bWait
                // false returns at once, without the user's answer.
                if (!WTSSendMessage(serverHandle, sessionId, title, title.Length * 2, text, text.Length * 2, MB_ICONINFORMATION, 0, out response, false))
                {
                    throw new Exception(string.Format(RTSConstants.EXC_WTS_SENDMESSAGE_FAILED, server, Marshal.GetLastWin32Error(), response));
                }
            }
            finally
            {
                WTSCloseServer(serverHandle);
            }
        }

        #endregion

        #region Private Methods

        private static IntPtr OpenServer(string server)
        {
            // SetLastError on the import makes GetLastWin32Error report why a zero handle came
            // back.
            IntPtr serverHandle = WTSOpenServer(server);
            if (serverHandle == IntPtr.Zero)
            {
                throw new Exception(string.Format(RTSConstants.EXC_WTS_OPENSERVERHANDLE_FAILED, Marshal.GetLastWin32Error()));
            }
            return serverHandle;
        }

        /// <summary>
        /// One text of the session's information; empty when the server has none for it.
        /// </summary>
        private static string QuerySessionString(IntPtr serverHandle, int sessionId, int infoClass)
        {
            IntPtr buffer;
            int bytes;
            // A failed query gives empty text rather than an exception, so one unreadable session
            // does not stop GetServerSessions.
            if (!WTSQuerySessionInformation(serverHandle, sessionId, infoClass, out buffer, out bytes))
            {
                return string.Empty;
            }

            // Reads UTF-16 up to the first null char; the native buffer is then released and the
            // managed string kept.
            string value = Marshal.PtrToStringUni(buffer);
            WTSFreeMemory(buffer);
            return value;
        }

        #endregion
    }
}
