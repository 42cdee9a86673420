/*
 * Declares managed views of COM interfaces for a remote desktop ActiveX control, so managed code
 * can set connection and redirection options, connect, and read status. Each interface is matched
 * to its COM counterpart by the GUID in its attributes, and casting a control object to one of
 * them makes the runtime query for that interface. Calls made through these declarations use
 * vtable slots in the order the members are written, while callers that bind late through
 * IDispatch use the DispId numbers instead. The main client interface hands out the settings
 * interfaces through interface-typed getters such as AdvancedSettings8 and SecuredSettings3, so
 * options are set on those returned objects rather than on the client itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace MSTSCLib
{
	/// <summary>
	/// With no InterfaceType attribute the interface is dual, so its first declared member takes
	/// the vtable slot right after the seven IUnknown and IDispatch methods. Base members are
	/// declared again here because a ComImport interface gets its vtable only from its own
	/// declaration, not from the interfaces it lists. TypeIdentifier lets the runtime treat this
	/// type as equal to another with the same GUID in a different assembly.
	/// </summary>
	[ComImport, Guid("B2A5B5CE-3461-444A-91D4-ADD26D070638")]
	[TypeIdentifier]
	public interface IMsRdpClient7 : IMsRdpClient6, IMsRdpClient5, IMsRdpClient4, IMsRdpClient3, IMsRdpClient2, IMsRdpClient, IMsTscAx, IMsTscAx_Redist
	{
		/// <summary>
		/// A property with both accessors takes two slots, getter first: Server's getter is slot 7
		/// and its setter slot 8, then Domain takes 9 and 10. Both accessors share one DispId, and
		/// late-bound calls tell them apart by the get or put invoke flag. Strings cross as BSTRs
		/// in both directions.
		/// </summary>
		[DispId(1)]
		string Server
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(2)]
		string Domain
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(2)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(3)]
		string UserName
		{
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(4)]
		string DisconnectedText
		{
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(4)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(5)]
		string ConnectingText
		{
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(5)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Read-only and typed as a 16-bit short, so the value arrives unconverted and callers
		/// compare it as a number, not as a bool.
		/// </summary>
		[DispId(6)]
		short Connected
		{
			[DispId(6)]
			get;
		}
		/// <summary>
		/// Plain 32-bit int with no MarshalAs, so the value passes through unchanged; paired with
		/// DesktopHeight at DispId 13.
		/// </summary>
		[DispId(12)]
		int DesktopWidth
		{
			[DispId(12)]
			get;
			[DispId(12)]
			[param: In]
			set;
		}
		[DispId(13)]
		int DesktopHeight
		{
			[DispId(13)]
			get;
			[DispId(13)]
			[param: In]
			set;
		}
		[DispId(16)]
		int StartConnected
		{
			[DispId(16)]
			get;
			[DispId(16)]
			[param: In]
			set;
		}
		[DispId(17)]
		int HorizontalScrollBarVisible
		{
			[DispId(17)]
			get;
		}
		[DispId(18)]
		int VerticalScrollBarVisible
		{
			[DispId(18)]
			get;
		}
		/// <summary>
		/// Only a setter is declared, so this title can be written but never read back through this
		/// interface.
		/// </summary>
		[DispId(19)]
		string FullScreenTitle
		{
			[DispId(19)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(20)]
		int CipherStrength
		{
			[DispId(20)]
			get;
		}
		[DispId(21)]
		string Version
		{
			[DispId(21)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(22)]
		int SecuredSettingsEnabled
		{
			[DispId(22)]
			get;
		}
		/// <summary>
		/// Interface-typed getters return a runtime-callable wrapper for the COM object, and each
		/// numbered variant below, such as AdvancedSettings2 through AdvancedSettings8, returns a
		/// different settings interface type.
		/// </summary>
		[DispId(97)]
		IMsTscSecuredSettings SecuredSettings
		{
			[DispId(97)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(98)]
		IMsTscAdvancedSettings AdvancedSettings
		{
			[DispId(98)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(99)]
		IMsTscDebug Debugger
		{
			[DispId(99)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Takes no arguments: the server, user and settings properties are meant to be assigned
		/// before this call.
		/// </summary>
		[DispId(30)]
		void Connect();
		/// <summary>
		/// Marked new because a base interface already declares Disconnect; the redeclaration gives
		/// it a slot in this interface's own vtable.
		/// </summary>
		[DispId(31)]
		new void Disconnect();
		/// <summary>
		/// Channel names go in as one BSTR, and SendOnVirtualChannel below addresses a channel by
		/// name, so a channel is named here before data is sent on it.
		/// </summary>
		[DispId(33)]
		void CreateVirtualChannels([In][MarshalAs(UnmanagedType.BStr)] string newVal);
		/// <summary>
		/// Channel data is passed as a BSTR string, not a byte array, so binary payloads have to be
		/// carried inside the string.
		/// </summary>
		[DispId(34)]
		void SendOnVirtualChannel([In][MarshalAs(UnmanagedType.BStr)] string chanName, [In][MarshalAs(UnmanagedType.BStr)] string ChanData);
		[DispId(100)]
		int ColorDepth
		{
			[DispId(100)]
			get;
			[DispId(100)]
			[param: In]
			set;
		}
		[DispId(101)]
		IMsRdpClientAdvancedSettings AdvancedSettings2
		{
			[DispId(101)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(102)]
		IMsRdpClientSecuredSettings SecuredSettings2
		{
			[DispId(102)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Returns the enum directly; GetErrorDescription takes the same reason as a uint, so
		/// callers cast it when asking for text.
		/// </summary>
		[DispId(103)]
		ExtendedDisconnectReasonCode ExtendedDisconnectReason
		{
			[DispId(103)]
			get;
		}
		/// <summary>
		/// A bool on a COM interface marshals as VARIANT_BOOL by default, unlike the int-typed
		/// flags elsewhere in this file, which pass raw 32-bit values.
		/// </summary>
		[DispId(104)]
		bool FullScreen
		{
			[DispId(104)]
			get;
			[DispId(104)]
			[param: In]
			set;
		}
		/// <summary>
		/// Options are keyed by channel name and passed as an int, and GetVirtualChannelOptions
		/// reads them back by the same name.
		/// </summary>
		[DispId(35)]
		void SetVirtualChannelOptions([In][MarshalAs(UnmanagedType.BStr)] string chanName, [In] int chanOptions);
		[DispId(36)]
		int GetVirtualChannelOptions([In][MarshalAs(UnmanagedType.BStr)] string chanName);
		/// <summary>
		/// Returns a ControlCloseStatus value rather than closing unconditionally, so the caller
		/// decides what to do from the result.
		/// </summary>
		[DispId(37)]
		new ControlCloseStatus RequestClose();
		[DispId(200)]
		IMsRdpClientAdvancedSettings2 AdvancedSettings3
		{
			[DispId(200)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(201)]
		string ConnectedStatusText
		{
			[DispId(201)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(201)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(300)]
		IMsRdpClientAdvancedSettings3 AdvancedSettings4
		{
			[DispId(300)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(400)]
		IMsRdpClientAdvancedSettings4 AdvancedSettings5
		{
			[DispId(400)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(500)]
		IMsRdpClientTransportSettings TransportSettings
		{
			[DispId(500)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(502)]
		IMsRdpClientAdvancedSettings5 AdvancedSettings6
		{
			[DispId(502)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Turns a disconnect reason and an extended reason into display text; both go in as
		/// unsigned 32-bit values.
		/// </summary>
		[DispId(503)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetErrorDescription([In] uint disconnectReason, [In] uint ExtendedDisconnectReason);
		[DispId(504)]
		ITSRemoteProgram RemoteProgram
		{
			[DispId(504)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(505)]
		IMsRdpClientShell MsRdpClientShell
		{
			[DispId(505)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(507)]
		IMsRdpClientAdvancedSettings6 AdvancedSettings7
		{
			[DispId(507)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Declared after DispId 507 even though its DispId is lower: vtable slots follow written
		/// order, not DispId order, so these two must not be swapped or sorted.
		/// </summary>
		[DispId(506)]
		IMsRdpClientTransportSettings2 TransportSettings2
		{
			[DispId(506)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(600)]
		IMsRdpClientAdvancedSettings7 AdvancedSettings8
		{
			[DispId(600)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(601)]
		IMsRdpClientTransportSettings3 TransportSettings3
		{
			[DispId(601)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Maps a numeric status code to text, returned as a BSTR that arrives as a managed string.
		/// </summary>
		[DispId(602)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetStatusText([In] uint statusCode);
		[DispId(603)]
		IMsRdpClientSecuredSettings2 SecuredSettings3
		{
			[DispId(603)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(604)]
		ITSRemoteProgram2 RemoteProgram2
		{
			[DispId(604)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Every member is declared again with new so that this interface owns its vtable layout; the
	/// accessor order here decides which slot each managed call reaches.
	/// </summary>
	[ComImport, Guid("222C4B5D-45D9-4DF0-A7C6-60CF9089D285")]
	[TypeIdentifier]
	public interface IMsRdpClientAdvancedSettings6 : IMsRdpClientAdvancedSettings5, IMsRdpClientAdvancedSettings4, IMsRdpClientAdvancedSettings3, IMsRdpClientAdvancedSettings2, IMsRdpClientAdvancedSettings, IMsTscAdvancedSettings
	{
		/// <summary>
		/// Typed as int, not bool, so values pass as raw 32-bit numbers with no VARIANT_BOOL
		/// conversion.
		/// </summary>
		[DispId(121)]
		new int Compress
		{
			[DispId(121)]
			get;
			[DispId(121)]
			[param: In]
			set;
		}
		[DispId(122)]
		new int BitmapPeristence
		{
			[DispId(122)]
			get;
			[DispId(122)]
			[param: In]
			set;
		}
		[DispId(161)]
		new int allowBackgroundInput
		{
			[DispId(161)]
			get;
			[DispId(161)]
			[param: In]
			set;
		}
		/// <summary>
		/// Setter only, so the layout string can be written but not read back through this
		/// interface.
		/// </summary>
		[DispId(162)]
		new string KeyBoardLayoutStr
		{
			[DispId(162)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(170)]
		new string PluginDlls
		{
			[DispId(170)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(173)]
		new int ContainerHandledFullScreen
		{
			[DispId(173)]
			get;
			[DispId(173)]
			[param: In]
			set;
		}
		/// <summary>
		/// DispId 102 is written after 173; the written position, not the number, fixes this
		/// property's vtable slots.
		/// </summary>
		[DispId(102)]
		new int AcceleratorPassthrough
		{
			[DispId(102)]
			get;
			[DispId(102)]
			[param: In]
			set;
		}
		[DispId(108)]
		new int RDPPort
		{
			[DispId(108)]
			get;
			[DispId(108)]
			[param: In]
			set;
		}
		[DispId(111)]
		new int EnableWindowsKey
		{
			[DispId(111)]
			get;
			[DispId(111)]
			[param: In]
			set;
		}
		[DispId(113)]
		new int MaximizeShell
		{
			[DispId(113)]
			get;
			[DispId(113)]
			[param: In]
			set;
		}
		[DispId(127)]
		new int CachePersistenceActive
		{
			[DispId(127)]
			get;
			[DispId(127)]
			[param: In]
			set;
		}
		[DispId(178)]
		new bool ConnectToServerConsole
		{
			[DispId(178)]
			get;
			[DispId(178)]
			[param: In]
			set;
		}
		[DispId(184)]
		new bool SmartSizing
		{
			[DispId(184)]
			get;
			[DispId(184)]
			[param: In]
			set;
		}
		/// <summary>
		/// Only a setter exists, so the value cannot be read back through this interface once
		/// assigned.
		/// </summary>
		[DispId(186)]
		new string ClearTextPassword
		{
			[DispId(186)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(189)]
		new bool GrabFocusOnConnect
		{
			[DispId(189)]
			get;
			[DispId(189)]
			[param: In]
			set;
		}
		[DispId(191)]
		new bool RedirectDrives
		{
			[DispId(191)]
			get;
			[DispId(191)]
			[param: In]
			set;
		}
		[DispId(192)]
		new bool RedirectPrinters
		{
			[DispId(192)]
			get;
			[DispId(192)]
			[param: In]
			set;
		}
		[DispId(193)]
		new bool RedirectPorts
		{
			[DispId(193)]
			get;
			[DispId(193)]
			[param: In]
			set;
		}
		[DispId(194)]
		new bool RedirectSmartCards
		{
			[DispId(194)]
			get;
			[DispId(194)]
			[param: In]
			set;
		}
		/// <summary>
		/// A single int carries the performance options, so callers combine values into one number
		/// before setting it.
		/// </summary>
		[DispId(200)]
		new int PerformanceFlags
		{
			[DispId(200)]
			get;
			[DispId(200)]
			[param: In]
			set;
		}
		[DispId(206)]
		new bool EnableAutoReconnect
		{
			[DispId(206)]
			get;
			[DispId(206)]
			[param: In]
			set;
		}
		[DispId(207)]
		new int MaxReconnectAttempts
		{
			[DispId(207)]
			get;
			[DispId(207)]
			[param: In]
			set;
		}
		/// <summary>
		/// The only unsigned integer setting in this interface; it marshals as a 32-bit unsigned
		/// value.
		/// </summary>
		[DispId(212)]
		new uint AuthenticationLevel
		{
			[DispId(212)]
			get;
			[DispId(212)]
			[param: In]
			set;
		}
		[DispId(213)]
		new bool RedirectClipboard
		{
			[DispId(213)]
			get;
			[DispId(213)]
			[param: In]
			set;
		}
		[DispId(217)]
		new bool PublicMode
		{
			[DispId(217)]
			get;
			[DispId(217)]
			[param: In]
			set;
		}
		[DispId(218)]
		new bool RedirectDevices
		{
			[DispId(218)]
			get;
			[DispId(218)]
			[param: In]
			set;
		}
		[DispId(219)]
		new bool RedirectPOSDevices
		{
			[DispId(219)]
			get;
			[DispId(219)]
			[param: In]
			set;
		}
		[DispId(221)]
		new bool RelativeMouseMode
		{
			[DispId(221)]
			get;
			[DispId(221)]
			[param: In]
			set;
		}
		[DispId(226)]
		new bool EnableCredSspSupport
		{
			[DispId(226)]
			get;
			[DispId(226)]
			[param: In]
			set;
		}
		[DispId(227)]
		new bool ConnectToAdministerServer
		{
			[DispId(227)]
			get;
			[DispId(227)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// Repeats the previous interface's members with new, then adds five members at DispIds 228 to
	/// 234 that no listed base interface declares, which is why those carry no new.
	/// </summary>
	[ComImport, Guid("26036036-4010-4578-8091-0DB9A1EDF9C3")]
	[TypeIdentifier]
	public interface IMsRdpClientAdvancedSettings7 : IMsRdpClientAdvancedSettings6, IMsRdpClientAdvancedSettings5, IMsRdpClientAdvancedSettings4, IMsRdpClientAdvancedSettings3, IMsRdpClientAdvancedSettings2, IMsRdpClientAdvancedSettings, IMsTscAdvancedSettings
	{
		[DispId(121)]
		new int Compress
		{
			[DispId(121)]
			get;
			[DispId(121)]
			[param: In]
			set;
		}
		[DispId(122)]
		new int BitmapPeristence
		{
			[DispId(122)]
			get;
			[DispId(122)]
			[param: In]
			set;
		}
		[DispId(161)]
		new int allowBackgroundInput
		{
			[DispId(161)]
			get;
			[DispId(161)]
			[param: In]
			set;
		}
		[DispId(162)]
		new string KeyBoardLayoutStr
		{
			[DispId(162)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(170)]
		new string PluginDlls
		{
			[DispId(170)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(173)]
		new int ContainerHandledFullScreen
		{
			[DispId(173)]
			get;
			[DispId(173)]
			[param: In]
			set;
		}
		[DispId(102)]
		new int AcceleratorPassthrough
		{
			[DispId(102)]
			get;
			[DispId(102)]
			[param: In]
			set;
		}
		[DispId(108)]
		new int RDPPort
		{
			[DispId(108)]
			get;
			[DispId(108)]
			[param: In]
			set;
		}
		[DispId(111)]
		new int EnableWindowsKey
		{
			[DispId(111)]
			get;
			[DispId(111)]
			[param: In]
			set;
		}
		[DispId(113)]
		new int MaximizeShell
		{
			[DispId(113)]
			get;
			[DispId(113)]
			[param: In]
			set;
		}
		[DispId(127)]
		new int CachePersistenceActive
		{
			[DispId(127)]
			get;
			[DispId(127)]
			[param: In]
			set;
		}
		[DispId(178)]
		new bool ConnectToServerConsole
		{
			[DispId(178)]
			get;
			[DispId(178)]
			[param: In]
			set;
		}
		[DispId(184)]
		new bool SmartSizing
		{
			[DispId(184)]
			get;
			[DispId(184)]
			[param: In]
			set;
		}
		[DispId(186)]
		new string ClearTextPassword
		{
			[DispId(186)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(189)]
		new bool GrabFocusOnConnect
		{
			[DispId(189)]
			get;
			[DispId(189)]
			[param: In]
			set;
		}
		[DispId(191)]
		new bool RedirectDrives
		{
			[DispId(191)]
			get;
			[DispId(191)]
			[param: In]
			set;
		}
		[DispId(192)]
		new bool RedirectPrinters
		{
			[DispId(192)]
			get;
			[DispId(192)]
			[param: In]
			set;
		}
		[DispId(193)]
		new bool RedirectPorts
		{
			[DispId(193)]
			get;
			[DispId(193)]
			[param: In]
			set;
		}
		[DispId(194)]
		new bool RedirectSmartCards
		{
			[DispId(194)]
			get;
			[DispId(194)]
			[param: In]
			set;
		}
		[DispId(200)]
		new int PerformanceFlags
		{
			[DispId(200)]
			get;
			[DispId(200)]
			[param: In]
			set;
		}
		[DispId(206)]
		new bool EnableAutoReconnect
		{
			[DispId(206)]
			get;
			[DispId(206)]
			[param: In]
			set;
		}
		[DispId(207)]
		new int MaxReconnectAttempts
		{
			[DispId(207)]
			get;
			[DispId(207)]
			[param: In]
			set;
		}
		[DispId(212)]
		new uint AuthenticationLevel
		{
			[DispId(212)]
			get;
			[DispId(212)]
			[param: In]
			set;
		}
		[DispId(213)]
		new bool RedirectClipboard
		{
			[DispId(213)]
			get;
			[DispId(213)]
			[param: In]
			set;
		}
		[DispId(217)]
		new bool PublicMode
		{
			[DispId(217)]
			get;
			[DispId(217)]
			[param: In]
			set;
		}
		[DispId(218)]
		new bool RedirectDevices
		{
			[DispId(218)]
			get;
			[DispId(218)]
			[param: In]
			set;
		}
		[DispId(219)]
		new bool RedirectPOSDevices
		{
			[DispId(219)]
			get;
			[DispId(219)]
			[param: In]
			set;
		}
		[DispId(221)]
		new bool RelativeMouseMode
		{
			[DispId(221)]
			get;
			[DispId(221)]
			[param: In]
			set;
		}
		[DispId(226)]
		new bool EnableCredSspSupport
		{
			[DispId(226)]
			get;
			[DispId(226)]
			[param: In]
			set;
		}
		[DispId(227)]
		new bool ConnectToAdministerServer
		{
			[DispId(227)]
			get;
			[DispId(227)]
			[param: In]
			set;
		}
		/// <summary>
		/// The first member this interface adds; it is declared after the repeated block, so its
		/// slot comes after every repeated accessor.
		/// </summary>
		[DispId(228)]
		bool AudioCaptureRedirectionMode
		{
			[DispId(228)]
			get;
			[DispId(228)]
			[param: In]
			set;
		}
		[DispId(230)]
		bool EnableSuperPan
		{
			[DispId(230)]
			get;
			[DispId(230)]
			[param: In]
			set;
		}
		/// <summary>
		/// Unsigned 32-bit, while EnableSuperPan just above is a bool that marshals as
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(231)]
		uint SuperPanAccelerationFactor
		{
			[DispId(231)]
			get;
			[DispId(231)]
			[param: In]
			set;
		}
		[DispId(233)]
		uint AudioQualityMode
		{
			[DispId(233)]
			get;
			[DispId(233)]
			[param: In]
			set;
		}
		[DispId(234)]
		bool RedirectDirectX
		{
			[DispId(234)]
			get;
			[DispId(234)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// Extends IMsTscSecuredSettings, but because it is dual and declares its own layout,
	/// StartProgram and WorkDir are repeated with new before the added members.
	/// </summary>
	[ComImport, Guid("605BEFCF-39C1-45CC-A811-068FB7BE346D")]
	[TypeIdentifier]
	public interface IMsRdpClientSecuredSettings : IMsTscSecuredSettings
	{
		[DispId(1)]
		new string StartProgram
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(2)]
		new string WorkDir
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(2)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Plain int with getter and setter at DispId 4; DispId 3 is not used by any member of this
		/// interface.
		/// </summary>
		[DispId(4)]
		int KeyboardHookMode
		{
			[DispId(4)]
			get;
			[DispId(4)]
			[param: In]
			set;
		}
		[DispId(5)]
		int AudioRedirectionMode
		{
			[DispId(5)]
			get;
			[DispId(5)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// InterfaceIsIUnknown makes this vtable-only, with no IDispatch and no DispIds, so late-bound
	/// callers cannot reach it. As declared, the DriveCollection getter takes the first slot after
	/// the three IUnknown methods.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F50FA8AA-1C7D-4F59-B15C-A90CACAE1FCB")]
	[TypeIdentifier]
	public interface IMsRdpClientNonScriptable4 : IMsRdpClientNonScriptable3, IMsRdpClientNonScriptable2, IMsRdpClientNonScriptable, IMsTscNonScriptable
	{
		/// <summary>
		/// Returns the drive collection as a COM interface wrapper; only a getter is declared.
		/// </summary>
		new IMsRdpDriveCollection DriveCollection
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Same IUnknown-only layout as the interface above: its single declared member, the
	/// DriveCollection getter, also takes the first slot after IUnknown.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4F6996D5-D7B1-412C-B0FF-063718566907")]
	[TypeIdentifier]
	public interface IMsRdpClientNonScriptable5 : IMsRdpClientNonScriptable4, IMsRdpClientNonScriptable3, IMsRdpClientNonScriptable2, IMsRdpClientNonScriptable, IMsTscNonScriptable
	{
		new IMsRdpDriveCollection DriveCollection
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
