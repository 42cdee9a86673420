/*
 * Holds the main form's construction and the work it hands to background workers: an online update
 * check and a query of a remote server's sessions. Each worker's DoWork runs off the UI thread,
 * packs its outcome, including any error, into a results object in e.Result, and leaves all UI
 * changes to its RunWorkerCompleted handler on the UI thread. The form also shares the collapse
 * state of the session information splitter between a button's Click and PropertyChanged handlers.
 * The command handlers for changing display options and connecting work on the selected tree node
 * or list items, and they mirror each command's Enabled or Checked state onto the matching menu
 * and toolbar items.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Text;
using ComponentFactory.Krypton.Toolkit;
using gallelia.RoyalTS.RemoteDesktop;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Management;
using DevExpress.XtraGrid.Columns;
using System.Security.Principal;
using gallelia.RoyalTS.Licensing;
#endregion
namespace gallelia.RoyalTS
{
    /// <summary>
    /// Form Main
    /// </summary>
    public partial class FormMain : KryptonForm
    {
        #region Private Members

        /// <summary>
        /// Backing field for the open document; the field initializer sets it directly, so
        /// DocumentProxy is not yet updated at that point and the constructor assigns it
        /// explicitly.
        /// </summary>
        private RTSDocument _DocumentCurrent = new RTSDocument();
        /// <summary>
        /// Routes every later assignment through the setter, so DocumentProxy always refers to the
        /// same document as DocumentCurrent.
        /// </summary>
        private RTSDocument DocumentCurrent
        {
            get { return _DocumentCurrent; }
            set { _DocumentCurrent = value; DocumentProxy = _DocumentCurrent; }
        }

        /// <summary>
        /// Created together with the form, so it exists before InitializeComponent and any handler
        /// runs.
        /// </summary>
        private EncryptedLicenseProvider LicProvider = new EncryptedLicenseProvider();
        /// <summary>
        /// Starts true and stays true until other code clears it.
        /// </summary>
        private bool FormMainInitializing = true;
        private bool SysTrayBalloonNotShownYet = true;
        /// <summary>
        /// Height in pixels kept below the session information splitter, measured as container
        /// height minus splitter distance; 126 is used when the pane is expanded before any
        /// collapse has stored a value.
        /// </summary>
        private int SessionInformationSplitDistanceCache = 126;
        /// <summary>
        /// Starts true, like the other not-shown-yet flags, and is only ever set by code outside
        /// these handlers.
        /// </summary>
        private bool SharewareInfoNotShownYet = true;
        /// <summary>
        /// These strings start empty, never null, so their Length can be tested without a null
        /// check.
        /// </summary>
        private string LicTo = String.Empty;
        private string StartupAutoConnection = String.Empty;
        private string TreeViewNavigateLabelEditText = String.Empty;
        private string TreeViewNavigateSelectedID = String.Empty;
        /// <summary>
        /// Created together with the form, so it exists before any handler runs.
        /// </summary>
        private TaskSettingsController TaskSettings = new TaskSettingsController();

        #endregion
        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="FormMain" /> class.
        /// </summary>
        public FormMain()
        {
            // A failure during construction is shown to the user instead of being thrown, so the
            // form object is still created, possibly only partly initialized.
            try
            {
                // Enable this style to minimize flicker on resizing
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
                // Applies the style flags set just above to the control at once.
                UpdateStyles();

                // used for consistent font settings
                this.Font = SystemFonts.MessageBoxFont;

                // this is the designer generated init function
                InitializeComponent();

                // Set krypton global theme
                KryptonManagerMain.GlobalPalette = KryptonPaletteMain;
                // Points the proxy at the initial document, because the field initializer above
                // bypasses the DocumentCurrent setter.
                DocumentProxy = DocumentCurrent;
            }
            catch (System.Exception ex)
            {
                // The full exception text, including the stack trace, is shown, followed by the
                // inner exception's text when there is one.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.ToString());
                }
            }
        }

        #endregion
        #region Check for Update

        /// <summary>
        /// Runs on the worker thread with a CheckForUpdateArguments object as e.Argument, and
        /// always sets e.Result, even when the download fails.
        /// </summary>
        private void BackgroundWorkerCheckForUpdates_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckForUpdateArguments cfua = (CheckForUpdateArguments)e.Argument;
            string RemoteVers = String.Empty;
            string ErrorMessage = String.Empty;

            // The client is disposed in the finally block below, whether or not the download
            // succeeds.
            WebClient wc = new WebClient();

            try
            {
                // When a proxy is configured, all traffic goes through the given address and port.
                if (cfua.UseProxyServer)
                {
                    WebProxy wp = new WebProxy(cfua.ProxyServerAddress, cfua.ProxyServerPort);

                    // An empty proxy user name falls back to the credentials of the current
                    // Windows user; otherwise the stored password is decrypted with SimpleDecrypt
                    // before use.
                    if (cfua.ProxyUserName.Length == 0)
                    {
                        wp.Credentials = CredentialCache.DefaultCredentials;
                    }
                    else
                    {
                        NetworkCredential wpn = new NetworkCredential(cfua.ProxyUserName, cfua.ProxyPassword.SimpleDecrypt());
                        wp.Credentials = wpn;
                    }

                    wc.Proxy = wp;
                }

                // Together with the time-of-day query string added to the URL below, this keeps
                // intermediate caches from returning an older version file.
                wc.Headers.Add("Cache-Control: no-cache");
                byte[] myDataBuffer = wc.DownloadData("http://www.vendor.example/files/rts/version.txt?r=" + System.DateTime.Now.ToLongTimeString());
                // The body is read as ASCII; a trailing newline or whitespace is kept, and the
                // integer parse below tolerates it.
                RemoteVers = System.Text.Encoding.ASCII.GetString(myDataBuffer);

                // A successful download is logged at Debug level together with the raw version
                // text that was received.
                Log.Instance.Add(LogEntry.Severities.Debug, "Application", string.Format("Checked for updates online. Version found: {0}", RemoteVers), string.Empty);
            }
            catch (Exception ex)
            {
                // Only the message is kept for the user; the full exception text goes to the log
                // at Warning level.
                ErrorMessage = ex.Message;

                Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Checking for updates failed.", ex.ToString());
            }
            finally
            {
                wc.Dispose();
            }

            // Built after the try block so one result shape covers both outcomes: an empty
            // ErrorMessage means success, and ShowError is copied through from the request.
            e.Result = new CheckForUpdateResults()
            {
                ErrorMessage = ErrorMessage,
                Version = RemoteVers,
                ShowError = cfua.ShowError
            };
        }

        /// <summary>
        /// Runs on the UI thread; e.Result is always a CheckForUpdateResults because DoWork catches
        /// its own exceptions.
        /// </summary>
        private void BackgroundWorkerCheckForUpdates_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CheckForUpdateResults cfua = (CheckForUpdateResults)e.Result;

            // A failed check shows an error only when ShowError was requested; otherwise a failure
            // stays silent and only the log entry remains.
            if (cfua.ShowError && cfua.ErrorMessage.Length > 0)
            {
                MessageBox.Show(string.Format("Failed to check for updates:\n\nError: {0}", cfua.ErrorMessage), "Check for Updates", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (cfua.ErrorMessage.Length == 0)
                {
                    int ExeVer = 0;
                    int CurVer = 0;
                    bool NewVersionAvailable = false;

                    // The version must still parse as one integer once the dots are removed; the
                    // dot-separated parts are then compared one by one, so 1.7.0 counts as newer
                    // than 1.6.10.
                    bool Success1 = Int32.TryParse(cfua.Version.Replace(".", string.Empty), out ExeVer);
                    if (Success1 == true)
                    {
                        // This parse of the fixed local version text succeeds, so the version-part
                        // comparison below is the branch taken whenever the remote text parses.
                        bool Success2 = Int32.TryParse("1.6.10".Replace(".", string.Empty), out CurVer);
                        if (Success2 == true)
                        {
                            // Example: remote "1.7.0" compares its parts with 1, 6 and 10; the
                            // first parts are equal, then 7 is greater than 6, so the result is
                            // positive and the user is offered the new version.
                            if (CompareVersionParts(cfua.Version, "1.6.10") > 0)
                            {
                                NewVersionAvailable = true;
                            }
                        }
                        else if (cfua.Version != "1.6.10")
                        {
                            // When the remote text cannot be parsed as an integer, any text that
                            // differs from "1.6.10" counts as a new version.
                            NewVersionAvailable = true;
                        }
                    }
                    else if (cfua.Version != "1.6.10")
                    {
                        NewVersionAvailable = true;
                    }

                    // Answering Yes opens the download page through ShellExecute; answering No
                    // does nothing else.
                    if (NewVersionAvailable == true)
                    {
                        DialogResult res = MessageBox.Show(string.Format("A new version of Royal TS is available: Version {0}\nDo you want to download the new version now?", cfua.Version), "Check for Updates", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            string url = "http://www.vendor.example";
                            url.ShellExecute();
                        }
                    }           
                    else if (cfua.ShowError)
                    {
                        // The up-to-date notice appears only when ShowError was requested, so a
                        // check started without it stays silent when nothing is new.
                        DialogResult res = MessageBox.Show("Your current version is up to date!", "Check for Updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a negative value, zero or a positive value by comparing dot-separated parts
        /// numerically from left to right and stopping at the first difference.
        /// </summary>
        private static int CompareVersionParts(string a, string b)
        {
            // Trim removes surrounding whitespace, such as a trailing newline in the downloaded
            // text, so the last part can still parse.
            string[] pa = a.Trim().Split('.');
            string[] pb = b.Trim().Split('.');
            // The shorter version is padded with zeros, so "1.6" and "1.6.0" compare equal.
            for (int i = 0; i < Math.Max(pa.Length, pb.Length); i++)
            {
                int x = 0;
                int y = 0;
                // A part that does not parse, or a missing part, counts as 0 because TryParse sets
                // the out value to 0 on failure; numeric comparison makes "1.10" newer than "1.9".
                if (i < pa.Length) Int32.TryParse(pa[i], out x);
                if (i < pb.Length) Int32.TryParse(pb[i], out y);
                if (x != y) return x.CompareTo(y);
            }
            return 0;
        }

        #endregion

        #region Session Information

        /// <summary>
        /// Tries the session query as the current user first, and retries with the stored
        /// credentials only when that attempt throws and both a user name and a password are set.
        /// </summary>
        private void BackgroundWorkerUpdateSessionInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            UpdateSessionInfoArguments args = (UpdateSessionInfoArguments)e.Argument;
            UpdateSessionInfoResults results = new UpdateSessionInfoResults();
            // The connection ID and host are copied into the result before any query, so the
            // completion handler can match or log the result even when an error occurs.
            results.ConnectionID = args.ConnectionID;
            results.Host = args.Host;

            RDPUtility MyRDP = new RDPUtility();
            try
            {
                results.Sessions = MyRDP.GetServerSessions(args.Host);
                
                // A null session list is turned into an exception so that it also takes the
                // credential retry path below.
                if (results.Sessions == null)
                {
                    throw new Exception("The remote server returned no sessions.");
                }

                e.Result = results;
            }
            catch (Exception ex)
            {
                // Without both a user name and a password there is no retry, and the first
                // exception is reported.
                if ((args.UserName.Length != 0) && (args.Password.Length != 0))
                {
                    IntPtr hToken = IntPtr.Zero;
                    /* Logon with new token and use it for querying the host */
                    IntPtr hTokenCurrent = System.IntPtr.Zero;
                    try
                    {
                        // If the logon succeeds, a duplicate of the token is used to impersonate
                        // that user while the query runs.
                        if (RDPUtility.LogonUser(args.UserName, args.Domain, args.Password, 2, 0, out hToken))
                        {
                            if (RDPUtility.DuplicateToken(hToken, RDPUtility.SecurityImpersonation, out hTokenCurrent))
                            {
                                // Impersonation is always undone, even if the query throws.
                                WindowsIdentity newID = new WindowsIdentity(hTokenCurrent);
                                // The impersonation context is undone in the finally block, so the
                                // worker thread returns to its own identity after the query.
                                WindowsImpersonationContext impersonatedUser = newID.Impersonate();
                                try
                                {
                                    results.Sessions = MyRDP.GetServerSessions(args.Host);

                                    e.Result = results;
                                }
                                finally
                                {
                                    impersonatedUser.Undo();
                                }
                            }
                        }
                        else
                        { 
                            // If the logon fails, the code instead opens a connection to the host
                            // with the same credentials and then queries the sessions again under
                            // the current identity.
                            MyRDP.ConnectIPC(args.Host, args.UserName, args.Domain, args.Password);

                            results.Sessions = MyRDP.GetServerSessions(args.Host);

                            e.Result = results;
                        }

                    }
                    catch (Exception ex2)
                    {
                        // Any failure of the retry replaces the first error, so the reported error
                        // comes from the credential attempt.
                        results.Error = ex2;

                        e.Result = results;
                    }
                    finally
                    {
                        // Both handles are closed on every path, including after an exception.
                        if (hToken != IntPtr.Zero)
                        {
                            RDPUtility.CloseHandle(hToken);
                        }

                        if (hTokenCurrent != IntPtr.Zero)
                        {
                            RDPUtility.CloseHandle(hTokenCurrent);
                        }
                    }
                }
                else
                {
                    results.Error = ex;

                    e.Result = results;
                }
            }
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the BackgroundWorkerUpdateSessionInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
        private void BackgroundWorkerUpdateSessionInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread; the list is refreshed only if the tree selection still shows
            // the connection that was queried.
            UpdateSessionInfoResults results = (UpdateSessionInfoResults)e.Result;

            // On error, a Warning entry is written to the log with the connection's name looked up
            // by its ID, and the list view is left unchanged.
            if (results.Error != null)
            {
                Log.Instance.Add(new LogEntry()
                {
                    TimeStamp = DateTime.Now,
                    Severity = LogEntry.Severities.Warning,
                    Action = "Dashboard",
                    Message = string.Format("The remote server '{0}' returned no sessions. Error: {1}", results.Host, results.Error.Message),
                    Details = results.Error.ToString(),
                    ItemID = results.ConnectionID,
                    ItemName = this.DocumentCurrent.ConnectionGetFromID(results.ConnectionID).ConnectionName,
                    ItemType = "Remote Desktop Client",
                    LocalHost = Log.LocalHost,
                    LocalUser = Log.LocalUser,
                    RemoteHost = results.Host,
                    RemoteUser = string.Empty
                });

                return;
            }

            // The user may have selected another node while the worker ran, so a result for a
            // connection that is no longer selected is dropped without any change.
            if (!IsRemoteDesktopConnectionNode())
            {
                return;
            }

            if (RemoteDesktopConnectionGetFromNode().ConnectionID != results.ConnectionID)
            {
                return;
            }

            ListViewSessionInformation.Items.Clear();
            ToolSessionInformationLabel.Text = string.Empty;

            int ActiveSessions = 0;
            // Each session becomes one row with the columns session ID, state, type, user, client
            // name and host, in that order.
            foreach (RDPSession s in results.Sessions)
            {
                // Sessions with this ID are not listed and do not count toward the totals.
                if (s.SessionID == 65536)
                {
                    continue;
                }

                ListViewItem lvi = ListViewSessionInformation.Items.Add(s.SessionID.ToString());
                lvi.ImageIndex = 6;
                // A "WTS" prefix is removed from the state text, so for example "WTSActive" is
                // shown as "Active".
                lvi.SubItems.Add(s.State.StartsWith("WTS") ? s.State.Substring(3) : s.State);
                lvi.SubItems.Add(s.Type);
                lvi.SubItems.Add(s.User);
                lvi.SubItems.Add(s.ClientName);

                // SubItems[1] is the state column after the prefix was removed, so Connected and
                // Active sessions are counted and get a different image.
                if ((lvi.SubItems[1].Text == "Connected") || (lvi.SubItems[1].Text == "Active"))
                {
                    ActiveSessions += 1;
                    lvi.ImageIndex = 5;
                }

                lvi.SubItems.Add(results.Host);
            }

            // The total is the number of rows in the list, which excludes the skipped sessions;
            // the active count includes Connected sessions too.
            ToolSessionInformationLabel.Text = string.Format("Sessions: {0} / Active: {1}", ListViewSessionInformation.Items.Count, ActiveSessions);

            foreach (ColumnHeader ch in ListViewSessionInformation.Columns)
            {
                // A width of -2 tells the ListView to size each column automatically.
                ch.Width = -2;
            }
        }

        /// <summary>
        /// Applies the layout whenever the button's Type changes; the Click handler below only
        /// flips the Type, and this handler then moves the splitter.
        /// </summary>
        private void ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse_ButtonSpecPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Type")
            {
                if (ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse.Type == PaletteButtonSpecStyle.ArrowDown)
                {
                    // ArrowDown means expanded: the cached height is restored below the splitter
                    // and the splitter is unlocked again; for example, a height of 600 and a cache
                    // of 126 give a distance of 474.
                    this.SplitContainerSessionInformation.SplitterDistance = this.SplitContainerSessionInformation.Height - this.SessionInformationSplitDistanceCache;
                    this.SplitContainerSessionInformation.IsSplitterFixed = false;
                }
                else
                {
                    // The current lower height must be cached before the splitter moves, or the
                    // value restored on the next expand would be the collapsed height.
                    SessionInformationSplitDistanceCache = SplitContainerSessionInformation.Height - SplitContainerSessionInformation.SplitterDistance;
                    // Collapsing leaves only the header's preferred height and the splitter width
                    // below the splitter, and locks the splitter so it cannot be dragged.
                    this.SplitContainerSessionInformation.SplitterDistance = this.SplitContainerSessionInformation.Height - this.HeaderRemoteDesktopConnectionProperties.PreferredSize.Height - SplitContainerSessionInformation.SplitterWidth;
                    this.SplitContainerSessionInformation.IsSplitterFixed = true;
                }
            }
        }

        /// <summary>
        /// ArrowDown switches to ArrowUp, and any other Type switches to ArrowDown, which raises
        /// the PropertyChanged handler above.
        /// </summary>
        private void ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse_Click(object sender, EventArgs e)
        {
            ButtonSpecAny buttonSpec = ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse;
            switch (ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse.Type)
            {
                case PaletteButtonSpecStyle.ArrowDown:
                    buttonSpec.Type = PaletteButtonSpecStyle.ArrowUp;
                    break;
                default:
                    buttonSpec.Type = PaletteButtonSpecStyle.ArrowDown;
                    break;
            }
        }

        #endregion

        #region Menu Actions > Command Events

        /// <summary>
        /// Keeps the menu item's Enabled state in step with the command, so code only needs to set
        /// the command.
        /// </summary>
        private void CmdActionsChange_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                this.MenuActionsChange.Enabled = CmdActionsChange.Enabled;
            }
        }

        /// <summary>
        /// Does nothing unless a remote desktop connection node is selected; otherwise it flips the
        /// checkmark and applies the new value to that connection's client.
        /// </summary>
        private void CmdActionsChangeSmartReconnect_Execute(object sender, EventArgs e)
        {
            if (!this.IsRemoteDesktopConnectionNode())
            {
                return;
            }

            CmdActionsChangeSmartReconnect.Checked = !CmdActionsChangeSmartReconnect.Checked;
            RemoteDesktopClientGetFromConnection(RemoteDesktopConnectionGetFromNode()).SmartReconnect = CmdActionsChangeSmartReconnect.Checked;
        }

        /// <summary>
        /// Mirrors the command's checkmark onto the menu item, including the change made by Execute
        /// just above.
        /// </summary>
        private void CmdActionsChangeSmartReconnect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                this.MenuActionsChangeSmartReconnect.Checked = CmdActionsChangeSmartReconnect.Checked;
            }
        }

        /// <summary>
        /// Same pattern as smart reconnect: flips the checkmark, then sets SmartSizing on the
        /// selected connection's client to match.
        /// </summary>
        private void CmdActionsChangeSmartSizing_Execute(object sender, EventArgs e)
        {
            if (!this.IsRemoteDesktopConnectionNode())
            {
                return;
            }

            CmdActionsChangeSmartSizing.Checked = !CmdActionsChangeSmartSizing.Checked;
            RemoteDesktopClientGetFromConnection(RemoteDesktopConnectionGetFromNode()).SmartSizing = CmdActionsChangeSmartSizing.Checked;
        }

        private void CmdActionsChangeSmartSizing_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                this.MenuActionsChangeSmartSizing.Checked = CmdActionsChangeSmartSizing.Checked;
            }
        }

        /// <summary>
        /// The three window-mode commands act like radio buttons: each clears the other two and
        /// sets its own mode on the client, with true as the second argument.
        /// </summary>
        private void CmdActionsChangeWindowModeEmbedded_Execute(object sender, EventArgs e)
        {
            if (this.IsRemoteDesktopConnectionNode())
            {
                // Choosing the mode that is already checked returns early, so the client's display
                // mode is not set again.
                if (CmdActionsChangeWindowModeEmbedded.Checked)
                {
                    return;
                }

                CmdActionsChangeWindowModeEmbedded.Checked = true;
                CmdActionsChangeWindowModeExternal.Checked = false;
                CmdActionsChangeWindowModeFullScreen.Checked = false;
                RemoteDesktopClientGetFromConnection(RemoteDesktopConnectionGetFromNode()).SetDisplayMode(RemoteDesktopClient.DisplayModes.Embedded, true);
                // The embedded mode shows the client in the form's content area, while the
                // external and full-screen modes show the session information panel instead.
                this.ContentPanelShow(FormMain.ContentPanel.RemoteDesktopClient);
            }
        }

        private void CmdActionsChangeWindowModeEmbedded_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                this.MenuActionsChangeWindowModeEmbedded.Checked = CmdActionsChangeWindowModeEmbedded.Checked;
            }
        }

        /// <summary>
        /// Works like the embedded handler, but sets the External display mode and then shows the
        /// session information panel.
        /// </summary>
        private void CmdActionsChangeWindowModeExternal_Execute(object sender, EventArgs e)
        {
            if (this.IsRemoteDesktopConnectionNode())
            {
                if (CmdActionsChangeWindowModeExternal.Checked)
                {
                    return;
                }

                CmdActionsChangeWindowModeEmbedded.Checked = false;
                CmdActionsChangeWindowModeExternal.Checked = true;
                CmdActionsChangeWindowModeFullScreen.Checked = false;
                RemoteDesktopClientGetFromConnection(RemoteDesktopConnectionGetFromNode()).SetDisplayMode(RemoteDesktopClient.DisplayModes.External, true);
                this.ContentPanelShow(FormMain.ContentPanel.SessionInformation);
            }
        }

        private void CmdActionsChangeWindowModeExternal_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                this.MenuActionsChangeWindowModeExternal.Checked = CmdActionsChangeWindowModeExternal.Checked;
            }
        }

        /// <summary>
        /// Works like the other two mode handlers, but sets the FullScreen display mode and then
        /// shows the session information panel.
        /// </summary>
        private void CmdActionsChangeWindowModeFullScreen_Execute(object sender, EventArgs e)
        {
            if (this.IsRemoteDesktopConnectionNode())
            {
                if (!this.IsRemoteDesktopConnectionNode())
                {
                    return;
                }

                if (CmdActionsChangeWindowModeFullScreen.Checked)
                {
                    return;
                }

                CmdActionsChangeWindowModeEmbedded.Checked = false;
                CmdActionsChangeWindowModeExternal.Checked = false;
                CmdActionsChangeWindowModeFullScreen.Checked = true;
                RemoteDesktopClientGetFromConnection(RemoteDesktopConnectionGetFromNode()).SetDisplayMode(RemoteDesktopClient.DisplayModes.FullScreen, true);
                this.ContentPanelShow(FormMain.ContentPanel.SessionInformation);
            }
        }

        private void CmdActionsChangeWindowModeFullScreen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                this.MenuActionsChangeWindowModeFullScreen.Checked = CmdActionsChangeWindowModeFullScreen.Checked;
            }
        }

        /// <summary>
        /// Picks the target from the focused document list first, then from a selected connection
        /// node, then from a selected folder node; connections that are already connected are
        /// skipped.
        /// </summary>
        private void CmdActionsConnect_Execute(object sender, EventArgs e)
        {
            if (ListViewDocumentList.Focused)
            {
                if (ListViewDocumentList.SelectedItems.Count == 1)
                {
                    RTSConnection con = (RTSConnection)ListViewDocumentList.SelectedItems[0].Tag;
                    if (!con.CurrentlyConnected)
                    {
                        // A single connection is started with false as the second argument, while
                        // the bulk paths below pass true.
                        SessionConnect(con, false);
                    }
                }
                else if (ListViewDocumentList.SelectedItems.Count > 1)
                {
                    // Bulk connects ask first, and No is the default button, so pressing Enter
                    // does not start many sessions.
                    DialogResult res = MessageBox.Show("Do you want to connect to all selected items?", "Bulk Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (res == DialogResult.Yes)
                    {
                        foreach (ListViewItem lvi in ListViewDocumentList.SelectedItems)
                        {
                            RTSConnection con = (RTSConnection)lvi.Tag;
                            if (!con.CurrentlyConnected)
                            {
                                SessionConnect(con, true);
                            }
                        }
                        
                        // The document is refreshed once after the whole loop, not once for each
                        // connection.
                        this.DocumentCurrent.DocumentForceRefresh(string.Empty);
                    }
                }
            }
            else if (IsRemoteDesktopConnectionNode())
            {
                RTSConnection con = RemoteDesktopConnectionGetFromNode();
                if (!con.CurrentlyConnected)
                {
                    SessionConnect(con, false);
                }

                // Activates the session even when the connection was already open, so choosing
                // connect on a live session brings it to the front.
                SessionActivate(true);
            }
            else if (IsFolderNode())
            {
                DialogResult res = MessageBox.Show("Do you want to connect to all the items of the selected folder?", "Bulk Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    // Walks the Connections list returned for the selected folder and asks for a
                    // single confirmation that covers all of them.
                    foreach (RTSConnection con in FolderGetFromNode().Connections)
                    {
                        if (!con.CurrentlyConnected)
                        {
                            SessionConnect(con, true);
                        }
                    }

                    this.DocumentCurrent.DocumentForceRefresh(string.Empty);
                }
            }
        }

        /// <summary>
        /// One command drives both the toolbar button and the menu item, so both always share the
        /// same Enabled state.
        /// </summary>
        private void CmdActionsConnect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enabled")
            {
                this.ToolActionsConnect.Enabled = CmdActionsConnect.Enabled;
                this.MenuActionsConnect.Enabled = CmdActionsConnect.Enabled;
            }
        }

        /// <summary>
        /// Same selection logic and confirmations as the connect command, but each connection first
        /// passes through ConnectionOverrideOptions and the connection it returns is opened.
        /// </summary>
        private void CmdActionsConnectWithOptions_Execute(object sender, EventArgs e)
        {
            if (ListViewDocumentList.Focused)
            {
                if (ListViewDocumentList.SelectedItems.Count == 1)
                {
                    RTSConnection con = (RTSConnection)ListViewDocumentList.SelectedItems[0].Tag;
                    if (!con.CurrentlyConnected)
                    {
                        // Options are only requested for connections that are not yet open, so
                        // open sessions never bring up the options step.
                        this.SessionConnect(ConnectionOverrideOptions(con), false);
                    }
                }
                else if (ListViewDocumentList.SelectedItems.Count > 1)
                {
                    DialogResult res = MessageBox.Show("Do you want to connect to all selected items?", "Bulk Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (res == DialogResult.Yes)
                    {
                        foreach (ListViewItem lvi in ListViewDocumentList.SelectedItems)
                        {
                            RTSConnection con = (RTSConnection)lvi.Tag;
                            if (!con.CurrentlyConnected)
                            {
                                this.SessionConnect(ConnectionOverrideOptions(con), true);
                            }
                        }

                        // As in the plain connect command, the document is refreshed once after
                        // every selected connection has been started.
                        this.DocumentCurrent.DocumentForceRefresh(string.Empty);
                    }
                }
            }
            else if (IsRemoteDesktopConnectionNode())
            {
                RTSConnection con = RemoteDesktopConnectionGetFromNode();
                if (!con.CurrentlyConnected)
                {
                    this.SessionConnect(ConnectionOverrideOptions(con), false);
                }

                // The selected node's session is activated whether or not a new connection was
                // just started.
                SessionActivate(true);
            }
            else if (IsFolderNode())
            {
                DialogResult res = MessageBox.Show("Do you want to connect to all the items of the selected folder?", "Bulk Action", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    foreach (RTSConnection con in FolderGetFromNode().Connections)
                    {
                        if (!con.CurrentlyConnected)
                        {
                            this.SessionConnect(ConnectionOverrideOptions(con), true);
                        }
                    }

                    // The folder path also ends with a single document refresh after the loop.
                    this.DocumentCurrent.DocumentForceRefresh(string.Empty);
                }
            }
        }

        #endregion
    }
}
