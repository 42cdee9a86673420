using System;
using System.Drawing;
using System.Windows.Forms;
using AxMSTSCLib;
using MSTSCLib;
using gallelia.RoyalTS.Properties;

namespace gallelia.RoyalTS.RemoteDesktop
{
    #region Delegates

    public delegate void ConnectedEventHandler(object sender, EventArgs e);

    public delegate void DisconnectedEventHandler(object sender, DisconnectEventArgs e);

    public delegate void ExternalFormMinimizedEventHandler(object sender, EventArgs e);

    public delegate void ExternalFormEmbeddedEventHandler(object sender, EventArgs e);

    #endregion

    /// <summary>
    /// One remote desktop session. It hosts the RDP control, gives it its own settings when the
    /// session starts, and shows the session inside itself (Embedded) or in a FormExternalClient
    /// (External, FullScreen). Disconnected is raised only when the session really ends: its own
    /// reconnects and display mode changes do not report one.
    /// </summary>
    public class RemoteDesktopClient : UserControl
    {
        #region Enums

        public enum DisplayModes
        {
            Embedded,
            External,
            FullScreen
        }

        /// <summary>
        /// The values are the bits per pixel the control takes.
        /// </summary>
        public enum ColorDepthInBitsPerPixel
        {
            Colors256 = 8,
            HighColor15 = 15,
            HighColor16 = 16,
            TrueColor24 = 24,
            TrueColor32 = 32
        }

        /// <summary>
        /// The values are the control's audio redirection modes.
        /// </summary>
        public enum AudioRedirectionModes
        {
            PlayOnClient = 0,
            PlayOnServer = 1,
            NoSound = 2
        }

        /// <summary>
        /// What happens when the server cannot be authenticated; the values are the control's.
        /// </summary>
        public enum AuthenticationLevels
        {
            ConnectWithoutWarning = 0,
            DoNotConnect = 1,
            WarnMe = 2
        }

        /// <summary>
        /// The values are the control's gateway usage methods.
        /// </summary>
        public enum GatewayUsageMethods
        {
            Never = 0,
            Always = 1,
            OnDemand = 2
        }

        /// <summary>
        /// In the order of the gateway dialog's logon methods.
        /// </summary>
        public enum LogonMethods
        {
            SpecifyCredentials = 0,
            SmartCard = 1,
            AskMeLater = 2
        }

        #endregion

        #region DataMembers

        const Int32 PerformanceFlagNoWallpaper = 0x00000001;
        const Int32 PerformanceFlagNoThemes = 0x00000008;
        const Int32 PerformanceFlagFontSmoothing = 0x00000080;
        const Int32 PerformanceFlagDesktopComposition = 0x00000100;

        /// <summary>
        /// The control's gateway credential source for "ask me later" (any method), and its
        /// profile usage value that makes the gateway settings given here count.
        /// </summary>
        const UInt32 GatewayCredsSourceAny = 4;
        const UInt32 GatewayProfileUsageExplicit = 1;

        private AxMsRdpClient7 _RdpClient;
        private FormExternalClient _FormExternal;
        private bool _Reconnecting;
        private bool _SmartReconnect;

        #endregion

        #region Constructors

        public RemoteDesktopClient()
        {
            _RdpClient = new AxMsRdpClient7();
            _RdpClient.Dock = DockStyle.Fill;
            _RdpClient.OnConnected += new EventHandler(RdpClient_OnConnected);
            _RdpClient.OnDisconnected += new IMsTscAxEvents_OnDisconnectedEventHandler(RdpClient_OnDisconnected);
            Controls.Add(_RdpClient);
        }

        #endregion

        #region Properties

        public string ConnectionID { get; set; }
        public string ConnectionName { get; set; }
        public string Server { get; set; }
        public int RDPPort { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The password goes to the control only when set, so the logon needs no prompt.
        /// </summary>
        public bool AutoLogon { get; set; }

        public DisplayModes DisplayMode { get; set; }

        /// <summary>
        /// The session keeps DesktopWidth x DesktopHeight instead of the size of its window
        /// (unless SmartReconnect makes it follow the window).
        /// </summary>
        public bool FixedSize { get; set; }
        public int DesktopWidth { get; set; }
        public int DesktopHeight { get; set; }

        /// <summary>
        /// Position and screen of the external window. They are taken from the window when it
        /// closes, so they can be stored after the session ended.
        /// </summary>
        public int ExternalLeft { get; set; }
        public int ExternalTop { get; set; }
        public string ExternalScreen { get; set; }

        /// <summary>
        /// When not set, the external window opens on ExternalScreen instead of at the remembered
        /// position.
        /// </summary>
        public bool ExternalScreenRemembered { get; set; }

        public ColorDepthInBitsPerPixel ColorDepth { get; set; }
        public string KeyboardLayoutStr { get; set; }
        public AudioRedirectionModes AudioRedirectionMode { get; set; }
        public bool AudioCaptureRedirectionMode { get; set; }
        public bool RedirectDrives { get; set; }

        /// <summary>
        /// Letters of the drives to redirect, e.g. "CD"; empty redirects every drive.
        /// </summary>
        public string Drives { get; set; }

        public bool RedirectPorts { get; set; }
        public bool RedirectPrinters { get; set; }
        public bool RedirectSmartCards { get; set; }
        public bool RedirectDirectX { get; set; }
        public bool RedirectClipboard { get; set; }
        public bool AllowWallpaper { get; set; }
        public bool AllowThemes { get; set; }
        public bool AllowDesktopComposition { get; set; }
        public bool AllowFontSmoothing { get; set; }
        public bool NetworkLevelAuthentication { get; set; }
        public AuthenticationLevels AuthenticationLevel { get; set; }
        public bool ConnectToAdministerOrConsole { get; set; }
        public bool BitmapPersistence { get; set; }
        public bool EnableAutoReconnect { get; set; }
        public bool AllowBackgroundInput { get; set; }

        /// <summary>
        /// Windows key combinations go to the remote session.
        /// </summary>
        public bool KeyboardHookMode { get; set; }

        public string PlugInDLLs { get; set; }
        public GatewayUsageMethods GatewayUsageMethod { get; set; }
        public string GatewayHostName { get; set; }
        public LogonMethods GatewayCredentialSource { get; set; }
        public string GatewayUserName { get; set; }
        public string GatewayPassword { get; set; }

        /// <summary>
        /// Scales the remote desktop to its window; a running session follows at once.
        /// </summary>
        public bool SmartSizing
        {
            get { return _RdpClient.AdvancedSettings8.SmartSizing; }

            set
            {
                _RdpClient.AdvancedSettings8.SmartSizing = value;

                if (_FormExternal != null)
                {
                    _FormExternal.SmartSizing = value;
                    _FormExternal.SetSmartSizingCheckBox(value);
                }
            }
        }

        /// <summary>
        /// Reconnects the session with the size of its window after a resize.
        /// </summary>
        public bool SmartReconnect
        {
            get { return _SmartReconnect; }

            set
            {
                _SmartReconnect = value;

                if (_FormExternal != null)
                {
                    _FormExternal.SmartReconnect = value;
                    _FormExternal.SetSmartReconnectCheckBox(value);
                }
            }
        }

        private bool IsConnected
        {
            get { return _RdpClient.Connected != 0; }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Shows the session in its display mode and starts it. Returns false when the session
        /// cannot start; the reason is logged.
        /// </summary>
        public bool Connect()
        {
            try
            {
                DisplayModeShow();
                SessionStart();
                return true;
            }
            catch (Exception ex)
            {
                Log.Instance.Add(LogEntry.Severities.Error, LogEntry.LOG_ACTION_CONNECT, "Session '{0}' could not be started.".FormatWith(ConnectionName), ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Ends the session and closes its external window. A client that is not connected only
        /// closes the window.
        /// </summary>
        public void Disconnect()
        {
            _Reconnecting = false;

            if (IsConnected)
            {
                _RdpClient.Disconnect();
            }

            ExternalFormClose();
        }

        /// <summary>
        /// Ends the session and starts it again with the current settings and window size. The
        /// disconnect in between is not reported.
        /// </summary>
        public void Reconnect()
        {
            if (!IsConnected) return;

            _Reconnecting = true;
            _RdpClient.Disconnect();
        }

        /// <summary>
        /// With SmartReconnect set, reconnects the session when its desktop no longer has the size
        /// it should have in its window.
        /// </summary>
        public void SmartReconnectAfterResize()
        {
            if (!SmartReconnect || !IsConnected) return;

            if (DesktopSizeGet() != new Size(_RdpClient.DesktopWidth, _RdpClient.DesktopHeight))
            {
                Reconnect();
            }
        }

        /// <summary>
        /// Moves the session into another display mode without ending it. With smartReconnect the
        /// session then follows the size of its new window (see SmartReconnectAfterResize).
        /// </summary>
        public void SetDisplayMode(DisplayModes displayMode, bool smartReconnect)
        {
            DisplayMode = displayMode;
            DisplayModeShow();

            if (smartReconnect)
            {
                SmartReconnectAfterResize();
            }
        }

        /// <summary>
        /// Shows the session: an embedded client becomes visible, an external window comes back
        /// from hidden or minimized and is activated.
        /// </summary>
        public void EnsureVisible()
        {
            if (_FormExternal == null)
            {
                Visible = true;
                _RdpClient.Focus();
                return;
            }

            _FormExternal.Show();

            if (_FormExternal.WindowState == FormWindowState.Minimized)
            {
                _FormExternal.WindowState = DisplayMode == DisplayModes.FullScreen ? FormWindowState.Maximized : FormWindowState.Normal;
            }

            _FormExternal.Activate();
        }

        /// <summary>
        /// Hides the external window while the session goes on (e.g. minimized to the tray).
        /// </summary>
        public void HideWindow()
        {
            if (_FormExternal != null)
            {
                _FormExternal.Hide();
            }
        }

        public string GetClientVersion()
        {
            return _RdpClient.Version;
        }

        /// <summary>
        /// Puts the RDP control where the display mode wants it: into this client, or into the
        /// external window, which is opened at the remembered place or on the chosen screen.
        /// </summary>
        private void DisplayModeShow()
        {
            if (DisplayMode == DisplayModes.Embedded)
            {
                ExternalFormClose();
                return;
            }

            if (_FormExternal == null)
            {
                _FormExternal = new FormExternalClient();
                _FormExternal.Text = ConnectionName;
                _FormExternal.SmartSizing = SmartSizing;
                _FormExternal.SmartReconnect = SmartReconnect;

                if (FixedSize)
                {
                    _FormExternal.ClientSize = new Size(DesktopWidth, DesktopHeight);
                }

                _FormExternal.Location = ExternalScreenRemembered ? new Point(ExternalLeft, ExternalTop) : Point.Empty;
                _FormExternal.EnsureFormIsVisible(ExternalScreen, Settings.Default.ApplicationSettings_DisableFormVisibilityCheck);

                _FormExternal.MaximizeClicked += new MaximizeClickedEventHandler(FormExternal_MaximizeClicked);
                _FormExternal.RestoreClicked += new RestoreClickedEventHandler(FormExternal_RestoreClicked);
                _FormExternal.SmartSizingClicked += new SmartSizingClickedEventHandler(FormExternal_SmartSizingClicked);
                _FormExternal.SmartReconnectClicked += new SmartReconnectClickedEventHandler(FormExternal_SmartReconnectClicked);
                _FormExternal.ReconnectClicked += new ReconnectClickedEventHandler(FormExternal_ReconnectClicked);
                _FormExternal.EmbedSessionClicked += new EmbedSessionClickedEventHandler(FormExternal_EmbedSessionClicked);
                _FormExternal.AfterFormResized += new AfterFormResizedEventHandler(FormExternal_AfterFormResized);
                _FormExternal.FormClosing += new FormClosingEventHandler(FormExternal_FormClosing);

                _FormExternal.Controls.Add(_RdpClient);
                _FormExternal.Show();
            }

            bool fullScreen = DisplayMode == DisplayModes.FullScreen;
            _FormExternal.FormBorderStyle = fullScreen ? FormBorderStyle.None : FormBorderStyle.Sizable;
            _FormExternal.WindowState = fullScreen ? FormWindowState.Maximized : FormWindowState.Normal;
        }

        /// <summary>
        /// Takes the RDP control back into this client and closes the external window.
        /// </summary>
        private void ExternalFormClose()
        {
            if (_FormExternal == null) return;

            FormExternalClient formExternal = _FormExternal;
            ExternalFormRelease();
            formExternal.Close();
        }

        /// <summary>
        /// Keeps the external window's position and screen, takes the RDP control back into this
        /// client and lets go of the window (which then closes without ending the session).
        /// </summary>
        private void ExternalFormRelease()
        {
            Point location = _FormExternal.WindowState == FormWindowState.Normal ? _FormExternal.Location : _FormExternal.RestoreBounds.Location;
            ExternalLeft = location.X;
            ExternalTop = location.Y;
            // Screens are told apart by the first 12 characters of their device name (as
            // UxHelper.EnsureFormIsVisible compares them).
            string deviceName = System.Windows.Forms.Screen.FromControl(_FormExternal).DeviceName;
            ExternalScreen = deviceName.Substring(0, Math.Min(12, deviceName.Length));

            _FormExternal = null;
            Controls.Add(_RdpClient);
        }

        /// <summary>
        /// Gives the control this client's settings and starts the session.
        /// </summary>
        private void SessionStart()
        {
            IMsRdpClientAdvancedSettings7 advanced = _RdpClient.AdvancedSettings8;
            IMsRdpClientSecuredSettings secured = _RdpClient.SecuredSettings2;
            IMsRdpClientTransportSettings2 transport = _RdpClient.TransportSettings2;
            Size desktopSize = DesktopSizeGet();

            _RdpClient.Server = Server;
            _RdpClient.UserName = UserName;
            _RdpClient.DesktopWidth = desktopSize.Width;
            _RdpClient.DesktopHeight = desktopSize.Height;
            _RdpClient.ColorDepth = (int)ColorDepth;

            advanced.RDPPort = RDPPort;

            if (AutoLogon)
            {
                advanced.ClearTextPassword = Password;
            }

            advanced.KeyBoardLayoutStr = KeyboardLayoutStr;
            advanced.PluginDlls = PlugInDLLs;
            advanced.AudioCaptureRedirectionMode = AudioCaptureRedirectionMode;
            advanced.RedirectPorts = RedirectPorts;
            advanced.RedirectPrinters = RedirectPrinters;
            advanced.RedirectSmartCards = RedirectSmartCards;
            advanced.RedirectDirectX = RedirectDirectX;
            advanced.RedirectClipboard = RedirectClipboard;
            advanced.EnableCredSspSupport = NetworkLevelAuthentication;
            advanced.AuthenticationLevel = (uint)AuthenticationLevel;
            advanced.ConnectToAdministerServer = ConnectToAdministerOrConsole;
            advanced.BitmapPeristence = BitmapPersistence ? 1 : 0;
            advanced.EnableAutoReconnect = EnableAutoReconnect;
            advanced.allowBackgroundInput = AllowBackgroundInput ? 1 : 0;
            advanced.PerformanceFlags = (AllowWallpaper ? 0 : PerformanceFlagNoWallpaper) | (AllowThemes ? 0 : PerformanceFlagNoThemes)
                                        | (AllowFontSmoothing ? PerformanceFlagFontSmoothing : 0) | (AllowDesktopComposition ? PerformanceFlagDesktopComposition : 0);

            secured.AudioRedirectionMode = (int)AudioRedirectionMode;
            secured.KeyboardHookMode = KeyboardHookMode ? 1 : 0;

            // Without a list every drive is redirected; with one, only the drives whose letter it
            // holds.
            advanced.RedirectDrives = RedirectDrives && Drives.Length == 0;
            IMsRdpDriveCollection driveCollection = ((IMsRdpClientNonScriptable5)_RdpClient.GetOcx()).DriveCollection;

            for (uint driveIndex = 0; driveIndex < driveCollection.DriveCount; driveIndex++)
            {
                IMsRdpDrive drive = driveCollection.get_DriveByIndex(driveIndex);
                drive.RedirectionState = RedirectDrives && Drives.ToUpper().Contains(drive.Name.Substring(0, 1).ToUpper());
            }

            transport.GatewayUsageMethod = (uint)GatewayUsageMethod;
            transport.GatewayProfileUsageMethod = GatewayProfileUsageExplicit;
            transport.GatewayHostname = GatewayHostName;
            transport.GatewayCredsSource = GatewayCredentialSource == LogonMethods.AskMeLater ? GatewayCredsSourceAny : (uint)GatewayCredentialSource;
            transport.GatewayUsername = GatewayUserName;
            transport.GatewayPassword = GatewayPassword;

            _RdpClient.Connect();
        }

        /// <summary>
        /// The desktop size the session should have: the fixed size, or the size of the window it
        /// shows in.
        /// </summary>
        private Size DesktopSizeGet()
        {
            if (FixedSize && !SmartReconnect)
            {
                return new Size(DesktopWidth, DesktopHeight);
            }

            return _RdpClient.Parent.ClientSize;
        }

        /// <summary>
        /// The text of a disconnect reason (resource DisconnectReason_N); a code without its own
        /// text gets that of code 0.
        /// </summary>
        private static string DisconnectReasonGetText(int reasonCode)
        {
            return Resources.ResourceManager.GetString("DisconnectReason_" + reasonCode, Resources.Culture) ?? Resources.DisconnectReason_0;
        }

        #endregion

        #region Events

        private void RdpClient_OnConnected(object sender, EventArgs e)
        {
            OnConnected(new EventArgs());
        }

        private void RdpClient_OnDisconnected(object sender, IMsTscAxEvents_OnDisconnectedEvent e)
        {
            // The disconnect of a reconnect starts the session again instead of ending it.
            if (_Reconnecting)
            {
                _Reconnecting = false;
                SessionStart();
                return;
            }

            ExternalFormClose();
            OnDisconnected(new DisconnectEventArgs(e.discReason, DisconnectReasonGetText(e.discReason)));
        }

        private void FormExternal_MaximizeClicked(object sender, EventArgs e)
        {
            SetDisplayMode(DisplayModes.FullScreen, false);
        }

        /// <summary>
        /// A minimized window comes back in its mode (restore from the task bar); otherwise restore
        /// leaves full screen.
        /// </summary>
        private void FormExternal_RestoreClicked(object sender, EventArgs e)
        {
            if (((Form)sender).WindowState == FormWindowState.Minimized)
            {
                EnsureVisible();
                return;
            }

            SetDisplayMode(DisplayModes.External, false);
        }

        private void FormExternal_SmartSizingClicked(object sender, EventArgs e)
        {
            SmartSizing = ((FormExternalClient)sender).SmartSizing;
        }

        private void FormExternal_SmartReconnectClicked(object sender, EventArgs e)
        {
            SmartReconnect = ((FormExternalClient)sender).SmartReconnect;
        }

        private void FormExternal_ReconnectClicked(object sender, EventArgs e)
        {
            Reconnect();
        }

        private void FormExternal_EmbedSessionClicked(object sender, EventArgs e)
        {
            SetDisplayMode(DisplayModes.Embedded, false);
            OnExternalFormEmbedded(new EventArgs());
        }

        private void FormExternal_AfterFormResized(object sender, EventArgs e)
        {
            if (((Form)sender).WindowState == FormWindowState.Minimized)
            {
                OnExternalFormMinimized(new EventArgs());
                return;
            }

            SmartReconnectAfterResize();
        }

        /// <summary>
        /// The user closed the external window: the session ends with it.
        /// </summary>
        private void FormExternal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closed by this client, which has let go of the window already.
            if (_FormExternal == null) return;

            ExternalFormRelease();
            Disconnect();
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Each event is raised with this client as sender.
        /// </summary>
        public event ConnectedEventHandler Connected = delegate { };

        public event DisconnectedEventHandler Disconnected = delegate { };

        public event ExternalFormMinimizedEventHandler ExternalFormMinimized = delegate { };

        public event ExternalFormEmbeddedEventHandler ExternalFormEmbedded = delegate { };

        protected virtual void OnConnected(EventArgs e)
        {
            Connected(this, e);
        }

        protected virtual void OnDisconnected(DisconnectEventArgs e)
        {
            Disconnected(this, e);
        }

        protected virtual void OnExternalFormMinimized(EventArgs e)
        {
            ExternalFormMinimized(this, e);
        }

        protected virtual void OnExternalFormEmbedded(EventArgs e)
        {
            ExternalFormEmbedded(this, e);
        }

        #endregion
    }
}
