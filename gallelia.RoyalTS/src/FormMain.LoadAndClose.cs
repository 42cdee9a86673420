/*
 * Handles the main window's startup, shutdown and resizing, and shows the license dialog.
 * FormMain_Load works in a fixed order: fonts and double buffering first, then log and theme
 * hooks, then application, remote desktop default and task settings loaded from the configured
 * path. It then restores the window layout, may start an update check in the background, validates
 * the license, applies column widths, and finally opens a document named on the command line or by
 * the auto-start setting. FormMain_Closing can cancel the close over unsaved changes or active
 * connections. FormMain_Resize and FormMain_ResizeEnd share IsFormResizing and
 * FormMainPreviousWindowState to decide when SmartReconnectAfterResize runs.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using gallelia.RoyalTS.Properties;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using Environment = System.Environment;

#endregion

namespace gallelia.RoyalTS
{
    public partial class FormMain : KryptonForm
    {
        #region Methods

        /// <summary>
        /// Builds a new modal license dialog on each call and sets its fields from the current
        /// license state in Lic before showing it.
        /// </summary>
        private void FormLicenseShow()
        {
            FormLicense FormLicense = new FormLicense();
            // The closing handler is attached before ShowDialog so it runs when the user closes
            // the dialog.
            FormLicense.FormClosing += FormLicense_FormClosing;

            // A non-null Lic means a key was validated at startup. The dialog then only shows who
            // it is licensed to, lets the user reset the license, and blocks Cancel.
            if (Lic != null)
            {
                FormLicense.TextBoxLicensedTo.Text = LicSettings.LicensedTo;

                FormLicense.TextBoxLicensedTo.ReadOnly = true;

                // The key is filled in even though its textbox is hidden two lines below, so the
                // dialog still holds the current key.
                FormLicense.TextBoxLicenseKey.Text = Lic.LicenseKey;

                FormLicense.LabelLicenseKey.Visible = false;
                FormLicense.TextBoxLicenseKey.Visible = false;

                FormLicense.ButtonResetLicense.Enabled = true;
                FormLicense.ButtonCancel.Enabled = false;
            }
            else
            {
                // With no validated license both fields start empty and the key entry is shown, so
                // the user can type a new key or cancel.
                FormLicense.TextBoxLicensedTo.Text = String.Empty;
                FormLicense.TextBoxLicenseKey.Text = String.Empty;

                FormLicense.LabelLicenseKey.Visible = true;
                FormLicense.TextBoxLicenseKey.Visible = true;

                FormLicense.ButtonResetLicense.Enabled = false;
                FormLicense.ButtonCancel.Enabled = true;
            }

            // Passing this as owner keeps the dialog modal over the main form; the call returns
            // only after it closes.
            FormLicense.ShowDialog(this);
        }

        #endregion

        #region Events

        private void FormMain_Closed(object sender, EventArgs e)
        {
            // Not needed at this time
        }

        /// <summary>
        /// Runs two checks in turn, unsaved changes and then active connections, and stops at the
        /// first one that sets e.Cancel. If the close goes ahead, window settings are saved when
        /// CmdToolsSaveWindowSettingsOnExit is checked.
        /// </summary>
        private void FormMain_Closing(object sender, CancelEventArgs e)
        {
            // Check for unsaved documents...
            if (DocumentCurrent.IsDirty)
            {
                // Cancel is the default button, so pressing Enter by accident keeps the form open.
                DialogResult result = MessageBox.Show("The current document has unsaved changes. Do you want to save these changes?", "Save Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                switch (result)
                {
                    case DialogResult.Yes:
                        // The save command may not clear the dirty flag, for example when the user
                        // aborts a Save As. Checking IsDirty again stops the close so no changes
                        // are lost.
                        CmdFileSave.PerformExecute();

                        // Check for unsaved changes...
                        if (DocumentCurrent.IsDirty)
                        {
                            e.Cancel = true;
                            return;
                        }

                        break;
                    // No has no case of its own: it falls out of the switch and the close goes on
                    // without saving.
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }

            // Check for active sessions...
            if (ApplicationSettings.Configuration.ConfirmClose)
            {
                // Walks every connection in every category and prompts once, at the first one
                // still connected; the rest are not inspected after that.
                foreach (RTSCategory category in DocumentCurrent.Categories)
                {
                    foreach (RTSConnection connection in category.Connections)
                    {
                        if (connection.CurrentlyConnected)
                        {
                            DialogResult result = MessageBox.Show(this,
                                "Items are still active. If you continue, all active items will be disconnected/closed. Do you want to continue?",
                                "Close Royal TS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (result == DialogResult.No)
                            {
                                e.Cancel = true;
                                return;
                            }

                            // After Yes this branch returns early, so the window-settings save has
                            // to happen here as well as at the end of the method.
                            e.Cancel = false;
                            if (CmdToolsSaveWindowSettingsOnExit.Checked)
                            {
                                CmdToolsSaveWindowSettingsNow.PerformExecute();
                            }

                            return;
                        }
                    }
                }
            }

            // The Yes answer above saves the same way before it returns.
            if (CmdToolsSaveWindowSettingsOnExit.Checked)
            {
                CmdToolsSaveWindowSettingsNow.PerformExecute();
            }
        }

        #endregion

        /// <summary>
        /// Runs once when the form loads. FormMainInitializing is cleared only after the document
        /// list panel is shown, and the document file is opened last, after all settings, theme and
        /// license state are in place.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {

            #region Register UI events

            // LButton (1), MButton (4) and Back (8) OR together to 13, the Keys.Enter value, so
            // with Alt the shortcut is Alt+Enter.
            this.MenuEditOldProperties.ShortcutKeys = Keys.LButton | Keys.MButton | Keys.Back | Keys.Alt;
            MenuBarMain.Font = SystemFonts.MessageBoxFont;
            ToolBarMain.Font = SystemFonts.MessageBoxFont;
            StatusBarMain.Font = SystemFonts.MessageBoxFont;
            ToolbarDocumentList.Font = SystemFonts.MessageBoxFont;
            ToolBarSessionInformation.Font = SystemFonts.MessageBoxFont;

            // Double buffering is turned on for each container and list that repaints often, to
            // cut flicker while resizing.
            UxHelper.SetDoubleBuffered(MenuBarMain);
            UxHelper.SetDoubleBuffered(ToolBarMain);
            UxHelper.SetDoubleBuffered(StatusBarMain);
            UxHelper.SetDoubleBuffered(PanelMain);
            UxHelper.SetDoubleBuffered(SplitContainerMain);
            UxHelper.SetDoubleBuffered(SplitContainerMain.Panel1);
            UxHelper.SetDoubleBuffered(SplitContainerMain.Panel2);
            UxHelper.SetDoubleBuffered(HeaderGroupSelection);
            UxHelper.SetDoubleBuffered(HeaderGroupSelection.Panel);
            UxHelper.SetDoubleBuffered(PanelClientDashboards);
            UxHelper.SetDoubleBuffered(SplitContainerSessionInformation);
            UxHelper.SetDoubleBuffered(SplitContainerSessionInformation.Panel1);
            UxHelper.SetDoubleBuffered(SplitContainerSessionInformation.Panel2);
            UxHelper.SetDoubleBuffered(kryptonPanel1);
            UxHelper.SetDoubleBuffered(TableLayoutRemoteDesktopClientSettings);
            UxHelper.SetDoubleBuffered(kryptonHeaderGroup1);
            UxHelper.SetDoubleBuffered(kryptonHeaderGroup1.Panel);
            UxHelper.SetDoubleBuffered(kryptonHeaderGroup2);
            UxHelper.SetDoubleBuffered(kryptonHeaderGroup2.Panel);
            UxHelper.SetDoubleBuffered(HeaderRemoteDesktopConnectionProperties);
            UxHelper.SetDoubleBuffered(ListViewRemoteDesktopClientSettings);
            UxHelper.SetDoubleBuffered(WebBrowserNotes);


            #endregion

            #region Logging

            // Subscribed before the settings are loaded, so the debug and error entries written
            // below already reach this handler.
            Log.Instance.LogEntryAdded += LogInstance_LogEntryAdded;

            #endregion

            #region Initialize Theme

            KryptonPaletteMain.BasePaletteChanged += KryptonPaletteMain_BasePaletteChanged;

            #endregion

            #region Set default settings

            try
            {
                // If loading fails the error is logged and startup goes on with whatever
                // ApplicationSettings.Configuration already holds. Nothing is reset here.
                ApplicationSettings.Load(Settings.Default.ConfigurationPath);
                Log.Instance.Add(LogEntry.Severities.Debug, "Application", "Application settings loaded from file '{0}'".FormatWith(ApplicationSettings.GetConfigFileName(Settings.Default.ConfigurationPath)), string.Empty);
            }
            catch (Exception ex)
            {
                Log.Instance.Add(LogEntry.Severities.Error, "Application", "Cannot load application settings from file '{0}'".FormatWith(ApplicationSettings.GetConfigFileName(Settings.Default.ConfigurationPath)), ex.ToString());
            }

            // The stored integer level is cast straight to the Severities enum; it takes effect
            // for every log entry after this line.
            Log.LoggingLevel = (LogEntry.Severities)ApplicationSettings.Configuration.LoggingLevel;
            Log.CreateEventLogEntry = ApplicationSettings.Configuration.UseEventLog;
            Log.CanLogToEventLog = true;
            Log.LocalHost = Environment.MachineName;
            Log.LocalUser = Environment.UserName;
            Log.Instance.Add(
                LogEntry.Severities.Debug,
                "Application",
                "Activity log configured",
                "LoggingLevel: {0}\n\rUse Eventlog: {1}"
                    .FormatWith(Log.LoggingLevel.ToString(), Log.CreateEventLogEntry.ToString()));

            // Padding is applied to all four sides of the main panel from a single integer
            // setting.
            PanelMain.Padding = new Padding(Settings.Default.ApplicationSettings_BackgroundPanelPadding);
            FormMainSetTheme(ApplicationSettings.Configuration.Theme, ApplicationSettings.Configuration.RenderFormChrome);
            // Calls the palette handler directly with null sender and args, so palette-dependent
            // settings are applied once for the starting theme. The handler therefore must not
            // depend on either argument.
            KryptonPaletteMain_BasePaletteChanged(null, null);

            // Disable internet explorer click sound for the process
            try
            {
                int hResult = UxHelper.CoInternetSetFeatureEnabled(UxHelper.INTERNETFEATURELIST.FEATURE_DISABLE_NAVIGATION_SOUNDS, UxHelper.SET_FEATURE_ON_PROCESS, true);
                // ThrowExceptionForHR throws only for a failure HRESULT, which turns a failed
                // native call into the exception logged below as a warning.
                Marshal.ThrowExceptionForHR(hResult);
            }
            catch (Exception ex)
            {
                Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Cannot disable internet explorer click sound for the process.", ex.ToString());
            }

            if (Settings.Default.BurgerIcon)
            {
                Icon = Resources.Burger;
            }

            #region Document Handling

            // Hooked before ContentPanelShow and FileOpen further down, so changes made while
            // opening the startup document raise DocumentChanged.
            DocumentCurrent.DocumentChanged += DocumentCurrent_DocumentChanged;

            DocumentListColumnSorter = new ListViewColumnSorter();
            ListViewDocumentList.ListViewItemSorter = DocumentListColumnSorter;

            SessionInformationColumnSorter = new ListViewColumnSorter();
            ListViewSessionInformation.ListViewItemSorter = SessionInformationColumnSorter;

            #endregion

            // Menu check states are set from configuration first. The visibility lines below read
            // these Checked values rather than the configuration itself.
            CmdToolsSaveWindowSettingsOnExit.Checked = ApplicationSettings.Configuration.SaveWindowSettingsOnExit;
            CmdViewShowSelectionLabel.Checked = ApplicationSettings.Configuration.ShowSelectionLabel;
            CmdViewShowNavigateLabel.Checked = ApplicationSettings.Configuration.ShowNavigateLabel;
            CmdViewShowSelectionInWindowTitle.Checked = ApplicationSettings.Configuration.ShowSelectionInWindowTitle;
            CmdViewShowStatusbar.Checked = ApplicationSettings.Configuration.ShowStatusbar;
            CmdViewShowToolbar.Checked = ApplicationSettings.Configuration.ShowToolbar;
            MenuToolsConfirmClose.Checked = ApplicationSettings.Configuration.ConfirmClose;
            SplitContainerMain.SplitterDistance = ApplicationSettings.Configuration.SplitterPosition;

            // Bounds are restored before EnsureFormIsVisible checks them against the saved screen.
            // Maximizing comes after, so the stored normal bounds stay as the restore size.
            Left = ApplicationSettings.Configuration.WindowLeft;
            Top = ApplicationSettings.Configuration.WindowTop;
            Width = ApplicationSettings.Configuration.WindowWidth;
            Height = ApplicationSettings.Configuration.WindowHeight;
            UxHelper.EnsureFormIsVisible(this, ApplicationSettings.Configuration.Screen, Settings.Default.ApplicationSettings_DisableFormVisibilityCheck);
            if (ApplicationSettings.Configuration.WindowMaximized)
            {
                WindowState = FormWindowState.Maximized;
            }
            
            // Only Maximized or Normal is stored, never Minimized. FormMain_Resize compares
            // against this to spot a real state change.
            FormMainPreviousWindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal;

            ToolBarMain.Visible = CmdViewShowToolbar.Checked;
            StatusBarMain.Visible = CmdViewShowStatusbar.Checked;
            HeaderGroupSelection.HeaderVisiblePrimary = CmdViewShowSelectionLabel.Checked;
            HeaderGroupNavigate.HeaderVisiblePrimary = CmdViewShowNavigateLabel.Checked;

            #region Set default settings for remote desktop client

            RemoteDesktopClientDefaultsController defaults = new RemoteDesktopClientDefaultsController();
            try
            {
                defaults.Load(Settings.Default.ConfigurationPath);
                Log.Instance.Add(LogEntry.Severities.Debug, "Application", "Default settings for remote desktop client loaded from file '{0}'".FormatWith(defaults.GetConfigFileName(Settings.Default.ConfigurationPath)), string.Empty);
            }
            catch (Exception ex)
            {
                Log.Instance.Add(LogEntry.Severities.Error, "Application", "Cannot load default settings for remote desktop client from file '{0}'".FormatWith(defaults.GetConfigFileName(Settings.Default.ConfigurationPath)), ex.ToString());
                // Unlike the application and task settings, a failed load of the client defaults
                // is followed by Reset, so the values read just below are always set.
                defaults.Reset();
            }

            ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse.Type = defaults.DefaultValues.HideProperties ? PaletteButtonSpecStyle.ArrowUp : PaletteButtonSpecStyle.ArrowDown;
            // The splitter position is cached rather than applied here;
            // SplitContainerSessionInformation is not set at this point.
            SessionInformationSplitDistanceCache = defaults.DefaultValues.PropertySplitterPosition;

            #endregion

            #region Default global settings

            try
            {
                TaskSettings.Load(Settings.Default.ConfigurationPath);
                Log.Instance.Add(LogEntry.Severities.Debug, "Application", "Global task settings loaded from file '{0}'".FormatWith(TaskSettings.GetConfigFileName(Settings.Default.ConfigurationPath)), string.Empty);
            }
            catch (Exception ex)
            {
                Log.Instance.Add(LogEntry.Severities.Error, "Application", "Cannot load the global task settings from file '{0}'".FormatWith(TaskSettings.GetConfigFileName(Settings.Default.ConfigurationPath)), ex.ToString());
            }

            // Runs even if the task settings failed to load.
            TaskCreateDefaultItems();

            #endregion

            #region Init tasks ui
            ConnectWithOptionsDisplayUpdateCommands();
            #endregion

            // Check for update...
            if (ApplicationSettings.Configuration.CheckForUpdateOnStartup)
            {
                Log.Instance.Add(LogEntry.Severities.Debug, "Application", "Checking for updates online...", string.Empty);
                // ShowError is false, so a failed update check at startup does not interrupt the
                // user. Proxy settings are copied from configuration into the worker arguments.
                BackgroundWorkerCheckForUpdates.RunWorkerAsync(new CheckForUpdateArguments
                {
                    ShowError = false,
                    UseProxyServer = ApplicationSettings.Configuration.UseProxyServer,
                    ProxyServerAddress = ApplicationSettings.Configuration.ProxyServerAddress,
                    ProxyServerPort = ApplicationSettings.Configuration.ProxyServerPort,
                    ProxyUserName = ApplicationSettings.Configuration.ProxyUsername,
                    ProxyPassword = ApplicationSettings.Configuration.ProxyPassword
                });
            }

            // Do this before you set the main document. Else documents will be undirty...
            ContentPanelShow(ContentPanel.DocumentList);

            #region Init Licence

            // Cleared only after the document list panel is shown; code reached while this is
            // still true can tell startup from user actions.
            FormMainInitializing = false;

            Log.Instance.Add(LogEntry.Severities.Information, "Application", "Application initialized.", string.Empty);

            OptionsAllowChange = !Settings.Default.DisableOptions;

            LicSettings = Licensing.LicenseSettings.Load();

            // The parameter block and the decrypted stored key are both passed to the license
            // provider. Lic is the result and later decides which view FormLicenseShow builds.
            Lic = LicProvider.ValidateLicenseKey(@"<EncryptedLicenseParameters>
				<ProductName>Royal TS 1.6</ProductName>
				<RSAKeyValue>
				<Modulus>LICENSE_MODULUS_PLACEHOLDER</Modulus>
				<Exponent>AQAB</Exponent>
				</RSAKeyValue>
				<DesignSignature>LICENSE_DESIGN_SIGNATURE_PLACEHOLDER</DesignSignature>
				<RuntimeSignature>LICENSE_RUNTIME_SIGNATURE_PLACEHOLDER</RuntimeSignature>
				<KeyStrength>7</KeyStrength>
				<ChecksumProductInfo>True</ChecksumProductInfo>
				<TextEncoding>Base32</TextEncoding>
				<ShortSerialNo>False</ShortSerialNo>
			</EncryptedLicenseParameters>", LicSettings.LicenseKey.Decrypt(@"LICENSE_KEY_PASSWORD_PLACEHOLDER"));

            // LicCount and LicTo are read right after this call to detect a blocked key. A count
            // of zero alone is not enough; the licensee text must also match exactly.
            LicenseInformationUpdate(true);

            if (LicCount == 0
                &&
                LicTo == "LICENSE KEY BLOCKED")
            {
                DialogResult result = MessageBox.Show(@"Your license key was blocked. There are several possible reasons for this. For example: the key was stolen or published somewhere on the internet. Royal TS will continue to work in limited shareware mode. Click OK to contact gallelia for more details. We apologize for any inconvenience caused.",
                    "License Key Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.OK)
                {
                    // OK opens a mail message through the shell; Cancel only dismisses the
                    // warning, and the program carries on either way.
                    ShellExtensions.ShellExecute(@"mailto:support@vendor.example?subject=Blocked License Key");
                }
            }

            #endregion

            #region Set column widths

            int listIndex = 0;
            // Entries are split on semicolons and applied to columns by position. For "120;;80",
            // column 0 gets 120, the empty entry fails TryParse and column 1 keeps its designer
            // width, and column 2 gets 80.
            foreach (string columnWidth in ApplicationSettings.Configuration.DocumentListColumns.Split(";".ToCharArray()))
            {
                // Extra entries beyond the number of list columns are ignored.
                if (listIndex >= ListViewDocumentList.Columns.Count)
                {
                    break;
                }

                int width = -2; // New width to set. Default to "Autosize using header or longest item"
                bool ok = Int32.TryParse(columnWidth, out width);
                if (ok)
                {
                    ListViewDocumentList.Columns[listIndex].Width = width;
                }

                listIndex++;
            }

            #endregion

            #region Parse comandline arguments and Open default file (if setted)

            // First argument is a file to open, optionally followed by a connect command
            if (Environment.GetCommandLineArgs().Length > 1 && !Environment.GetCommandLineArgs()[1].ToLower().Trim().StartsWith("/connect:"))
            {
                DocumentCurrent.FileName = Environment.GetCommandLineArgs()[1].Trim();

                if (Environment.GetCommandLineArgs().Length > 2)
                {
                    if (Environment.GetCommandLineArgs()[2].ToLower().Trim().StartsWith("/connect:"))
                    {
                        // Substring(9) drops the nine characters of "/connect:". For
                        // "/Connect:Server1" the stored name is "server1", lowercased by the
                        // ToLower before it.
                        StartupAutoConnection = Environment.GetCommandLineArgs()[2].ToLower().Trim().Substring(9);
                    }
                }
            }
            else
            {
                // With auto-start off and only a connect argument given, no file is set and that
                // connect argument is ignored.
                if (ApplicationSettings.Configuration.AutoStartDocument)
                {
                    DocumentCurrent.FileName = ApplicationSettings.Configuration.AutoStartFile;

                    // Only a connect command was passed
                    if (Environment.GetCommandLineArgs().Length > 1)
                    {
                        if (Environment.GetCommandLineArgs()[1].ToLower().Trim().StartsWith("/connect:"))
                        {
                            StartupAutoConnection = Environment.GetCommandLineArgs()[1].ToLower().Trim().Substring(9);
                        }
                    }
                }
            }

            // Opens a file only when a name was chosen above; an empty AutoStartFile leaves the
            // form without a document.
            if (DocumentCurrent.FileName.Length > 0)
            {
                FileOpen();
            }

            #endregion

            // Refresh Documentview to autohide if we only have one document
            DocumentCurrent.DocumentForceRefresh(string.Empty);

            #endregion

            Log.Instance.Add(LogEntry.Severities.Debug, "Application", "Main form loaded.", string.Empty);
        }

        /// <summary>
        /// Runs on every size change, including minimize and restore. It also sets IsFormResizing
        /// so that FormMain_ResizeEnd knows a real resize happened.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            IsFormResizing = true;

            // Keeps the session splitter inside the panel after it shrinks. With a height of 300
            // and a distance of 350 the distance becomes 274, but only if 274 still exceeds
            // Panel1MinSize.
            if (SplitContainerSessionInformation.SplitterDistance > SplitContainerSessionInformation.Height)
            {
                if (SplitContainerSessionInformation.Height - 26 > SplitContainerSessionInformation.Panel1MinSize)
                {
                    SplitContainerSessionInformation.SplitterDistance = SplitContainerSessionInformation.Height - 26;
                }
            }

            // A change of window state, such as maximize or restore, triggers a reconnect at once,
            // because such changes do not always end with a ResizeEnd drag.
            if (FormMainPreviousWindowState != WindowState)
            {
                SmartReconnectAfterResize();
            }

            // Minimized is never recorded, so restoring from the tray is compared with the state
            // before minimizing.
            if (WindowState != FormWindowState.Minimized)
            {
                FormMainPreviousWindowState = WindowState;
            }

            if (FormMainPreviousWindowState == FormWindowState.Maximized && WindowState == FormWindowState.Normal)
            {
                Rectangle restoreBounds = RestoreBounds;
                Left = restoreBounds.Left;
                Top = RestoreBounds.Top;
            }

            // Minimizing with the tray option on adds a tray menu entry with empty text and tag.
            if (ApplicationSettings.Configuration.MinimizeToSysTray && WindowState == FormWindowState.Minimized)
            {
                SysTrayMenuItemAdd(string.Empty, string.Empty);
            }

            PerformLayout();
        }

        /// <summary>
        /// ResizeEnd also fires after the window is only moved. Checking IsFormResizing skips the
        /// reconnect unless the size actually changed during the drag.
        /// </summary>
        private void FormMain_ResizeEnd(object sender, EventArgs e)
        {
            if (IsFormResizing == false)
            {
                return;
            }

            IsFormResizing = false;
            SmartReconnectAfterResize();
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            Log.Instance.Add(LogEntry.Severities.Debug, "Application", "Main form shown.", string.Empty);
        }
    }
}
