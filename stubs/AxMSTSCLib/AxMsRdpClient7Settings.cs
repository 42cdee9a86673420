// Stand-in for the settings objects of the Windows RDP ActiveX control (not available here: a
// Windows host component, not rebuilt). AxMsRdpClient7 hands these out as AdvancedSettings8,
// SecuredSettings2, TransportSettings2 and the drive collection; each holds the values it is
// given, which is all a session needs of them here. The drive collection lists this machine's
// drives.
namespace AxMSTSCLib
{
    using System.IO;
    using MSTSCLib;

    /// <summary>
    /// Each value is only stored and read back; the real control applies these settings to the
    /// session it opens, while this stub opens none.
    /// </summary>
    internal class MsRdpClientAdvancedSettings : IMsRdpClientAdvancedSettings7
    {
        public int Compress { get; set; }
        public int BitmapPeristence { get; set; }
        public int allowBackgroundInput { get; set; }
        public string KeyBoardLayoutStr { get; set; }
        public string PluginDlls { get; set; }
        public int ContainerHandledFullScreen { get; set; }
        public int AcceleratorPassthrough { get; set; }
        public int RDPPort { get; set; }
        public int EnableWindowsKey { get; set; }
        public int MaximizeShell { get; set; }
        public int CachePersistenceActive { get; set; }
        public bool ConnectToServerConsole { get; set; }
        public bool SmartSizing { get; set; }
        public string ClearTextPassword { get; set; }
        public bool GrabFocusOnConnect { get; set; }
        public bool RedirectDrives { get; set; }
        public bool RedirectPrinters { get; set; }
        public bool RedirectPorts { get; set; }
        public bool RedirectSmartCards { get; set; }
        public int PerformanceFlags { get; set; }
        public bool EnableAutoReconnect { get; set; }
        public int MaxReconnectAttempts { get; set; }
        public uint AuthenticationLevel { get; set; }
        public bool RedirectClipboard { get; set; }
        public bool PublicMode { get; set; }
        public bool RedirectDevices { get; set; }
        public bool RedirectPOSDevices { get; set; }
        public bool RelativeMouseMode { get; set; }
        public bool EnableCredSspSupport { get; set; }
        public bool ConnectToAdministerServer { get; set; }
        public bool AudioCaptureRedirectionMode { get; set; }
        public bool EnableSuperPan { get; set; }
        public uint SuperPanAccelerationFactor { get; set; }
        public uint AudioQualityMode { get; set; }
        public bool RedirectDirectX { get; set; }
    }

    internal class MsRdpClientSecuredSettings : IMsRdpClientSecuredSettings
    {
        public string StartProgram { get; set; }
        public string WorkDir { get; set; }
        public int KeyboardHookMode { get; set; }
        public int AudioRedirectionMode { get; set; }
    }

    internal class MsRdpClientTransportSettings : IMsRdpClientTransportSettings2
    {
        public string GatewayHostname { get; set; }
        public uint GatewayUsageMethod { get; set; }
        public uint GatewayProfileUsageMethod { get; set; }
        public uint GatewayCredsSource { get; set; }
        public string GatewayUsername { get; set; }
        public string GatewayPassword { get; set; }
    }

    internal class MsRdpDrive : IMsRdpDrive
    {
        public string Name { get; set; }
        /// <summary>
        /// Only stored here, so no drive is redirected; in the real control a drive set to true is
        /// offered to the remote session.
        /// </summary>
        public bool RedirectionState { get; set; }
    }

    /// <summary>The drives of this machine, as the control offers them for redirection.</summary>
    internal class MsRdpDriveCollection : IMsRdpDriveCollection
    {
        private readonly MsRdpDrive[] drives;

        public MsRdpDriveCollection()
        {
            DriveInfo[] localDrives = DriveInfo.GetDrives();
            drives = new MsRdpDrive[localDrives.Length];
            for (int i = 0; i < localDrives.Length; i++)
                drives[i] = new MsRdpDrive { Name = localDrives[i].Name };
        }

        public uint DriveCount { get { return (uint)drives.Length; } }

        public IMsRdpDrive get_DriveByIndex(uint index) { return drives[index]; }
    }
}
