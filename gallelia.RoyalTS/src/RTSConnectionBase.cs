/*
 * Two plain holders, named for an update check, with one backing field per property and no logic.
 * CheckForUpdateArguments carries proxy address, port and credentials plus an error-display flag.
 * CheckForUpdateResults carries a version string and error details.
 */
using System;
using System.Windows.Forms;

namespace gallelia.RoyalTS
{
    public class CheckForUpdateResults
    {
        /// <summary>
        /// Every field starts at its type default: null strings and false flags until a setter
        /// runs.
        /// </summary>
        private string errorMessage;
        private bool showError;
        private string version;

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public bool ShowError
        {
            get { return showError; }
            set { showError = value; }
        }


        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }


    public class CheckForUpdateArguments
    {
        private string proxyPassword;
        private string proxyServerAddress;

        /// <summary>
        /// Zero until set, and nothing checks that the value is a valid port.
        /// </summary>
        private int proxyServerPort;
        private string proxyUserName;
        private bool showError;
        private bool useProxyServer;

        public string ProxyPassword
        {
            get { return proxyPassword; }
            set { proxyPassword = value; }
        }

        public string ProxyServerAddress
        {
            get { return proxyServerAddress; }
            set { proxyServerAddress = value; }
        }

        public int ProxyServerPort
        {
            get { return proxyServerPort; }
            set { proxyServerPort = value; }
        }

        public string ProxyUserName
        {
            get { return proxyUserName; }
            set { proxyUserName = value; }
        }

        public bool ShowError
        {
            get { return showError; }
            set { showError = value; }
        }

        public bool UseProxyServer
        {
            get { return useProxyServer; }
            set { useProxyServer = value; }
        }
    }
}
