/*
 * Declares COM interop views of the Remote Desktop client control as three interfaces with no
 * bodies, each extending the one before: IMsRdpClient4 extends IMsRdpClient3, IMsRdpClient5
 * extends IMsRdpClient4, and IMsRdpClient6 extends IMsRdpClient5. The runtime builds a proxy that
 * forwards every property access or method call to the underlying COM object. Casting the
 * control's wrapper to one of these interfaces asks the object for the Guid on that interface, and
 * the cast fails if the object does not implement it. An imported interface's call slots come only
 * from the members it declares itself, in source order, so IMsRdpClient5 and IMsRdpClient6 repeat
 * every member of their base with new before appending their own.
 */
using System.Runtime.InteropServices;

namespace MSTSCLib
{
    #region Interface IMsRdpClient4
    /// <summary>Interface IMsRdpClient4.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("095E0738-D97D-488B-B9F6-DD0E8D66C0DE")]
    public interface IMsRdpClient4 : IMsRdpClient3
    {
        #region IMsRdpClient4 Members
        /// <summary>
        /// Redeclared with new because the runtime lays out an imported interface only from the
        /// members written inside it, in written order. Removing, adding or reordering any of these
        /// repeated members shifts every later slot, so early-bound calls would reach the wrong
        /// native method without any compile error.
        /// </summary>
        new string Server
        {
            // Getter and setter share DispId 1, the usual COM pairing of a property get and put.
            // Late-bound callers look the property up by this number, so it must match the
            // control's own numbering.
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // In marks the value as flowing only from caller to control. The MarshalAs converts
            // the managed string to a BSTR for the call.
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string Domain
        {
            // Each string property pairs a BStr-marshalled return on the getter with a
            // BStr-marshalled In parameter on the setter, so values cross the boundary as BSTRs in
            // both directions.
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string UserName
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string DisconnectedText
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string ConnectingText
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only and typed as a 16-bit short, not bool, so callers receive the raw number the
        /// control reports. No setter is declared, so assigning it does not compile.
        /// </summary>
        new short Connected
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }

        /// <summary>
        /// A plain int with no MarshalAs passes by value as a 32-bit integer. DispIds need not be
        /// contiguous: this one is 12 and directly follows Connected at 6.
        /// </summary>
        new int DesktopWidth
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: In()]
            set;
        }

        new int DesktopHeight
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Typed as int even though FullScreen at DispId 104 uses bool, so the control receives
        /// exactly the integer assigned.
        /// </summary>
        new int StartConnected
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Both scroll bar properties declare only getters, so their state can be read here but not
        /// set.
        /// </summary>
        new int HorizontalScrollBarVisible
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            get;
        }

        new int VerticalScrollBarVisible
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            get;
        }

        /// <summary>
        /// Write-only: only a setter is declared, so the title cannot be read back through this
        /// interface.
        /// </summary>
        new string FullScreenTitle
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only int. It is reported by the control and cannot be assigned through this
        /// interface.
        /// </summary>
        new int CipherStrength
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
        }

        /// <summary>
        /// Read-only string returned as a BSTR and converted to a managed string on return.
        /// </summary>
        new string Version
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        new int SecuredSettingsEnabled
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
        }

        /// <summary>
        /// Returns another COM object as an interface pointer, which the runtime wraps. Further
        /// settings calls go through that wrapper, not through this interface.
        /// </summary>
        new IMsTscSecuredSettings SecuredSettings
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(97)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsTscAdvancedSettings AdvancedSettings
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(98)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsTscDebug Debugger
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(99)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Methods and properties are interleaved, and slot order follows this source order, not
        /// DispId order. Connect therefore stays after Debugger (DispId 99) and before Disconnect,
        /// even though its own DispId drops back to 30.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        new void Connect();

        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        new void Disconnect();

        /// <summary>
        /// Takes a single string argument, marshalled as a BSTR and passed in only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        new void CreateVirtualChannels([In()] [MarshalAs(UnmanagedType.BStr)] string newVal);

        /// <summary>
        /// Both the channel name and the payload are typed as strings and sent as BSTRs, so any
        /// data sent this way must first be held in a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        new void SendOnVirtualChannel([In()] [MarshalAs(UnmanagedType.BStr)] string chanName, [In()] [MarshalAs(UnmanagedType.BStr)] string ChanData);

        /// <summary>
        /// DispId 100 begins the 100-range members. They keep their place after the virtual channel
        /// methods, and adding a member between them would move their slots.
        /// </summary>
        new int ColorDepth
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(100)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(100)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The number in each AdvancedSettingsN property runs one ahead of the interface it
        /// returns. AdvancedSettings2 returns the unnumbered IMsRdpClientAdvancedSettings,
        /// AdvancedSettings3 returns IMsRdpClientAdvancedSettings2, and so on, so choose the
        /// property by its returned type.
        /// </summary>
        new IMsRdpClientAdvancedSettings AdvancedSettings2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(101)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsRdpClientSecuredSettings SecuredSettings2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(102)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only enum value. GetErrorDescription takes this reason as uint, so it needs an
        /// explicit cast before being passed there.
        /// </summary>
        new ExtendedDisconnectReasonCode ExtendedDisconnectReason
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(103)]
            get;
        }

        /// <summary>
        /// A bool with no MarshalAs, which COM interop marshals as VARIANT_BOOL by default. Get and
        /// put share DispId 104.
        /// </summary>
        new bool FullScreen
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(104)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Placed after FullScreen although its DispId 35 is lower, because slot position follows
        /// declaration order. Options are passed as a plain int for the named channel.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        new void SetVirtualChannelOptions([In()] [MarshalAs(UnmanagedType.BStr)] string chanName, [In()] int chanOptions);

        /// <summary>
        /// Reads back the int options for a channel name given as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        new int GetVirtualChannelOptions([In()] [MarshalAs(UnmanagedType.BStr)] string chanName);

        /// <summary>
        /// Returns a ControlCloseStatus instead of void, so the caller learns the control's answer
        /// to the close request only by inspecting the result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        new ControlCloseStatus RequestClose();

        new IMsRdpClientAdvancedSettings2 AdvancedSettings3
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(200)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-write BSTR property at DispId 201, the first member after AdvancedSettings3 in the
        /// 200 range.
        /// </summary>
        new string ConnectedStatusText
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(201)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(201)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Returns IMsRdpClientAdvancedSettings3 despite the 4 in its name, following the same
        /// off-by-one naming as the other AdvancedSettings properties.
        /// </summary>
        new IMsRdpClientAdvancedSettings3 AdvancedSettings4
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(300)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 400 is the last member of IMsRdpClient4. Any interface extending it must repeat
        /// everything up to here before adding members.
        /// </summary>
        new IMsRdpClientAdvancedSettings4 AdvancedSettings5
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        #endregion
    }
    #endregion

    #region Interface IMsRdpClient5
    /// <summary>Interface IMsRdpClient5.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("4EB5335B-6429-477D-B922-E06A28ECD8BF")]
    public interface IMsRdpClient5 : IMsRdpClient4
    {
        #region IMsRdpClient5 Members
        /// <summary>
        /// Repeats every IMsRdpClient4 member with new, in the same order and with the same
        /// DispIds. The members this interface adds come only after AdvancedSettings5.
        /// </summary>
        new string Server
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string Domain
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string UserName
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string DisconnectedText
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string ConnectingText
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Same read-only short as in the base. Keeping it at this position preserves the slot the
        /// proxy calls.
        /// </summary>
        new short Connected
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }

        new int DesktopWidth
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: In()]
            set;
        }

        new int DesktopHeight
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: In()]
            set;
        }

        new int StartConnected
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: In()]
            set;
        }

        new int HorizontalScrollBarVisible
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            get;
        }

        new int VerticalScrollBarVisible
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            get;
        }

        new string FullScreenTitle
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new int CipherStrength
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
        }

        new string Version
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        new int SecuredSettingsEnabled
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
        }

        new IMsTscSecuredSettings SecuredSettings
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(97)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsTscAdvancedSettings AdvancedSettings
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(98)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsTscDebug Debugger
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(99)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Connect keeps its position between Debugger and Disconnect here too. Early-bound calls
        /// depend on that slot, not on DispId 30.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        new void Connect();

        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        new void Disconnect();

        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        new void CreateVirtualChannels([In()] [MarshalAs(UnmanagedType.BStr)] string newVal);

        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        new void SendOnVirtualChannel([In()] [MarshalAs(UnmanagedType.BStr)] string chanName, [In()] [MarshalAs(UnmanagedType.BStr)] string ChanData);

        new int ColorDepth
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(100)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(100)]
            [param: In()]
            set;
        }

        new IMsRdpClientAdvancedSettings AdvancedSettings2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(101)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsRdpClientSecuredSettings SecuredSettings2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(102)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new ExtendedDisconnectReasonCode ExtendedDisconnectReason
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(103)]
            get;
        }

        /// <summary>
        /// The bool again relies on default VARIANT_BOOL marshalling, and the getter and setter
        /// share DispId 104.
        /// </summary>
        new bool FullScreen
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(104)]
            [param: In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        new void SetVirtualChannelOptions([In()] [MarshalAs(UnmanagedType.BStr)] string chanName, [In()] int chanOptions);

        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        new int GetVirtualChannelOptions([In()] [MarshalAs(UnmanagedType.BStr)] string chanName);

        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        new ControlCloseStatus RequestClose();

        new IMsRdpClientAdvancedSettings2 AdvancedSettings3
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(200)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new string ConnectedStatusText
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(201)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(201)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new IMsRdpClientAdvancedSettings3 AdvancedSettings4
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(300)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsRdpClientAdvancedSettings4 AdvancedSettings5
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The first member introduced at this level, so it has no new. Its slot comes after all
        /// repeated IMsRdpClient4 members, and the object it returns is reached through an
        /// interface pointer.
        /// </summary>
        IMsRdpClientTransportSettings TransportSettings
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(500)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 502 follows 500 with a gap. The returned type is IMsRdpClientAdvancedSettings5,
        /// again one behind the number in the property name.
        /// </summary>
        IMsRdpClientAdvancedSettings5 AdvancedSettings6
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(502)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Both reasons are unsigned ints, so an ExtendedDisconnectReasonCode read from
        /// ExtendedDisconnectReason must be cast to uint before passing. The description returns as
        /// a BSTR converted to a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(503)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorDescription([In] uint disconnectReason, [In] uint ExtendedDisconnectReason);

        /// <summary>
        /// Read-only property that returns the remote program object as a COM interface pointer
        /// wrapped by the runtime.
        /// </summary>
        ITSRemoteProgram RemoteProgram
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(504)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only property that returns the shell object as an interface pointer at DispId 505,
        /// the last slot of IMsRdpClient5.
        /// </summary>
        IMsRdpClientShell MsRdpClientShell
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(505)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        #endregion
    }
    #endregion

    #region Interface IMsRdpClient6
    /// <summary>Interface IMsRdpClient6.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("D43B7D80-8517-4B6D-9EAC-96AD6800D7F2")]
    public interface IMsRdpClient6 : IMsRdpClient5
    {
        #region IMsRdpClient6 Members
        /// <summary>
        /// Repeats every IMsRdpClient5 member, including the ones first declared there, now with
        /// new and in the same order, so slots line up with the control's call table.
        /// </summary>
        new string Server
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string Domain
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string UserName
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string DisconnectedText
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string ConnectingText
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Connected stays read-only and typed as short at every level of the chain.
        /// </summary>
        new short Connected
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }

        new int DesktopWidth
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: In()]
            set;
        }

        new int DesktopHeight
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: In()]
            set;
        }

        new int StartConnected
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: In()]
            set;
        }

        new int HorizontalScrollBarVisible
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            get;
        }

        new int VerticalScrollBarVisible
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            get;
        }

        new string FullScreenTitle
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new int CipherStrength
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
        }

        new string Version
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        new int SecuredSettingsEnabled
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
        }

        new IMsTscSecuredSettings SecuredSettings
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(97)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsTscAdvancedSettings AdvancedSettings
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(98)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsTscDebug Debugger
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(99)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// As in the other two interfaces, Connect sits between Debugger and Disconnect. Moving it
        /// while tidying the file would shift later slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        new void Connect();

        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        new void Disconnect();

        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        new void CreateVirtualChannels([In()] [MarshalAs(UnmanagedType.BStr)] string newVal);

        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        new void SendOnVirtualChannel([In()] [MarshalAs(UnmanagedType.BStr)] string chanName, [In()] [MarshalAs(UnmanagedType.BStr)] string ChanData);

        new int ColorDepth
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(100)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(100)]
            [param: In()]
            set;
        }

        new IMsRdpClientAdvancedSettings AdvancedSettings2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(101)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsRdpClientSecuredSettings SecuredSettings2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(102)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new ExtendedDisconnectReasonCode ExtendedDisconnectReason
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(103)]
            get;
        }

        new bool FullScreen
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(104)]
            [param: In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        new void SetVirtualChannelOptions([In()] [MarshalAs(UnmanagedType.BStr)] string chanName, [In()] int chanOptions);

        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        new int GetVirtualChannelOptions([In()] [MarshalAs(UnmanagedType.BStr)] string chanName);

        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        new ControlCloseStatus RequestClose();

        new IMsRdpClientAdvancedSettings2 AdvancedSettings3
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(200)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new string ConnectedStatusText
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(201)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(201)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new IMsRdpClientAdvancedSettings3 AdvancedSettings4
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(300)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsRdpClientAdvancedSettings4 AdvancedSettings5
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(400)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Now marked new because IMsRdpClient5 declares it. Its position directly after
        /// AdvancedSettings5 matches the base.
        /// </summary>
        new IMsRdpClientTransportSettings TransportSettings
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(500)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsRdpClientAdvancedSettings5 AdvancedSettings6
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(502)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Carries new here because IMsRdpClient5 declares it, while the IMsRdpClient5 declaration
        /// has none. Its parameters and BSTR return are unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(503)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetErrorDescription([In] uint disconnectReason, [In] uint ExtendedDisconnectReason);

        new ITSRemoteProgram RemoteProgram
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(504)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        new IMsRdpClientShell MsRdpClientShell
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(505)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Declared before TransportSettings2 although its DispId 507 is higher than 506. Slot
        /// order follows this source order, so sorting the two by DispId would break early-bound
        /// calls.
        /// </summary>
        IMsRdpClientAdvancedSettings6 AdvancedSettings7
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(507)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The last member of IMsRdpClient6. It returns the second transport settings interface
        /// through an interface pointer.
        /// </summary>
        IMsRdpClientTransportSettings2 TransportSettings2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(506)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        #endregion
    }
    #endregion
}
