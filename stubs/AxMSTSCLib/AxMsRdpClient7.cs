// Stand-in for AxMSTSCLib.AxMsRdpClient7, the Windows Forms wrapper of the RDP ActiveX control
// (not available here: a Windows host component, not rebuilt). A plain control without COM: it
// holds the server, user, desktop size and settings objects it is given, paints which server and
// user it stands for and whether it is connected, and reports like a generated wrapper does:
// CreateSink makes the project's AxMsRdpClient7EventMulticaster its sink, Connect() fires
// OnConnecting then OnConnected and Disconnect() fires OnDisconnected with reason 1 through that
// sink, which raises them on this control's public events; the sink's other events are never
// fired here and nothing listens to them, so their raise methods do nothing. No network
// connection is made.
namespace AxMSTSCLib
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using MSTSCLib;

    public class AxMsRdpClient7 : Control, IMsRdpClientNonScriptable5
    {
        private IMsTscAxEvents eventMulticaster;
        private short connected;
        private readonly MsRdpClientAdvancedSettings advancedSettings = new MsRdpClientAdvancedSettings();
        private readonly MsRdpClientSecuredSettings securedSettings = new MsRdpClientSecuredSettings();
        private readonly MsRdpClientTransportSettings transportSettings = new MsRdpClientTransportSettings();
        private readonly MsRdpDriveCollection driveCollection = new MsRdpDriveCollection();

        public AxMsRdpClient7()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            CreateSink();
        }

        protected virtual void CreateSink()
        {
            eventMulticaster = new AxMsRdpClient7EventMulticaster(this);
        }

        #region Properties

        public string Server { get; set; }
        public string UserName { get; set; }
        public int DesktopWidth { get; set; }
        public int DesktopHeight { get; set; }
        public int ColorDepth { get; set; }

        /// <summary>0: not connected, 1: connected, 2: connecting.</summary>
        public short Connected { get { return connected; } }

        public string Version { get { return "stand-in"; } }

        public IMsRdpClientAdvancedSettings7 AdvancedSettings8 { get { return advancedSettings; } }
        public IMsRdpClientSecuredSettings SecuredSettings2 { get { return securedSettings; } }
        public IMsRdpClientTransportSettings2 TransportSettings2 { get { return transportSettings; } }
        public IMsRdpDriveCollection DriveCollection { get { return driveCollection; } }

        /// <summary>The control object behind the wrapper (here the control itself).</summary>
        public object GetOcx()
        {
            return this;
        }

        #endregion

        #region Methods

        public void Connect()
        {
            connected = 2;
            eventMulticaster.OnConnecting();
            connected = 1;
            Invalidate();
            eventMulticaster.OnConnected();
        }

        /// <summary>Ends the session; a control that is not connected reports nothing.</summary>
        public void Disconnect()
        {
            if (connected == 0) return;
            connected = 0;
            Invalidate();
            eventMulticaster.OnDisconnected(1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string state = connected == 1 ? "connected" : (connected == 2 ? "connecting" : "not connected");
            TextRenderer.DrawText(e.Graphics, string.Format("{0}\n{1}\n({2})", Server, UserName, state), Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        #endregion

        #region Events

        public event EventHandler OnConnecting;
        public event EventHandler OnConnected;
        public event IMsTscAxEvents_OnDisconnectedEventHandler OnDisconnected;

        internal void RaiseOnOnConnecting(object sender, EventArgs e) { if (OnConnecting != null) OnConnecting(sender, e); }
        internal void RaiseOnOnConnected(object sender, EventArgs e) { if (OnConnected != null) OnConnected(sender, e); }
        internal void RaiseOnOnLoginComplete(object sender, EventArgs e) { }
        internal void RaiseOnOnDisconnected(object sender, IMsTscAxEvents_OnDisconnectedEvent e) { if (OnDisconnected != null) OnDisconnected(sender, e); }
        internal void RaiseOnOnEnterFullScreenMode(object sender, EventArgs e) { }
        internal void RaiseOnOnLeaveFullScreenMode(object sender, EventArgs e) { }
        internal void RaiseOnOnChannelReceivedData(object sender, IMsTscAxEvents_OnChannelReceivedDataEvent e) { }
        internal void RaiseOnOnRequestGoFullScreen(object sender, EventArgs e) { }
        internal void RaiseOnOnRequestLeaveFullScreen(object sender, EventArgs e) { }
        internal void RaiseOnOnFatalError(object sender, IMsTscAxEvents_OnFatalErrorEvent e) { }
        internal void RaiseOnOnWarning(object sender, IMsTscAxEvents_OnWarningEvent e) { }
        internal void RaiseOnOnRemoteDesktopSizeChange(object sender, IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e) { }
        internal void RaiseOnOnIdleTimeoutNotification(object sender, EventArgs e) { }
        internal void RaiseOnOnRequestContainerMinimize(object sender, EventArgs e) { }
        internal void RaiseOnOnConfirmClose(object sender, IMsTscAxEvents_OnConfirmCloseEvent e) { }
        internal void RaiseOnOnReceivedTSPublicKey(object sender, IMsTscAxEvents_OnReceivedTSPublicKeyEvent e) { }
        internal void RaiseOnOnAutoReconnecting(object sender, IMsTscAxEvents_OnAutoReconnectingEvent e) { }
        internal void RaiseOnOnAuthenticationWarningDisplayed(object sender, EventArgs e) { }
        internal void RaiseOnOnAuthenticationWarningDismissed(object sender, EventArgs e) { }
        internal void RaiseOnOnRemoteProgramResult(object sender, IMsTscAxEvents_OnRemoteProgramResultEvent e) { }
        internal void RaiseOnOnRemoteProgramDisplayed(object sender, IMsTscAxEvents_OnRemoteProgramDisplayedEvent e) { }
        internal void RaiseOnOnLogonError(object sender, IMsTscAxEvents_OnLogonErrorEvent e) { }
        internal void RaiseOnOnFocusReleased(object sender, IMsTscAxEvents_OnFocusReleasedEvent e) { }
        internal void RaiseOnOnUserNameAcquired(object sender, IMsTscAxEvents_OnUserNameAcquiredEvent e) { }
        internal void RaiseOnOnMouseInputModeChanged(object sender, IMsTscAxEvents_OnMouseInputModeChangedEvent e) { }
        internal void RaiseOnOnServiceMessageRecieved(object sender, IMsTscAxEvents_OnServiceMessageRecievedEvent e) { }

        #endregion
    }
}
