// Stand-in for AxMSTSCLib.AxMsRdpClient7, the Windows Forms wrapper of the RDP ActiveX control
// (not available here: a Windows host component, not rebuilt). A plain control without COM: it
// holds the server, user, desktop size and settings objects it is given, paints which server and
// user it stands for and whether it is connected, and reports like a generated wrapper does:
// CreateSink makes the project's AxMsRdpClient7EventMulticaster its sink, Connect() fires
// OnConnecting then OnConnected and Disconnect() fires OnDisconnected with reason 1 through that
// sink, which raises them on this control's public events. No network connection is made.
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
        public event EventHandler OnLoginComplete;
        public event IMsTscAxEvents_OnDisconnectedEventHandler OnDisconnected;
        public event EventHandler OnEnterFullScreenMode;
        public event EventHandler OnLeaveFullScreenMode;
        public event IMsTscAxEvents_OnChannelReceivedDataEventHandler OnChannelReceivedData;
        public event EventHandler OnRequestGoFullScreen;
        public event EventHandler OnRequestLeaveFullScreen;
        public event IMsTscAxEvents_OnFatalErrorEventHandler OnFatalError;
        public event IMsTscAxEvents_OnWarningEventHandler OnWarning;
        public event IMsTscAxEvents_OnRemoteDesktopSizeChangeEventHandler OnRemoteDesktopSizeChange;
        public event EventHandler OnIdleTimeoutNotification;
        public event EventHandler OnRequestContainerMinimize;
        public event IMsTscAxEvents_OnConfirmCloseEventHandler OnConfirmClose;
        public event IMsTscAxEvents_OnReceivedTSPublicKeyEventHandler OnReceivedTSPublicKey;
        public event IMsTscAxEvents_OnAutoReconnectingEventHandler OnAutoReconnecting;
        public event EventHandler OnAuthenticationWarningDisplayed;
        public event EventHandler OnAuthenticationWarningDismissed;
        public event IMsTscAxEvents_OnRemoteProgramResultEventHandler OnRemoteProgramResult;
        public event IMsTscAxEvents_OnRemoteProgramDisplayedEventHandler OnRemoteProgramDisplayed;
        public event IMsTscAxEvents_OnLogonErrorEventHandler OnLogonError;
        public event IMsTscAxEvents_OnFocusReleasedEventHandler OnFocusReleased;
        public event IMsTscAxEvents_OnUserNameAcquiredEventHandler OnUserNameAcquired;
        public event IMsTscAxEvents_OnMouseInputModeChangedEventHandler OnMouseInputModeChanged;
        public event IMsTscAxEvents_OnServiceMessageRecievedEventHandler OnServiceMessageRecieved;

        internal void RaiseOnOnConnecting(object sender, EventArgs e) { if (OnConnecting != null) OnConnecting(sender, e); }
        internal void RaiseOnOnConnected(object sender, EventArgs e) { if (OnConnected != null) OnConnected(sender, e); }
        internal void RaiseOnOnLoginComplete(object sender, EventArgs e) { if (OnLoginComplete != null) OnLoginComplete(sender, e); }
        internal void RaiseOnOnDisconnected(object sender, IMsTscAxEvents_OnDisconnectedEvent e) { if (OnDisconnected != null) OnDisconnected(sender, e); }
        internal void RaiseOnOnEnterFullScreenMode(object sender, EventArgs e) { if (OnEnterFullScreenMode != null) OnEnterFullScreenMode(sender, e); }
        internal void RaiseOnOnLeaveFullScreenMode(object sender, EventArgs e) { if (OnLeaveFullScreenMode != null) OnLeaveFullScreenMode(sender, e); }
        internal void RaiseOnOnChannelReceivedData(object sender, IMsTscAxEvents_OnChannelReceivedDataEvent e) { if (OnChannelReceivedData != null) OnChannelReceivedData(sender, e); }
        internal void RaiseOnOnRequestGoFullScreen(object sender, EventArgs e) { if (OnRequestGoFullScreen != null) OnRequestGoFullScreen(sender, e); }
        internal void RaiseOnOnRequestLeaveFullScreen(object sender, EventArgs e) { if (OnRequestLeaveFullScreen != null) OnRequestLeaveFullScreen(sender, e); }
        internal void RaiseOnOnFatalError(object sender, IMsTscAxEvents_OnFatalErrorEvent e) { if (OnFatalError != null) OnFatalError(sender, e); }
        internal void RaiseOnOnWarning(object sender, IMsTscAxEvents_OnWarningEvent e) { if (OnWarning != null) OnWarning(sender, e); }
        internal void RaiseOnOnRemoteDesktopSizeChange(object sender, IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e) { if (OnRemoteDesktopSizeChange != null) OnRemoteDesktopSizeChange(sender, e); }
        internal void RaiseOnOnIdleTimeoutNotification(object sender, EventArgs e) { if (OnIdleTimeoutNotification != null) OnIdleTimeoutNotification(sender, e); }
        internal void RaiseOnOnRequestContainerMinimize(object sender, EventArgs e) { if (OnRequestContainerMinimize != null) OnRequestContainerMinimize(sender, e); }
        internal void RaiseOnOnConfirmClose(object sender, IMsTscAxEvents_OnConfirmCloseEvent e) { if (OnConfirmClose != null) OnConfirmClose(sender, e); }
        internal void RaiseOnOnReceivedTSPublicKey(object sender, IMsTscAxEvents_OnReceivedTSPublicKeyEvent e) { if (OnReceivedTSPublicKey != null) OnReceivedTSPublicKey(sender, e); }
        internal void RaiseOnOnAutoReconnecting(object sender, IMsTscAxEvents_OnAutoReconnectingEvent e) { if (OnAutoReconnecting != null) OnAutoReconnecting(sender, e); }
        internal void RaiseOnOnAuthenticationWarningDisplayed(object sender, EventArgs e) { if (OnAuthenticationWarningDisplayed != null) OnAuthenticationWarningDisplayed(sender, e); }
        internal void RaiseOnOnAuthenticationWarningDismissed(object sender, EventArgs e) { if (OnAuthenticationWarningDismissed != null) OnAuthenticationWarningDismissed(sender, e); }
        internal void RaiseOnOnRemoteProgramResult(object sender, IMsTscAxEvents_OnRemoteProgramResultEvent e) { if (OnRemoteProgramResult != null) OnRemoteProgramResult(sender, e); }
        internal void RaiseOnOnRemoteProgramDisplayed(object sender, IMsTscAxEvents_OnRemoteProgramDisplayedEvent e) { if (OnRemoteProgramDisplayed != null) OnRemoteProgramDisplayed(sender, e); }
        internal void RaiseOnOnLogonError(object sender, IMsTscAxEvents_OnLogonErrorEvent e) { if (OnLogonError != null) OnLogonError(sender, e); }
        internal void RaiseOnOnFocusReleased(object sender, IMsTscAxEvents_OnFocusReleasedEvent e) { if (OnFocusReleased != null) OnFocusReleased(sender, e); }
        internal void RaiseOnOnUserNameAcquired(object sender, IMsTscAxEvents_OnUserNameAcquiredEvent e) { if (OnUserNameAcquired != null) OnUserNameAcquired(sender, e); }
        internal void RaiseOnOnMouseInputModeChanged(object sender, IMsTscAxEvents_OnMouseInputModeChangedEvent e) { if (OnMouseInputModeChanged != null) OnMouseInputModeChanged(sender, e); }
        internal void RaiseOnOnServiceMessageRecieved(object sender, IMsTscAxEvents_OnServiceMessageRecievedEvent e) { if (OnServiceMessageRecieved != null) OnServiceMessageRecieved(sender, e); }

        #endregion
    }
}
