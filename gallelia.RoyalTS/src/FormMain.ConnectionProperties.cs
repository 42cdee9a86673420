/*
 * Shows a read-only summary of the selected Remote Desktop connection's settings in a grouped list
 * view, and refreshes the session dashboard for that connection.
 * RemoteDesktopConnectionUpdateProperties runs only when the selected tree node is a Remote
 * Desktop connection and the session information panel is active. It rebuilds the settings list
 * from scratch and loads the connection's notes into the notes browser.
 * RemoteDesktopDashboardUpdate clears old session details when the tree selection has just
 * changed, asks SessionGetInformation to refresh them, and then updates the form's control state
 * whatever node is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LidorSystems.IntegralUI.Lists;
using DevExpress.XtraEditors.Controls;
using LidorSystems.IntegralUI;

namespace gallelia.RoyalTS
{
	public partial class FormMain : KryptonForm
	{
		#region RemoteDesktopConnectionUpdateProperties

		/// <summary>
		/// Rebuilds ListViewRemoteDesktopClientSettings from the connection behind the selected
		/// node, spreading rows over Groups[0] to Groups[4]. Many rows appear only when a setting
		/// is non-empty or switched on, so the list tends to show what differs from an empty or off
		/// value. Every row uses image index 8.
		/// </summary>
		private void RemoteDesktopConnectionUpdateProperties()
		{
			// When the node is not a Remote Desktop connection nothing happens, and the list keeps
			// whatever it showed before.
			if (IsRemoteDesktopConnectionNode())
			{
				ContentPanel Panel = ContentPanelGetActive();
				// With any other panel active the list is not rebuilt, so it can be stale until
				// this runs again while the session information panel is showing.
				if (Panel == ContentPanel.SessionInformation)
				{
					// Redraw and layout are held off while dozens of rows are added; EndUpdate and
					// ResumeLayout at the end release them.
					this.ListViewRemoteDesktopClientSettings.BeginUpdate();
					this.ListViewRemoteDesktopClientSettings.SuspendLayout();
					RTSConnection Connection = RemoteDesktopConnectionGetFromNode();
				
					// The list's Tag is set to the connection that the rows describe.
					this.ListViewRemoteDesktopClientSettings.Tag = Connection;

					// Only the rows are removed; the group definitions stay, and the code below
					// relies on groups at indices 0 through 4 existing.
					this.ListViewRemoteDesktopClientSettings.Items.Clear();
					// Each row is built in one chain: Items.Add creates the item with its label
					// and image, Groups[n].Items.Add places it in a group, and SubItems.Add fills
					// the value column.
					this.ListViewRemoteDesktopClientSettings.Groups[0].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Connection Name", 8)).SubItems.Add(Connection.ConnectionName);
					this.ListViewRemoteDesktopClientSettings.Groups[0].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Host", 8)).SubItems.Add(Connection.Host);
					// Optional text settings with zero length get no row at all.
					if (Connection.Description.Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[0].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Description", 8)).SubItems.Add(Connection.Description);
                    }
					if (Connection.PhysicalAddress.Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[0].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Physical Address", 8)).SubItems.Add(Connection.PhysicalAddress);
                    }
					if (Connection.Domain.Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[0].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Domain", 8)).SubItems.Add(Connection.Domain);
                    }
					// The Password and Auto Logon rows are tied to a user name being set. Password
					// reports only whether HasPassword is true, never the password text.
					if (Connection.User.Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[0].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("User Name", 8)).SubItems.Add(Connection.User);
						this.ListViewRemoteDesktopClientSettings.Groups[0].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Password", 8)).SubItems.Add((Connection.HasPassword() ? "Yes" : "No"));
						this.ListViewRemoteDesktopClientSettings.Groups[0].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Auto Logon", 8)).SubItems.Add((Connection.SavePassword ? "Yes" : "No"));
                    }
					this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Auto Expand / Full Screen", 8)).SubItems.Add((Connection.AutoExpand ? "Yes" : "No"));
					// Width and height rows are listed only when auto expand is off.
					if (!Connection.AutoExpand)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Desktop Width", 8)).SubItems.Add(Connection.DesktopWidth.ToString());
						this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Desktop Height", 8)).SubItems.Add(Connection.DesktopHeight.ToString());
                    }
					// The color depth enum is cast to its integer value for display, so an
					// underlying value of 16 shows as "16 bit".
					this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Color Depth", 8)).SubItems.Add(string.Format("{0} bit", ((int)Connection.ColorDepth).ToString()));
					// Maps two flags to one label. SmartSize alone gives "Smart Sizing" and
					// SmartReconnect alone gives "Smart Reconnect". When both are false, or both
					// are true, the label stays "None (Scrollbars)".
					string ResizeMode = "None (Scrollbars)";
                    if (Connection.SmartSize)
                    {
                        if (!Connection.SmartReconnect)
                        {
                            ResizeMode = "Smart Sizing";
                        }
                    }
                    else if (Connection.SmartReconnect)
                    {
                        ResizeMode = "Smart Reconnect";
					}
					this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Resize Mode", 8)).SubItems.Add(ResizeMode);

					// The label is "Main Window (Embedded)" unless ExternalWindow is set.
					// FullScreen only changes the label for an external window.
					string WindowMode = "Main Window (Embedded)";
                    if (Connection.ExternalWindow)
                    {
                        if (!Connection.FullScreen)
                        {
                            WindowMode = "External Window";
						}
                        else
                        {
                            WindowMode = "External Window (Full Screen)";
                        }
                    }
					this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Window Mode", 8)).SubItems.Add(WindowMode);
					// Backslashes and periods are stripped from the screen name, so a device name
					// such as "\\.\DISPLAY1" is shown as "DISPLAY1".
					this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Display", 8)).SubItems.Add(Connection.Screen.Replace("\\", "").Replace(".", ""));
					this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Remember Display", 8)).SubItems.Add((Connection.ScreenRemembered ? "Yes" : "No"));
                    // The minimize option only matters for an external window, so it is listed
                    // only then.
                    if (Connection.ExternalWindow)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Minimize Main Window", 8)).SubItems.Add((Connection.MinimizaMainWindow ? "Yes" : "No"));
					}

					this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("RDP Port", 8)).SubItems.Add(Connection.RdpPort.ToString());
                    // Each switch in this run gets a row only when it is on, so the value column
                    // of these rows always reads "Yes". Switches that are off are left out.
                    if (Connection.NetworkLevelAuthentication)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Network Level Authentication", 8)).SubItems.Add((Connection.NetworkLevelAuthentication ? "Yes" : "No"));
					}
					if (Connection.ConnectToConsole)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Connect to Console", 8)).SubItems.Add((Connection.ConnectToConsole ? "Yes" : "No"));
					}
					if (Connection.BitmapCaching)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Cache Bitmaps", 8)).SubItems.Add((Connection.BitmapCaching ? "Yes" : "No"));
					}
					if (Connection.Clipboard)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Clipboard", 8)).SubItems.Add((Connection.Clipboard ? "Yes" : "No"));
					}
					if (Connection.AutoReconnect)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Auto Reconnect", 8)).SubItems.Add((Connection.AutoReconnect ? "Yes" : "No"));
					}
					if (Connection.EnableWindowsKeys)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Enable Windows Key Combinations", 8)).SubItems.Add((Connection.EnableWindowsKeys ? "Yes" : "No"));
					}
					if (Connection.AllowBackgroundInput)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Background Input", 8)).SubItems.Add((Connection.AllowBackgroundInput ? "Yes" : "No"));
					}
					// Levels 0, 1 and 2 each map to a sentence. Any other value adds no
					// Authentication Level row.
					switch (Connection.AuthenticationLevel)
                    {
                        case 0:
							this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Authentication Level", 8)).SubItems.Add("Connect and do not warn me if server authentication fails");
							break;
                        case 1:
							this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Authentication Level", 8)).SubItems.Add("Do not connect, if server authentication fails");
							break;
                        case 2:
							this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Authentication Level", 8)).SubItems.Add("Connect, but warn me if server authentication fails");
							break;
                    }
                    // Zero or a negative value means no gateway and no rows. 1 shows "Always", and
                    // any other positive value shows "On Demand"; the gateway server row is added
                    // alongside in both cases.
                    if (Connection.TSGatewayUsageMethod > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Use Terminal Services Gateway", 8)).SubItems.Add((Connection.TSGatewayUsageMethod == 1 ? "Always" : "On Demand"));
						this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Terminal Services Gateway Server", 8)).SubItems.Add(Connection.TSGatewayServer);
					}

					// The default text covers every audio value other than PlayOnRemote and
					// PlayNoSound. This row goes into Groups[1] even though it is added among
					// Groups[2] rows, because the group decides where it is displayed.
					string AudioSetting = "Bring to this computer";
                    if (Connection.AudioSetting == RTSConnection.AudioRedirection.PlayOnRemote)
                    {
                        AudioSetting = "Leave at remote computer";
                    }
                    else if (Connection.AudioSetting == RTSConnection.AudioRedirection.PlayNoSound)
                    {
                        AudioSetting = "Do not play";
					}
					this.ListViewRemoteDesktopClientSettings.Groups[1].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Audio Redirection", 8)).SubItems.Add(AudioSetting);
					if (Connection.AudioCaptureRedirection)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Redirect Audio Capture", 8)).SubItems.Add((Connection.AudioCaptureRedirection ? "Yes" : "No"));
					}
					if (Connection.RedirectDisks)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Redirect Disk Drives", 8)).SubItems.Add((Connection.RedirectDisks ? "Yes" : "No"));
					}
					if (Connection.RedirectPrinters)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Redirect Printers", 8)).SubItems.Add((Connection.RedirectPrinters ? "Yes" : "No"));
					}
					if (Connection.RedirectSmartCard)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Redirect Smart Card", 8)).SubItems.Add((Connection.RedirectSmartCard ? "Yes" : "No"));
					}
					if (Connection.RedirectPorts)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Redirect Port", 8)).SubItems.Add((Connection.RedirectPorts ? "Yes" : "No"));
					}
					if (Connection.RedirectDirectX)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Redirect DirectX", 8)).SubItems.Add((Connection.RedirectDirectX ? "Yes" : "No"));
					}
					if (Connection.AllowWallpaper)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Allow Wallpaper", 8)).SubItems.Add((Connection.AllowWallpaper ? "Yes" : "No"));
					}
					if (Connection.AllowThemes)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Allow Themes", 8)).SubItems.Add((Connection.AllowThemes ? "Yes" : "No"));
					}
					if (Connection.DesktopComposition)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Desktop Composition", 8)).SubItems.Add((Connection.DesktopComposition ? "Yes" : "No"));
					}
					if (Connection.FontSmoothing)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[2].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Font Smoothing", 8)).SubItems.Add((Connection.FontSmoothing ? "Yes" : "No"));
					}
                    // Custom fields are trimmed only for the emptiness test, so a field of spaces
                    // gets no row, while a field with content is shown untrimmed.
                    if (Connection.CustomField1.Trim().Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[3].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Custom Field 1", 8)).SubItems.Add(Connection.CustomField1);
                    }
                    if (Connection.CustomField2.Trim().Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[3].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Custom Field 2", 8)).SubItems.Add(Connection.CustomField2);
                    }
                    if (Connection.CustomField3.Trim().Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[3].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Custom Field 3", 8)).SubItems.Add(Connection.CustomField3);
                    }
                    if (Connection.CustomField4.Trim().Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[3].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Custom Field 4", 8)).SubItems.Add(Connection.CustomField4);
                    }
                    if (Connection.CustomField5.Trim().Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[3].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Custom Field 5", 8)).SubItems.Add(Connection.CustomField5);
                    }
                    // Task IDs are resolved to names through the task configuration, and a row is
                    // added only when the name is non-empty. GetName is called once for the test
                    // and again for the value.
                    if (this.TaskSettings.Configuration.GetName(Connection.PreConnectTaskID).Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[4].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Pre-Connect Task", 8)).SubItems.Add(this.TaskSettings.Configuration.GetName(Connection.PreConnectTaskID));
                    }
                    if (this.TaskSettings.Configuration.GetName(Connection.PostDisconnectTaskID).Length > 0)
                    {
                        this.ListViewRemoteDesktopClientSettings.Groups[4].Items.Add(ListViewRemoteDesktopClientSettings.Items.Add("Post-Disconnect Task", 8)).SubItems.Add(this.TaskSettings.Configuration.GetName(Connection.PostDisconnectTaskID));
					}
					// Ends the update started before the rows were cleared, so the list repaints
					// once with all rows in place.
					this.ListViewRemoteDesktopClientSettings.EndUpdate();
					this.ListViewRemoteDesktopClientSettings.ResumeLayout();
					// The notes are handed to the browser as document text, so they are rendered
					// by the web browser control rather than shown as plain text.
					this.WebBrowserNotes.DocumentText = Connection.Notes;
				}
			}
		}
		#endregion

		#region RemoteDesktopDashboardUpdate

		/// <summary>
		/// Refreshes the dashboard's session information for a selected Remote Desktop connection.
		/// Control state is updated whether or not such a node is selected.
		/// </summary>
		private void RemoteDesktopDashboardUpdate()
		{
			if (IsRemoteDesktopConnectionNode())
			{
                // When the tree selection has just changed, the previous node's session rows and
                // status label are cleared first, so they do not show while the new information is
                // gathered.
                if (this.TreeViewNavigateSelectionChanged)
                {
                    this.ListViewSessionInformation.Items.Clear();
                    this.ToolSessionInformationLabel.Text = string.Empty;
				}

				// Session details are refreshed only for Remote Desktop connection nodes.
				SessionGetInformation(false);
			}

			// This sits outside the node check, so toolbar and menu states follow every selection,
			// including nodes that are not connections.
			FormMainUpdateControlState();
		}

		#endregion
	}
}
