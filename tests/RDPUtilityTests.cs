/*
 * Checks RDPUtility's session listing, reset and messaging against a sessions file. The
 * constructor writes three tab-separated sessions and points RTS_SESSIONS_FILE at the file;
 * Dispose clears the variable and deletes it. List flattens a collection into one string so a
 * whole listing compares in a single assertion.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace gallelia.RoyalTS.Tests
{
    /// <summary>
    /// RDPUtility against the native stand-in, whose terminal server lists the sessions of the
    /// file named by RTS_SESSIONS_FILE.
    /// </summary>
    public class RDPUtilityTests : IDisposable
    {
        private readonly string _SessionsFile = Path.GetTempFileName();

        public RDPUtilityTests()
        {
            // Fields per line are id, state, type, user and client; the first line's empty client
            // name shows up as a trailing space before the "; " separator.
            File.WriteAllText(_SessionsFile, "1\tActive\tConsole\tanna\t\n2\tDisconnected\tRDP-Tcp#1\tbob\tPC-BOB\n3\tIdle\tRDP-Tcp#2\tcarl\tPC-CARL\n");
            Environment.SetEnvironmentVariable("RTS_SESSIONS_FILE", _SessionsFile);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("RTS_SESSIONS_FILE", null);
            File.Delete(_SessionsFile);
        }

        private static string List(RDPSessionCollection sessions)
        {
            return string.Join("; ", sessions.Cast<RDPSession>().Select(s => string.Join(" ", s.SessionID, s.State, s.Type, s.User, s.ClientName)));
        }

        [Fact]
        public void GetServerSessionsListsTheSessionsWithStateUserAndClient()
        {
            // States come back as WTS-prefixed values, such as "WTSActive" for "Active".
            Assert.Equal("1 WTSActive Console anna ; 2 WTSDisconnected RDP-Tcp#1 bob PC-BOB; 3 WTSIdle RDP-Tcp#2 carl PC-CARL",
                List(new RDPUtility().GetServerSessions("localhost")));
        }

        [Fact]
        public void ResetSessionRemovesTheSession()
        {
            RDPUtility rdp = new RDPUtility();
            // Resetting session 2 removes it from the next listing, as the expected string shows.
            rdp.ResetSession("localhost", 2);

            Assert.Equal("1 WTSActive Console anna ; 3 WTSIdle RDP-Tcp#2 carl PC-CARL", List(rdp.GetServerSessions("localhost")));
        }

        [Fact]
        public void SendMessageToAnUnlistedSessionThrows()
        {
            // Session 7 is not in the file, so sending a message to it throws.
            Exception ex = Assert.Throws<Exception>(() => new RDPUtility().SendMessage("localhost", 7, "Text", "Title"));
            Assert.StartsWith("An error occured while sending a message to localhost", ex.Message);
        }
    }
}
