/*
 * Receives the remote desktop control's COM event callbacks and re-raises each one as a .NET event
 * on the owning AxMsRdpClient7 wrapper. Every callback builds a fresh arguments object, either a
 * plain EventArgs or an event-specific type holding the callback's parameters. It passes that
 * object, with the parent as sender, to the parent's matching RaiseOn method. For callbacks with
 * out parameters the order matters: the event is raised first, then the answer the handlers left
 * on the arguments object is copied back to the caller. No state is kept besides the parent
 * reference.
 */
namespace AxMSTSCLib {
	using System;
	
	
	/// <summary>
	/// With ClassInterfaceType.None no class interface is exposed to COM, so callers reach this
	/// object only through the IMsTscAxEvents interface it implements.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxMsRdpClient7EventMulticaster : MSTSCLib.IMsTscAxEvents {
		
		/// <summary>
		/// Target of every forwarded event; it is set once by the constructor and dereferenced in
		/// each callback, so a null parent makes every callback throw NullReferenceException.
		/// </summary>
		private AxMsRdpClient7 parent;
		
		public AxMsRdpClient7EventMulticaster(AxMsRdpClient7 parent) {
			this.parent = parent;
		}
		
		/// <summary>
		/// Callbacks without parameters create a new EventArgs on each call, so no arguments object
		/// is shared between raises.
		/// </summary>
		public virtual void OnConnecting() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnConnecting(this.parent, e);
		}
		
		public virtual void OnConnected() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnConnected(this.parent, e);
		}
		
		public virtual void OnLoginComplete() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnLoginComplete(this.parent, e);
		}
		
		/// <summary>
		/// The disconnect reason is stored in the event-specific arguments object so handlers can
		/// read it; every callback that carries values uses the same wrapping.
		/// </summary>
		public virtual void OnDisconnected(int discReason) {
			AxMSTSCLib.IMsTscAxEvents_OnDisconnectedEvent e = new AxMSTSCLib.IMsTscAxEvents_OnDisconnectedEvent(discReason);
			this.parent.RaiseOnOnDisconnected(this.parent, e);
		}
		
		public virtual void OnEnterFullScreenMode() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnEnterFullScreenMode(this.parent, e);
		}
		
		public virtual void OnLeaveFullScreenMode() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnLeaveFullScreenMode(this.parent, e);
		}
		
		public virtual void OnChannelReceivedData(string chanName, string data) {
			AxMSTSCLib.IMsTscAxEvents_OnChannelReceivedDataEvent e = new AxMSTSCLib.IMsTscAxEvents_OnChannelReceivedDataEvent(chanName, data);
			this.parent.RaiseOnOnChannelReceivedData(this.parent, e);
		}
		
		public virtual void OnRequestGoFullScreen() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnRequestGoFullScreen(this.parent, e);
		}
		
		public virtual void OnRequestLeaveFullScreen() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnRequestLeaveFullScreen(this.parent, e);
		}
		
		public virtual void OnFatalError(int errorCode) {
			AxMSTSCLib.IMsTscAxEvents_OnFatalErrorEvent e = new AxMSTSCLib.IMsTscAxEvents_OnFatalErrorEvent(errorCode);
			this.parent.RaiseOnOnFatalError(this.parent, e);
		}
		
		public virtual void OnWarning(int warningCode) {
			AxMSTSCLib.IMsTscAxEvents_OnWarningEvent e = new AxMSTSCLib.IMsTscAxEvents_OnWarningEvent(warningCode);
			this.parent.RaiseOnOnWarning(this.parent, e);
		}
		
		/// <summary>
		/// Width and height travel together in one arguments object, in that order.
		/// </summary>
		public virtual void OnRemoteDesktopSizeChange(int width, int height) {
			AxMSTSCLib.IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e = new AxMSTSCLib.IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent(width, height);
			this.parent.RaiseOnOnRemoteDesktopSizeChange(this.parent, e);
		}
		
		public virtual void OnIdleTimeoutNotification() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnIdleTimeoutNotification(this.parent, e);
		}
		
		public virtual void OnRequestContainerMinimize() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnRequestContainerMinimize(this.parent, e);
		}
		
		/// <summary>
		/// Raising happens before the out value is read, so whatever the handlers leave in
		/// e.pfAllowClose is what the control receives; reading it first would ignore the handlers.
		/// </summary>
		public virtual void OnConfirmClose(out bool pfAllowClose) {
			AxMSTSCLib.IMsTscAxEvents_OnConfirmCloseEvent e = new AxMSTSCLib.IMsTscAxEvents_OnConfirmCloseEvent();
			this.parent.RaiseOnOnConfirmClose(this.parent, e);
			pfAllowClose = e.pfAllowClose;
		}
		
		/// <summary>
		/// The public key goes in through the constructor and the decision comes back out:
		/// pfContinueLogon is taken from the arguments object only after the handlers have run.
		/// </summary>
		public virtual void OnReceivedTSPublicKey(string publicKey, out bool pfContinueLogon) {
			AxMSTSCLib.IMsTscAxEvents_OnReceivedTSPublicKeyEvent e = new AxMSTSCLib.IMsTscAxEvents_OnReceivedTSPublicKeyEvent(publicKey);
			this.parent.RaiseOnOnReceivedTSPublicKey(this.parent, e);
			pfContinueLogon = e.pfContinueLogon;
		}
		
		/// <summary>
		/// Same raise-then-read order: handlers see the reason and attempt count and may set
		/// pArcContinueStatus, which is then returned to the control.
		/// </summary>
		public virtual void OnAutoReconnecting(int disconnectReason, int attemptCount, out MSTSCLib.AutoReconnectContinueState pArcContinueStatus) {
			AxMSTSCLib.IMsTscAxEvents_OnAutoReconnectingEvent e = new AxMSTSCLib.IMsTscAxEvents_OnAutoReconnectingEvent(disconnectReason, attemptCount);
			this.parent.RaiseOnOnAutoReconnecting(this.parent, e);
			pArcContinueStatus = e.pArcContinueStatus;
		}
		
		public virtual void OnAuthenticationWarningDisplayed() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnAuthenticationWarningDisplayed(this.parent, e);
		}
		
		public virtual void OnAuthenticationWarningDismissed() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnAuthenticationWarningDismissed(this.parent, e);
		}
		
		public virtual void OnRemoteProgramResult(string bstrRemoteProgram, MSTSCLib.RemoteProgramResult lError, bool vbIsExecutable) {
			AxMSTSCLib.IMsTscAxEvents_OnRemoteProgramResultEvent e = new AxMSTSCLib.IMsTscAxEvents_OnRemoteProgramResultEvent(bstrRemoteProgram, lError, vbIsExecutable);
			this.parent.RaiseOnOnRemoteProgramResult(this.parent, e);
		}
		
		public virtual void OnRemoteProgramDisplayed(bool vbDisplayed, uint uDisplayInformation) {
			AxMSTSCLib.IMsTscAxEvents_OnRemoteProgramDisplayedEvent e = new AxMSTSCLib.IMsTscAxEvents_OnRemoteProgramDisplayedEvent(vbDisplayed, uDisplayInformation);
			this.parent.RaiseOnOnRemoteProgramDisplayed(this.parent, e);
		}
		
		public virtual void OnLogonError(int lError) {
			AxMSTSCLib.IMsTscAxEvents_OnLogonErrorEvent e = new AxMSTSCLib.IMsTscAxEvents_OnLogonErrorEvent(lError);
			this.parent.RaiseOnOnLogonError(this.parent, e);
		}
		
		public virtual void OnFocusReleased(int iDirection) {
			AxMSTSCLib.IMsTscAxEvents_OnFocusReleasedEvent e = new AxMSTSCLib.IMsTscAxEvents_OnFocusReleasedEvent(iDirection);
			this.parent.RaiseOnOnFocusReleased(this.parent, e);
		}
		
		public virtual void OnUserNameAcquired(string bstrUserName) {
			AxMSTSCLib.IMsTscAxEvents_OnUserNameAcquiredEvent e = new AxMSTSCLib.IMsTscAxEvents_OnUserNameAcquiredEvent(bstrUserName);
			this.parent.RaiseOnOnUserNameAcquired(this.parent, e);
		}
		
		public virtual void OnMouseInputModeChanged(bool fMouseModeRelative) {
			AxMSTSCLib.IMsTscAxEvents_OnMouseInputModeChangedEvent e = new AxMSTSCLib.IMsTscAxEvents_OnMouseInputModeChangedEvent(fMouseModeRelative);
			this.parent.RaiseOnOnMouseInputModeChanged(this.parent, e);
		}
		
		/// <summary>
		/// The name keeps its spelling because it implements the interface member of that name;
		/// renaming it would break the interface implementation.
		/// </summary>
		public virtual void OnServiceMessageRecieved(string serviceMessage) {
			AxMSTSCLib.IMsTscAxEvents_OnServiceMessageRecievedEvent e = new AxMSTSCLib.IMsTscAxEvents_OnServiceMessageRecievedEvent(serviceMessage);
			this.parent.RaiseOnOnServiceMessageRecieved(this.parent, e);
		}
	}
}
