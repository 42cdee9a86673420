/*
 * Declares two managed views of native COM interfaces, IMsRdpClient2 and IMsRdpClient3, for a
 * remote desktop client control. Through them .NET code can set connection strings, desktop size
 * and colour depth, reach nested settings objects, connect and disconnect, and use named virtual
 * channels. Neither interface has a body: each call is forwarded to the native object through its
 * vtable. The runtime builds a ComImport interface's vtable only from the members declared on that
 * interface, so each interface repeats every inherited member in the same order. A member's
 * position in the list, not its DispId, fixes its slot. IMsRdpClient3 is the IMsRdpClient2 list
 * with one getter added at the end.
 */
namespace MSTSCLib
{
    /// <summary>
    /// The GUID is the interface ID the runtime passes to QueryInterface when a managed cast to
    /// this type is attempted, and changing it makes that cast fail. TypeIdentifier lets the
    /// runtime treat this declaration as the same type as any other declaration with this GUID in
    /// another assembly. With no InterfaceType attribute the interface defaults to dual, so the
    /// slots after IUnknown's three and IDispatch's four follow the member order below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Runtime.InteropServices.Guid("e7e17dc4-3b71-4ba7-a8e6-281ffadca28f")]
    public interface IMsRdpClient2 : IMsRdpClient, IMsTscAx, IMsTscAx_Redist
    {
        /// <summary>
        /// The getter and setter of one property share a DispId, which is how IDispatch names a
        /// property. In the vtable they still take two separate slots, getter first.
        /// </summary>
        string Server
        {
            // BStr marshaling copies the returned BSTR into a managed string and frees the native
            // copy, so the caller owns only the managed string.
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // In() marks the value as flowing to the native object only; nothing the callee does
            // to the BSTR comes back to the caller.
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        string Domain
        {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        string UserName
        {
            [System.Runtime.InteropServices.DispId(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        string DisconnectedText
        {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(4)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        string ConnectingText
        {
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(5)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Connected has only a getter, so it takes a single slot. Adding a setter here would shift
        /// every later member by one slot and misroute all calls after it.
        /// </summary>
        short Connected
        {
            [System.Runtime.InteropServices.DispId(6)]
            get;
        }
        
        /// <summary>
        /// A C# int passes through unchanged as a 32-bit value, so no MarshalAs is needed. The
        /// DispId jump from 6 to 12 does not affect the vtable, which depends only on declaration
        /// order.
        /// </summary>
        int DesktopWidth
        {
            [System.Runtime.InteropServices.DispId(12)]
            get;
            [System.Runtime.InteropServices.DispId(12)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        int DesktopHeight
        {
            [System.Runtime.InteropServices.DispId(13)]
            get;
            [System.Runtime.InteropServices.DispId(13)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        int StartConnected
        {
            [System.Runtime.InteropServices.DispId(16)]
            get;
            [System.Runtime.InteropServices.DispId(16)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The scroll bar visibility properties are read-only here and come back as int, not bool.
        /// </summary>
        int HorizontalScrollBarVisible
        {
            [System.Runtime.InteropServices.DispId(17)]
            get;
        }
        
        int VerticalScrollBarVisible
        {
            [System.Runtime.InteropServices.DispId(18)]
            get;
        }
        
        /// <summary>
        /// FullScreenTitle declares only a setter, so reading it from C# does not compile and it
        /// occupies exactly one slot.
        /// </summary>
        string FullScreenTitle
        {
            [System.Runtime.InteropServices.DispId(19)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        int CipherStrength
        {
            [System.Runtime.InteropServices.DispId(20)]
            get;
        }
        
        string Version
        {
            [System.Runtime.InteropServices.DispId(21)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        int SecuredSettingsEnabled
        {
            [System.Runtime.InteropServices.DispId(22)]
            get;
        }
        
        /// <summary>
        /// UnmanagedType.Interface wraps the returned interface pointer in a runtime callable
        /// wrapper typed as IMsTscSecuredSettings. Calls on it then go to that native object.
        /// </summary>
        MSTSCLib.IMsTscSecuredSettings SecuredSettings
        {
            [System.Runtime.InteropServices.DispId(97)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        MSTSCLib.IMsTscAdvancedSettings AdvancedSettings
        {
            [System.Runtime.InteropServices.DispId(98)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        MSTSCLib.IMsTscDebug Debugger
        {
            [System.Runtime.InteropServices.DispId(99)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The default PreserveSig behaviour applies, so a failing HRESULT from Connect is raised
        /// as a managed exception instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        void Connect();
        
        [System.Runtime.InteropServices.DispId(31)]
        void Disconnect();
        
        /// <summary>
        /// The string reaches the native side as a single BSTR, and any failure HRESULT surfaces as
        /// an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        void CreateVirtualChannels([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Both the channel name and the payload travel as BSTRs. A BSTR carries its own length, so
        /// the full managed string is passed, including any embedded zero characters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        void SendOnVirtualChannel([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string chanName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ChanData);
        
        /// <summary>
        /// ColorDepth has DispId 100 yet sits after DispIds 30 to 34. This shows that the slot
        /// comes from position, while the DispId only matters to late-bound callers.
        /// </summary>
        int ColorDepth
        {
            [System.Runtime.InteropServices.DispId(100)]
            get;
            [System.Runtime.InteropServices.DispId(100)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The property names and their return types are numbered differently: AdvancedSettings2
        /// returns IMsRdpClientAdvancedSettings, and AdvancedSettings3 returns
        /// IMsRdpClientAdvancedSettings2. Each returned interface is wrapped like the other
        /// interface-typed getters.
        /// </summary>
        MSTSCLib.IMsRdpClientAdvancedSettings AdvancedSettings2
        {
            [System.Runtime.InteropServices.DispId(101)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        MSTSCLib.IMsRdpClientSecuredSettings SecuredSettings2
        {
            [System.Runtime.InteropServices.DispId(102)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The enum is marshaled as its underlying integer value, so a native value that no named
        /// member matches still arrives as a plain cast number.
        /// </summary>
        MSTSCLib.ExtendedDisconnectReasonCode ExtendedDisconnectReason
        {
            [System.Runtime.InteropServices.DispId(103)]
            get;
        }
        
        /// <summary>
        /// In COM interop, a bool with no MarshalAs marshals as a two-byte VARIANT_BOOL, where true
        /// is -1. This is not the four-byte BOOL that platform invoke would use.
        /// </summary>
        bool FullScreen
        {
            [System.Runtime.InteropServices.DispId(104)]
            get;
            [System.Runtime.InteropServices.DispId(104)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The options are a plain int passed by value. The channel is chosen by the name string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        void SetVirtualChannelOptions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string chanName, [System.Runtime.InteropServices.In()] int chanOptions);
        
        /// <summary>
        /// The native out-value becomes the managed return value because PreserveSig is off. A
        /// failing HRESULT raises an exception instead of returning a value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        int GetVirtualChannelOptions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string chanName);
        
        /// <summary>
        /// RequestClose hands back the native status as a ControlCloseStatus enum value; the caller
        /// decides from it whether to proceed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        MSTSCLib.ControlCloseStatus RequestClose();
        
        /// <summary>
        /// AdvancedSettings3 and ConnectedStatusText come after all the earlier members, so their
        /// slots follow every slot of IMsRdpClient and IMsTscAx.
        /// </summary>
        MSTSCLib.IMsRdpClientAdvancedSettings2 AdvancedSettings3
        {
            [System.Runtime.InteropServices.DispId(200)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is the last member of IMsRdpClient2. Any member added to this interface has to go
        /// after it so that existing slots keep their positions.
        /// </summary>
        string ConnectedStatusText
        {
            [System.Runtime.InteropServices.DispId(201)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(201)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// IMsRdpClient3 names every ancestor interface in its base list and repeats all of
    /// IMsRdpClient2's members, in exactly that order, before adding its own. If any line here is
    /// reordered or left out, calls made through an IMsRdpClient3 reference land in the wrong
    /// native slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Runtime.InteropServices.Guid("91b7cbc5-a72e-4fa0-9300-d647d7e897ff")]
    public interface IMsRdpClient3 : IMsRdpClient2, IMsRdpClient, IMsTscAx, IMsTscAx_Redist
    {
        /// <summary>
        /// This redeclaration, like each one that follows, hides the same-named base member. Calls
        /// through an IMsRdpClient3 reference bind to it and use IMsRdpClient3's own vtable.
        /// </summary>
        string Server
        {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        string Domain
        {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        string UserName
        {
            [System.Runtime.InteropServices.DispId(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        string DisconnectedText
        {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(4)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        string ConnectingText
        {
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(5)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Connected stays getter-only, matching IMsRdpClient2, so that the slot count up to here
        /// is the same in both interfaces.
        /// </summary>
        short Connected
        {
            [System.Runtime.InteropServices.DispId(6)]
            get;
        }
        
        int DesktopWidth
        {
            [System.Runtime.InteropServices.DispId(12)]
            get;
            [System.Runtime.InteropServices.DispId(12)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        int DesktopHeight
        {
            [System.Runtime.InteropServices.DispId(13)]
            get;
            [System.Runtime.InteropServices.DispId(13)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        int StartConnected
        {
            [System.Runtime.InteropServices.DispId(16)]
            get;
            [System.Runtime.InteropServices.DispId(16)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        int HorizontalScrollBarVisible
        {
            [System.Runtime.InteropServices.DispId(17)]
            get;
        }
        
        int VerticalScrollBarVisible
        {
            [System.Runtime.InteropServices.DispId(18)]
            get;
        }
        
        /// <summary>
        /// FullScreenTitle is write-only here too. Giving it a getter in only one of the two
        /// interfaces would break the slot alignment between them.
        /// </summary>
        string FullScreenTitle
        {
            [System.Runtime.InteropServices.DispId(19)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        int CipherStrength
        {
            [System.Runtime.InteropServices.DispId(20)]
            get;
        }
        
        string Version
        {
            [System.Runtime.InteropServices.DispId(21)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        int SecuredSettingsEnabled
        {
            [System.Runtime.InteropServices.DispId(22)]
            get;
        }
        
        MSTSCLib.IMsTscSecuredSettings SecuredSettings
        {
            [System.Runtime.InteropServices.DispId(97)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        MSTSCLib.IMsTscAdvancedSettings AdvancedSettings
        {
            [System.Runtime.InteropServices.DispId(98)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        MSTSCLib.IMsTscDebug Debugger
        {
            [System.Runtime.InteropServices.DispId(99)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Connect and Disconnect sit at the same positions as in IMsRdpClient2, and failures are
        /// again raised as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        void Connect();
        
        [System.Runtime.InteropServices.DispId(31)]
        void Disconnect();
        
        [System.Runtime.InteropServices.DispId(33)]
        void CreateVirtualChannels([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// The payload is marshaled as a BSTR in the same way as in IMsRdpClient2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        void SendOnVirtualChannel([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string chanName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ChanData);
        
        int ColorDepth
        {
            [System.Runtime.InteropServices.DispId(100)]
            get;
            [System.Runtime.InteropServices.DispId(100)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        MSTSCLib.IMsRdpClientAdvancedSettings AdvancedSettings2
        {
            [System.Runtime.InteropServices.DispId(101)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        MSTSCLib.IMsRdpClientSecuredSettings SecuredSettings2
        {
            [System.Runtime.InteropServices.DispId(102)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        MSTSCLib.ExtendedDisconnectReasonCode ExtendedDisconnectReason
        {
            [System.Runtime.InteropServices.DispId(103)]
            get;
        }
        
        /// <summary>
        /// This property is also marshaled as VARIANT_BOOL, matching the base declaration.
        /// </summary>
        bool FullScreen
        {
            [System.Runtime.InteropServices.DispId(104)]
            get;
            [System.Runtime.InteropServices.DispId(104)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        void SetVirtualChannelOptions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string chanName, [System.Runtime.InteropServices.In()] int chanOptions);
        
        [System.Runtime.InteropServices.DispId(36)]
        int GetVirtualChannelOptions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string chanName);

        /// <summary>
        /// RequestClose keeps its enum return and its position, because its slot has to match the
        /// native interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        MSTSCLib.ControlCloseStatus RequestClose();
        
        /// <summary>
        /// AdvancedSettings3 and ConnectedStatusText close the inherited block. The slot of
        /// everything declared after them depends on this block being complete.
        /// </summary>
        MSTSCLib.IMsRdpClientAdvancedSettings2 AdvancedSettings3
        {
            [System.Runtime.InteropServices.DispId(200)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
  
        string ConnectedStatusText
        {
            [System.Runtime.InteropServices.DispId(201)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(201)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// AdvancedSettings4 is the only member that IMsRdpClient3 adds, and it takes the slot
        /// right after ConnectedStatusText. It returns the next settings interface wrapped as
        /// IMsRdpClientAdvancedSettings3.
        /// </summary>
        MSTSCLib.IMsRdpClientAdvancedSettings3 AdvancedSettings4
        {
            [System.Runtime.InteropServices.DispId(300)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
