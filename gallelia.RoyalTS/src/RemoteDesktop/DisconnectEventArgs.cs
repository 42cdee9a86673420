/*
 * Carries a disconnect's numeric error code and its message as event data; both are set by the
 * constructor and stay settable afterwards.
 */
using System;


namespace gallelia.RoyalTS.RemoteDesktop
{
public class DisconnectEventArgs : EventArgs
{
	private int errorCode = 0;
	private string errorMessage;


	public DisconnectEventArgs (int @errorCode, string @errorMessage)
	{
		this.ErrorCode = @errorCode;
		this.ErrorMessage = @errorMessage;
	}


	public int ErrorCode {
		get { return errorCode; }
		set { errorCode = value; }
	}

	public string ErrorMessage {
		get { return errorMessage; }
		set { errorMessage = value; }
	}
}
}
