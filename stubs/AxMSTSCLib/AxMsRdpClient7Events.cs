// Stand-in for the event types of the AxMSTSCLib wrapper of the Windows RDP ActiveX control (not
// available here: a Windows host component, not rebuilt). These are the event objects and
// delegates that the project's sink (src/AxMSTSCLib/AxMsRdpClient7EventMulticaster.cs) builds and
// hands to AxMsRdpClient7; each object carries the arguments of one control event, and the
// out-values a handler sets are read back by the sink.
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);
    public class IMsTscAxEvents_OnDisconnectedEvent
    {
        public int discReason;
        public IMsTscAxEvents_OnDisconnectedEvent(int discReason) { this.discReason = discReason; }
    }

    public class IMsTscAxEvents_OnChannelReceivedDataEvent
    {
        public string chanName;
        public string data;
        public IMsTscAxEvents_OnChannelReceivedDataEvent(string chanName, string data) { this.chanName = chanName; this.data = data; }
    }

    public class IMsTscAxEvents_OnFatalErrorEvent
    {
        public int errorCode;
        public IMsTscAxEvents_OnFatalErrorEvent(int errorCode) { this.errorCode = errorCode; }
    }

    public class IMsTscAxEvents_OnWarningEvent
    {
        public int warningCode;
        public IMsTscAxEvents_OnWarningEvent(int warningCode) { this.warningCode = warningCode; }
    }

    public class IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent
    {
        public int width;
        public int height;
        public IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent(int width, int height) { this.width = width; this.height = height; }
    }

    public class IMsTscAxEvents_OnConfirmCloseEvent
    {
        public bool pfAllowClose;
    }

    public class IMsTscAxEvents_OnReceivedTSPublicKeyEvent
    {
        public string publicKey;
        public bool pfContinueLogon;
        public IMsTscAxEvents_OnReceivedTSPublicKeyEvent(string publicKey) { this.publicKey = publicKey; }
    }

    public class IMsTscAxEvents_OnAutoReconnectingEvent
    {
        public int disconnectReason;
        public int attemptCount;
        public MSTSCLib.AutoReconnectContinueState pArcContinueStatus;
        public IMsTscAxEvents_OnAutoReconnectingEvent(int disconnectReason, int attemptCount) { this.disconnectReason = disconnectReason; this.attemptCount = attemptCount; }
    }

    public class IMsTscAxEvents_OnRemoteProgramResultEvent
    {
        public string bstrRemoteProgram;
        public MSTSCLib.RemoteProgramResult lError;
        public bool vbIsExecutable;
        public IMsTscAxEvents_OnRemoteProgramResultEvent(string bstrRemoteProgram, MSTSCLib.RemoteProgramResult lError, bool vbIsExecutable) { this.bstrRemoteProgram = bstrRemoteProgram; this.lError = lError; this.vbIsExecutable = vbIsExecutable; }
    }

    public class IMsTscAxEvents_OnRemoteProgramDisplayedEvent
    {
        public bool vbDisplayed;
        public uint uDisplayInformation;
        public IMsTscAxEvents_OnRemoteProgramDisplayedEvent(bool vbDisplayed, uint uDisplayInformation) { this.vbDisplayed = vbDisplayed; this.uDisplayInformation = uDisplayInformation; }
    }

    public class IMsTscAxEvents_OnLogonErrorEvent
    {
        public int lError;
        public IMsTscAxEvents_OnLogonErrorEvent(int lError) { this.lError = lError; }
    }

    public class IMsTscAxEvents_OnFocusReleasedEvent
    {
        public int iDirection;
        public IMsTscAxEvents_OnFocusReleasedEvent(int iDirection) { this.iDirection = iDirection; }
    }

    public class IMsTscAxEvents_OnUserNameAcquiredEvent
    {
        public string bstrUserName;
        public IMsTscAxEvents_OnUserNameAcquiredEvent(string bstrUserName) { this.bstrUserName = bstrUserName; }
    }

    public class IMsTscAxEvents_OnMouseInputModeChangedEvent
    {
        public bool fMouseModeRelative;
        public IMsTscAxEvents_OnMouseInputModeChangedEvent(bool fMouseModeRelative) { this.fMouseModeRelative = fMouseModeRelative; }
    }

    public class IMsTscAxEvents_OnServiceMessageRecievedEvent
    {
        public string serviceMessage;
        public IMsTscAxEvents_OnServiceMessageRecievedEvent(string serviceMessage) { this.serviceMessage = serviceMessage; }
    }
}
