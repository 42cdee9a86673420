using System;

namespace gallelia.RoyalTS.RemoteDesktop
{
    #region FormExternalClient Delegates

    /// <summary>
    /// The events of the external session window. Each is raised with the window as sender; the
    /// hosting RemoteDesktopClient decides what the request means for the session.
    /// </summary>
    public delegate void MaximizeClickedEventHandler(object sender, EventArgs e);

    public delegate void RestoreClickedEventHandler(object sender, EventArgs e);

    public delegate void SmartSizingClickedEventHandler(object sender, EventArgs e);

    public delegate void SmartReconnectClickedEventHandler(object sender, EventArgs e);

    public delegate void ReconnectClickedEventHandler(object sender, EventArgs e);

    public delegate void EmbedSessionClickedEventHandler(object sender, EventArgs e);

    public delegate void AfterFormResizedEventHandler(object sender, EventArgs e);

    #endregion
}
