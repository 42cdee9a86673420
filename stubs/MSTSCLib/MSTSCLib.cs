// Stand-in for the MSTSCLib interop assembly of the Windows RDP ActiveX control (not available
// here: a Windows host component, not rebuilt). It declares the base interfaces and enums that the
// project's own interop declarations (src/MSTSCLib/*.cs) derive from or name, and the event
// interface its sink implements. The project's interfaces redeclare every inherited member with
// "new", so a base interface here carries only the members that code calls through it; the enums
// name no values because no code uses one.
namespace MSTSCLib
{
    #region Client interfaces

    public interface IMsTscAx_Redist { }

    public interface IMsTscAx : IMsTscAx_Redist { }

    public interface IMsRdpClient : IMsTscAx { }

    public interface IMsTscDebug { }

    public interface IMsRdpClientShell { }

    public interface ITSRemoteProgram { }

    public interface ITSRemoteProgram2 : ITSRemoteProgram { }

    #endregion

    #region Settings interfaces

    public interface IMsTscAdvancedSettings { }

    public interface IMsRdpClientAdvancedSettings : IMsTscAdvancedSettings { }

    public interface IMsRdpClientAdvancedSettings2 : IMsRdpClientAdvancedSettings { }

    public interface IMsRdpClientAdvancedSettings3 : IMsRdpClientAdvancedSettings2 { }

    public interface IMsRdpClientAdvancedSettings4 : IMsRdpClientAdvancedSettings3 { }

    public interface IMsRdpClientAdvancedSettings5 : IMsRdpClientAdvancedSettings4 { }

    public interface IMsTscSecuredSettings { }

    public interface IMsRdpClientSecuredSettings2 : IMsRdpClientSecuredSettings { }

    /// <summary>Gateway settings of a session.</summary>
    public interface IMsRdpClientTransportSettings
    {
        string GatewayHostname { get; set; }
        uint GatewayUsageMethod { get; set; }
        uint GatewayProfileUsageMethod { get; set; }
        uint GatewayCredsSource { get; set; }
    }

    /// <summary>Gateway credentials of a session.</summary>
    public interface IMsRdpClientTransportSettings2 : IMsRdpClientTransportSettings
    {
        string GatewayUsername { get; set; }
        string GatewayPassword { set; }
    }

    public interface IMsRdpClientTransportSettings3 : IMsRdpClientTransportSettings2 { }

    #endregion

    #region Non-scriptable interfaces and drives

    public interface IMsTscNonScriptable { }

    public interface IMsRdpClientNonScriptable : IMsTscNonScriptable { }

    public interface IMsRdpClientNonScriptable2 : IMsRdpClientNonScriptable { }

    public interface IMsRdpClientNonScriptable3 : IMsRdpClientNonScriptable2 { }

    /// <summary>The local drives a session can redirect.</summary>
    public interface IMsRdpDriveCollection
    {
        uint DriveCount { get; }
        IMsRdpDrive get_DriveByIndex(uint index);
    }

    /// <summary>One local drive and whether the session redirects it.</summary>
    public interface IMsRdpDrive
    {
        string Name { get; }
        bool RedirectionState { get; set; }
    }

    #endregion

    #region Events

    /// <summary>
    /// The control's event interface. The control fires through the members declared here; the
    /// sink (AxMsRdpClient7EventMulticaster) implements them and forwards each to the wrapper.
    /// </summary>
    public interface IMsTscAxEvents
    {
        void OnConnecting();
        void OnConnected();
        void OnDisconnected(int discReason);
    }

    #endregion

    #region Enums

    public enum ExtendedDisconnectReasonCode { }

    public enum ControlCloseStatus { }

    public enum RemoteProgramResult { }

    public enum AutoReconnectContinueState { }

    #endregion
}
