namespace gallelia.RoyalTS
{
	#region Using Directives

	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	using ComponentFactory.Krypton.Toolkit;

	using LidorSystems.IntegralUI;
	using LidorSystems.IntegralUI.Lists;
	using LidorSystems.IntegralUI.Lists.Style;
	using LidorSystems.IntegralUI.Style;

	using ListView = System.Windows.Forms.ListView;
	using Message = System.Windows.Forms.Message;
	using TreeNode = LidorSystems.IntegralUI.Lists.TreeNode;
	using TreeView = LidorSystems.IntegralUI.Lists.TreeView;

	#endregion

	/// <summary>
	///     Class containing user interface helper methods.
	/// </summary>
	public static class UxHelper
	{
		#region Enums

		/// <summary>
		///     The drop marker position.
		/// </summary>
		public enum DropMarkerPosition
		{
			/// <summary>
			///     The not visible.
			/// </summary>
			NotVisible, 

			/// <summary>
			///     The above.
			/// </summary>
			Above, 

			/// <summary>
			///     The below.
			/// </summary>
			Below
		}

		/// <summary>
		///     The internet feature list.
		/// </summary>
		public enum INTERNETFEATURELIST
		{
			/// <summary>
			///     The featur e_ zon e_ elevation.
			/// </summary>
			FEATURE_ZONE_ELEVATION = 1, 

			/// <summary>
			///     The featur e_ mim e_ handling.
			/// </summary>
			FEATURE_MIME_HANDLING, 

			/// <summary>
			///     The featur e_ mim e_ sniffing.
			/// </summary>
			FEATURE_MIME_SNIFFING, 

			/// <summary>
			///     The featur e_ windo w_ restrictions.
			/// </summary>
			FEATURE_WINDOW_RESTRICTIONS, 

			/// <summary>
			///     The featur e_ web o c_ popupmanagement.
			/// </summary>
			FEATURE_WEBOC_POPUPMANAGEMENT, 

			/// <summary>
			///     The featur e_ behaviors.
			/// </summary>
			FEATURE_BEHAVIORS, 

			/// <summary>
			///     The featur e_ disabl e_ mk_ protocol.
			/// </summary>
			FEATURE_DISABLE_MK_PROTOCOL, 

			/// <summary>
			///     The featur e_ localmachin e_ lockdown.
			/// </summary>
			FEATURE_LOCALMACHINE_LOCKDOWN, 

			/// <summary>
			///     The featur e_ securityband.
			/// </summary>
			FEATURE_SECURITYBAND, 

			/// <summary>
			///     The featur e_ restric t_ activexinstall.
			/// </summary>
			FEATURE_RESTRICT_ACTIVEXINSTALL, 

			/// <summary>
			///     The featur e_ validat e_ navigat e_ url.
			/// </summary>
			FEATURE_VALIDATE_NAVIGATE_URL, 

			/// <summary>
			///     The featur e_ restric t_ filedownload.
			/// </summary>
			FEATURE_RESTRICT_FILEDOWNLOAD, 

			/// <summary>
			///     The featur e_ addo n_ management.
			/// </summary>
			FEATURE_ADDON_MANAGEMENT, 

			/// <summary>
			///     The featur e_ protoco l_ lockdown.
			/// </summary>
			FEATURE_PROTOCOL_LOCKDOWN, 

			/// <summary>
			///     The featur e_ htt p_ username_ passwor d_ disable.
			/// </summary>
			FEATURE_HTTP_USERNAME_PASSWORD_DISABLE, 

			/// <summary>
			///     The featur e_ sa f e_ bindtoobject.
			/// </summary>
			FEATURE_SAFE_BINDTOOBJECT, 

			/// <summary>
			///     The featur e_ unc_ savedfilecheck.
			/// </summary>
			FEATURE_UNC_SAVEDFILECHECK, 

			/// <summary>
			///     The featur e_ ge t_ ur l_ do m_ filepat h_ unencoded.
			/// </summary>
			FEATURE_GET_URL_DOM_FILEPATH_UNENCODED, 

			/// <summary>
			///     The featur e_ tabbe d_ browsing.
			/// </summary>
			FEATURE_TABBED_BROWSING, 

			/// <summary>
			///     The featur e_ sslux.
			/// </summary>
			FEATURE_SSLUX, 

			/// <summary>
			///     The featur e_ disabl e_ navigatio n_ sounds.
			/// </summary>
			FEATURE_DISABLE_NAVIGATION_SOUNDS, 

			/// <summary>
			///     The featur e_ disabl e_ legac y_ compression.
			/// </summary>
			FEATURE_DISABLE_LEGACY_COMPRESSION, 

			/// <summary>
			///     The featur e_ forc e_ ad d r_ an d_ status.
			/// </summary>
			FEATURE_FORCE_ADDR_AND_STATUS, 

			/// <summary>
			///     The featur e_ xmlhttp.
			/// </summary>
			FEATURE_XMLHTTP, 

			/// <summary>
			///     The featur e_ disabl e_ telne t_ protocol.
			/// </summary>
			FEATURE_DISABLE_TELNET_PROTOCOL, 

			/// <summary>
			///     The featur e_ feeds.
			/// </summary>
			FEATURE_FEEDS, 

			/// <summary>
			///     The featur e_ bloc k_ inpu t_ prompts.
			/// </summary>
			FEATURE_BLOCK_INPUT_PROMPTS, 

			/// <summary>
			///     The featur e_ entr y_ count.
			/// </summary>
			FEATURE_ENTRY_COUNT
		}

		/// <summary>
		/// The theme background bitmap mode.
		/// </summary>
		public enum ThemeBackgroundBitmapMode
		{
			/// <summary>
			/// The selected.
			/// </summary>
			Selected, 

			/// <summary>
			/// The focused.
			/// </summary>
			Focused, 

			/// <summary>
			/// The hover.
			/// </summary>
			Hover
		}

		#endregion
		#region Public Fields

		/// <summary>
		///     The s b_ horz.
		/// </summary>
		public const int SB_HORZ = 0x0;

		/// <summary>
		///     The s b_ vert.
		/// </summary>
		public const int SB_VERT = 0x1;

		/// <summary>
		///     SET this flag when an application is defined by Custom ActiveX Security
		/// </summary>
		public const int SET_FEATURE_IN_REGISTRY = 4;

		/// <summary>
		///     SET this flag when an application is defined by Custom ActiveX Security. Overrides
		///     <see cref="SET_FEATURE_IN_REGISTRY" />.
		/// </summary>
		public const int SET_FEATURE_ON_PROCESS = 2;

		/// <summary>
		///     SET this flag to define policy for a specific thread.
		/// </summary>
		public const int SET_FEATURE_ON_THREAD = 1;

		/// <summary>
		///     URL_ZONE_INTERNET
		/// </summary>
		public const int SET_FEATURE_ON_THREAD_INTERNET = 64;

		/// <summary>
		///     URL_ZONE_INTRANET
		/// </summary>
		public const int SET_FEATURE_ON_THREAD_INTRANET = 16;

		/// <summary>
		///     URL_ZONE_LOCAL
		/// </summary>
		public const int SET_FEATURE_ON_THREAD_LOCALMACHINE = 8;

		/// <summary>
		///     URL_ZONE_UNTRUSTED
		/// </summary>
		public const int SET_FEATURE_ON_THREAD_RESTRICTED = 128;

		/// <summary>
		///     URL_ZONE_TRUSTED
		/// </summary>
		public const int SET_FEATURE_ON_THREAD_TRUSTED = 32;

		#endregion

		#region Public Methods

		/// <summary>
		///     The get focus.
		/// </summary>
		/// <returns>
		///     The <see cref="IntPtr" />.
		/// </returns>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr GetFocus();

		/// <summary>
		///     The get scroll pos.
		/// </summary>
		/// <param name="hWnd">
		///     The h wnd.
		/// </param>
		/// <param name="nBar">
		///     The n bar.
		/// </param>
		/// <returns>
		///     The <see cref="int" />.
		/// </returns>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int GetScrollPos(int hWnd, int nBar);

		/// <summary>
		///     The set scroll pos.
		/// </summary>
		/// <param name="hWnd">
		///     The h wnd.
		/// </param>
		/// <param name="nBar">
		///     The n bar.
		/// </param>
		/// <param name="nPos">
		///     The n pos.
		/// </param>
		/// <param name="bRedraw">
		///     The b redraw.
		/// </param>
		/// <returns>
		///     The <see cref="int" />.
		/// </returns>
		[DllImport("user32.dll")]
		public static extern int SetScrollPos(IntPtr hWnd, int nBar, int nPos, bool bRedraw);
        
		/// <summary>
		/// The HRESULT comes back as a plain int instead of being thrown. dwFlags takes one of the
		/// SET_FEATURE_ON_* constants above.
		/// </summary>
		[DllImport("urlmon.dll")]
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.Error)]
		public static extern int CoInternetSetFeatureEnabled(INTERNETFEATURELIST FeatureEntry, [MarshalAs(UnmanagedType.U4)] int dwFlags, bool fEnable);

		/// <summary>
		/// The apply theme.
		/// </summary>
		/// <param name="treeView">
		/// The tree view.
		/// </param>
		public static void ApplyTheme(this TreeView treeView, KryptonPalette kryptonPalette)
		{
			// Style
			treeView.NodeSpacing = 0;
			treeView.Indent = 0;

			// Word wrap								
			treeView.WordWrap = false;

			// Font and TextRenderingHint
			treeView.NodeFormatStyle.TextRendering = (SystemInformation.FontSmoothingType == 1 ? TextRenderingHint.SystemDefault : TextRenderingHint.ClearTypeGridFit);

			treeView.NodeFormatStyle.Padding = new Padding(0, 2, 0, 2);
			treeView.NodeFormatStyle.ContentSpacing = 2;

			// Appearance: Visual styles
			treeView.UseTheme = (FormMain.KryptonPaletteMain.BasePaletteMode == PaletteMode.ProfessionalSystem || FormMain.KryptonPaletteMain.BasePaletteMode == PaletteMode.ProfessionalOffice2003) ? true : false;

			// Set font name and size
			var font = SystemFonts.MessageBoxFont;

			try
			{
				// Set font
				if (FormMain.ApplicationSettings.Configuration.TreeViewFontName != "Default")
				{
					// An unknown family name does not throw here, because GDI+ substitutes a
					// fallback family. Comparing the resulting Name is the only way this code
					// detects that.
					font = new Font(FormMain.ApplicationSettings.Configuration.TreeViewFontName, font.Size);

					// Check if font was not created if FontName does not exist
					if (font.Name != FormMain.ApplicationSettings.Configuration.TreeViewFontName)
					{
						font = SystemFonts.MessageBoxFont;
						Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Could not set custom font {0}.".FormatWith(FormMain.ApplicationSettings.Configuration.TreeViewFontName), "The font name was not recognized.");
					}
				}

				// Font size
				if (FormMain.ApplicationSettings.Configuration.TreeViewFontSize == "Default")
				{
					// 8.25 points is the standard Windows Forms size. It is applied even when a
					// custom family was chosen, so a "Default" size never keeps the message box
					// font's own size.
					font = font.ToSize(8.25f);
				}
				else
				{
					// float.Parse uses the current culture. A non-numeric size, or a value of zero
					// or less, throws into the catch below. The catch then reverts both family and
					// size to the message box font.
					font = font.ToSize(float.Parse(FormMain.ApplicationSettings.Configuration.TreeViewFontSize));
				}
			}
			catch (Exception ex)
			{
				font = SystemFonts.MessageBoxFont;
				Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Could not set custom font {0} or size {1}.".FormatWith(FormMain.ApplicationSettings.Configuration.TreeViewFontName, FormMain.ApplicationSettings.Configuration.TreeViewFontSize), ex.ToString());
			}
			finally
			{
				// Runs on every path, so the tree always receives some font, even after a failure.
				treeView.NodeFormatStyle.Font = font;					
			}

			// Scrollbar settings
			treeView.ScrollBarUseTheme = true;
			treeView.ScrollBarVisualStyle = VisualStyle.OfficeXP;

			treeView.BackColor = kryptonPalette.BasePalette.GetBackColor1(PaletteBackStyle.InputControlStandalone, PaletteState.Normal);

			// These borders apply to every palette. The non-Office branch below overwrites them
			// with list item colours.
			treeView.SelectedNodeStyle.BorderColor = kryptonPalette.BasePalette.GetBorderColor2(PaletteBorderStyle.SeparatorPrimary, PaletteState.Tracking);
			treeView.FocusedNodeStyle.BorderColor = kryptonPalette.BasePalette.GetBorderColor2(PaletteBorderStyle.SeparatorPrimary, PaletteState.CheckedNormal);

			// Item Highlighting
			switch (FormMain.ApplicationSettings.Configuration.TreeViewHighlightType)
			{
				case "None":
					treeView.ItemHighlightType = ListItemHighlightType.BackgroundAndText;
					break;
				case "Full":
					treeView.ItemHighlightType = ListItemHighlightType.BackgroundAndText;
					break;
				case "Partial":
					treeView.ItemHighlightType = ListItemHighlightType.BackgroundOnly;
					break;
				case "TextOnly":
					treeView.ItemHighlightType = ListItemHighlightType.TextOnly;
					break;
				default:
					treeView.ItemHighlightType = ListItemHighlightType.BackgroundAndText;
					break;
			}

			// The expand box size is tied to the visual style: 9×9 for Classic and 12×11 for
			// OfficeXP.
			if (FormMain.ApplicationSettings.Configuration.LegacyTreeStyle)
			{
				treeView.VisualStyle = VisualStyle.Classic;
				treeView.ExpandBoxStyle.ImageSize = new Size(9, 9);
			}
			else
			{
				treeView.VisualStyle = VisualStyle.OfficeXP;
				treeView.ExpandBoxStyle.ImageSize = new Size(12, 11);
			}
			
			// Appearance
			treeView.HoverNodeStyle.BorderColor = kryptonPalette.BasePalette.GetBorderColor2(PaletteBorderStyle.SeparatorPrimary, PaletteState.Tracking);

			// A prefix match on the mode name covers every colour variant of the Office 2007
			// family. The same holds for Office 2010 below.
			if (kryptonPalette.BasePaletteMode.ToString().StartsWith("Office2007"))
			{
				treeView.HoverNodeStyle.BackImage = GetTreeNodeBackgroundBitmapForOffice2007(ThemeBackgroundBitmapMode.Hover);
				treeView.SelectedNodeStyle.BackImage = GetTreeNodeBackgroundBitmapForOffice2007(ThemeBackgroundBitmapMode.Selected);
				treeView.FocusedNodeStyle.BackImage = GetTreeNodeBackgroundBitmapForOffice2007(ThemeBackgroundBitmapMode.Focused);
			}
			else if (kryptonPalette.BasePaletteMode.ToString().StartsWith("Office2010"))
			{
				treeView.HoverNodeStyle.BackImage = GetTreeNodeBackgroundBitmapForOffice2010(ThemeBackgroundBitmapMode.Hover);
				treeView.SelectedNodeStyle.BackImage = GetTreeNodeBackgroundBitmapForOffice2010(ThemeBackgroundBitmapMode.Selected);
				treeView.FocusedNodeStyle.BackImage = GetTreeNodeBackgroundBitmapForOffice2010(ThemeBackgroundBitmapMode.Focused);
			}
			else
			{
				// Clearing the images lets the solid palette colours set below show through.
				// Without this, images from a previously applied Office theme would stay.
				treeView.HoverNodeStyle.BackImage = null;
				treeView.SelectedNodeStyle.BackImage = null;
				treeView.FocusedNodeStyle.BackImage = null;

				treeView.SelectedNodeStyle.BackColor = kryptonPalette.BasePalette.GetBackColor2(PaletteBackStyle.ButtonListItem, PaletteState.Tracking);
				treeView.SelectedNodeStyle.BackFadeColor = kryptonPalette.BasePalette.GetBackColor1(PaletteBackStyle.ButtonListItem, PaletteState.Tracking);
				treeView.SelectedNodeStyle.BorderColor = kryptonPalette.BasePalette.GetBorderColor1(PaletteBorderStyle.ButtonListItem, PaletteState.Tracking);

				treeView.HoverNodeStyle.BackColor = kryptonPalette.BasePalette.GetBackColor2(PaletteBackStyle.ButtonListItem, PaletteState.Normal);
				treeView.HoverNodeStyle.BackFadeColor = kryptonPalette.BasePalette.GetBackColor1(PaletteBackStyle.ButtonListItem, PaletteState.Normal);
				treeView.HoverNodeStyle.BorderColor = kryptonPalette.BasePalette.GetBorderColor1(PaletteBorderStyle.ButtonListItem, PaletteState.Normal);

				treeView.FocusedNodeStyle.BackColor = kryptonPalette.BasePalette.GetBackColor2(PaletteBackStyle.ButtonListItem, PaletteState.Normal);
				treeView.FocusedNodeStyle.BackFadeColor = kryptonPalette.BasePalette.GetBackColor1(PaletteBackStyle.ButtonListItem, PaletteState.Normal);
				treeView.FocusedNodeStyle.BorderColor = kryptonPalette.BasePalette.GetBorderColor1(PaletteBorderStyle.ButtonListItem, PaletteState.Normal);

				// Fill Style
				treeView.HoverNodeStyle.FillStyle = FillStyle.Solid;
				treeView.SelectedNodeStyle.FillStyle = FillStyle.Solid;
				treeView.FocusedNodeStyle.FillStyle = FillStyle.Solid;
			}

			// Hover: None
			if (FormMain.ApplicationSettings.Configuration.TreeViewHighlightType == "None")
			{
				treeView.HoverNodeStyle.BorderColor = Color.Transparent;
				treeView.HoverNodeStyle.BackImage = null;																				

				treeView.HoverNodeStyle.BackColor = Color.Transparent;
				treeView.HoverNodeStyle.BackFadeColor = Color.Transparent;
			}
		}
		
		/// <summary>
		/// The apply theme.
		/// </summary>
		/// <param name="listView">
		/// The list view.
		/// </param>
		/// <param name="kryptonPalette">
		/// The krypton palette.
		/// </param>
		public static void ApplyTheme(this ListView listView, KryptonPalette kryptonPalette)
		{
			// Font and TextRenderingHint
			var font = SystemFonts.MessageBoxFont;

			try
			{
				// Set font
				if (FormMain.ApplicationSettings.Configuration.ListViewFontName != "Default")
				{
					// Same font resolution as the tree view. It reads the list view settings and
					// has the same fallback to the message box font on any failure.
					font = new Font(FormMain.ApplicationSettings.Configuration.ListViewFontName, font.Size);

					// Check if font was not created if FontName does not exist
					if (font.Name != FormMain.ApplicationSettings.Configuration.ListViewFontName)
					{
						font = SystemFonts.MessageBoxFont;
						Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Could not set custom font {0}.".FormatWith(FormMain.ApplicationSettings.Configuration.ListViewFontName), "The font name was not recognized.");
					}
				}

				// Font size
				if (FormMain.ApplicationSettings.Configuration.ListViewFontSize == "Default")
				{
					font = font.ToSize(8.25f);
				}
				else
				{
					font = font.ToSize(float.Parse(FormMain.ApplicationSettings.Configuration.ListViewFontSize));
				}
			}
			catch (Exception ex)
			{
				font = SystemFonts.MessageBoxFont;
				Log.Instance.Add(LogEntry.Severities.Warning, "Application", "Could not set custom font {0} or size {1}.".FormatWith(FormMain.ApplicationSettings.Configuration.ListViewFontName, FormMain.ApplicationSettings.Configuration.ListViewFontSize), ex.ToString());
			}
			finally
			{
				// Assigned in every case, including after a logged failure.
				listView.Font = font;
			}
		}
        
		/// <summary>
		/// The to size.
		/// </summary>
		/// <param name="originalFont">
		/// The original font.
		/// </param>
		/// <param name="newSize">
		/// The new size.
		/// </param>
		/// <returns>
		/// The <see cref="Font"/>.
		/// </returns>
		public static Font ToSize(this Font originalFont, float newSize)
		{
			// Keeps the family and style and changes only the size. The original font is left as
			// it is, and the caller owns the returned one.
			return new Font(originalFont.FontFamily, newSize, originalFont.Style);
		}
        
		/// <summary>
		/// The get number of screens.
		/// </summary>
		/// <returns>
		/// The <see cref="int"/>.
		/// </returns>
		public static int GetNumberOfScreens()
		{
			return SystemInformation.MonitorCount;
		}

		/// <summary>
		/// The ensure form is visible.
		/// </summary>
		/// <param name="formObject">
		/// The form object.
		/// </param>
		/// <param name="screenName">
		/// The screen name.
		/// </param>
		/// <param name="disableFormVisibilityCheck">
		/// The disable form visibility check.
		/// </param>
		public static void EnsureFormIsVisible(this Form formObject, string screenName, bool disableFormVisibilityCheck)
		{
			// The primary screen is used when no screen matches the saved name.
			var screenToUse = Screen.PrimaryScreen;

            // Debug message
            string debugMessage = "PrimaryScreen: {0}\n".FormatWith(screenToUse.DeviceName.Substring(0, Math.Min(12, screenToUse.DeviceName.Length)));
            debugMessage += "Last saved screen name: {0}\n".FormatWith(screenName);

            // Loop through screens
            foreach (var screen in Screen.AllScreens)
            {
                debugMessage += "Screen found: {0}\n".FormatWith(screen.DeviceName.Substring(0, Math.Min(12, screen.DeviceName.Length)));

                // Only the first 12 characters of the device name are compared. The saved screen
                // name must therefore be stored in that same 12-character form. The first match
                // wins.
                if (screen.DeviceName.Substring(0, Math.Min(12, screen.DeviceName.Length)) == screenName)
                {
                    screenToUse = screen;
                    
                    break;
                }
            }

		    // Logged before the safe mode check, so the list of screens is recorded even when the
		    // check is skipped.
		    Log.Instance.Add(new LogEntry { TimeStamp = DateTime.Now, Severity = LogEntry.Severities.Debug, Action = "Application", Message = "Screen verification.", Details = debugMessage, ItemID = string.Empty, ItemName = string.Empty, LocalHost = Log.LocalHost, LocalUser = Log.LocalUser, RemoteHost = string.Empty, RemoteUser = string.Empty });

            // Check if form visibility check has been disabled by safe mode argument
            if (disableFormVisibilityCheck == true)
            {
                Log.Instance.Add(LogEntry.Severities.Warning, "Application", "FormVisibilityCheck is disabled.", string.Empty);

                return;
            }
			
            // Check if the form is visible
            if (!screenToUse.WorkingArea.Contains(formObject.Bounds))
			{
				formObject.Location = screenToUse.WorkingArea.Location;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// The get drop marker position.
		/// </summary>
		/// <param name="treeView">
		/// The tree view.
		/// </param>
		/// <param name="node">
		/// The node.
		/// </param>
		/// <param name="mousePos">
		/// The mouse pos.
		/// </param>
		/// <returns>
		/// The <see cref="DropMarkerPosition"/>.
		/// </returns>
		public static DropMarkerPosition GetDropMarkerPosition(this TreeView treeView, TreeNode node, Point mousePos)
		{
			TreeNode visibleNode = node;

			while (visibleNode != null)
			{
				// Get scroll position
				Point scrollPos = treeView.GetScrollPos();

				// Get the node's visible bounds
				Rectangle nodeBounds = node.Bounds;
				// Node bounds are in scrolled content coordinates. Subtracting the scroll offset
				// puts them in the same client coordinates as mousePos. Example: a node at Y 200
				// with height 20 and a scroll Y of 150 is visible at rows 50–70. A mouse Y above
				// 65 gives Below, a Y of 56 or less gives Above, and anything between gives
				// NotVisible.
				nodeBounds.X -= scrollPos.X;
				nodeBounds.Y -= scrollPos.Y;

				// Now we can check if we are in the upper or lower part
				if (mousePos.Y > nodeBounds.Y + nodeBounds.Height - 5)
				{
					return DropMarkerPosition.Below;
				}

				if (mousePos.Y <= nodeBounds.Y + 6)
				{
					return DropMarkerPosition.Above;
				}

				return DropMarkerPosition.NotVisible;
			}

			return DropMarkerPosition.NotVisible;
		}

		/// <summary>
		/// The get focus control.
		/// </summary>
		/// <returns>
		/// The <see cref="Control"/>.
		/// </returns>
		public static Control GetFocusControl()
		{
			Control control = null;

			IntPtr hwnd = GetFocus();
			if (hwnd != IntPtr.Zero)
			{
				// FromHandle returns null when the focused window does not belong to a Windows
				// Forms control in this process. The method therefore returns null both then and
				// when nothing has focus.
				control = Control.FromHandle(hwnd);
			}

			return control;
		}

		/// <summary>
		/// The get tree node background bitmap for office 2007.
		/// </summary>
		/// <param name="mode">
		/// The mode.
		/// </param>
		/// <returns>
		/// The <see cref="Bitmap"/>.
		/// </returns>
		public static Bitmap GetTreeNodeBackgroundBitmapForOffice2007(ThemeBackgroundBitmapMode mode)
		{
			// The node background is a 2×25 pixel strip built from two overlapping vertical
			// gradients.
			var bitmap = new Bitmap(2, 25);
			var g = Graphics.FromImage(bitmap);

			Color top;
			Color middle;
			Color bottom;
			Color topOutside;

			switch (mode)
			{
				case ThemeBackgroundBitmapMode.Selected:
					top = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin, 0.71f, 0.93f, 0.72f);
					middle = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin;

					bottom = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd;
					topOutside = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd, 0.71f, 0.93f, 0.71f);
					break;
				case ThemeBackgroundBitmapMode.Focused:
					top = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonCheckedGradientBegin, 0.71f, 0.93f, 0.72f);
					middle = FormMain.KryptonPaletteMain.ColorTable.ButtonCheckedGradientBegin;

					bottom = FormMain.KryptonPaletteMain.ColorTable.ButtonCheckedGradientEnd;
					topOutside = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonCheckedGradientEnd, 0.71f, 0.93f, 0.71f);
					break;
				case ThemeBackgroundBitmapMode.Hover:
					// Hover uses the same whitening as the other states, except that the lower
					// outside colour is barely whitened. This gives a much lighter strip.
					top = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin, 0.71f, 0.93f, 0.71f);
					middle = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin, 0.71f, 0.93f, 0.71f);

					bottom = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd, 0.71f, 0.93f, 0.71f);
					topOutside = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd, 0.01f, 0.03f, 0.01f);
					break;
				default:
					top = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin, 0.71f, 0.93f, 0.72f);
					middle = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin;

					bottom = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd;
					topOutside = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd, 0.01f, 0.03f, 0.01f);
					break;
			}

			var linearGradBrush1 = new LinearGradientBrush(new Rectangle(0, 0, 2, 18), top, middle, LinearGradientMode.Vertical);
			var linearGradBrush2 = new LinearGradientBrush(new Rectangle(0, 13, 2, 25), bottom, topOutside, LinearGradientMode.Vertical);

			// The second fill is drawn after the first, so it wins in rows 13–17 where they
			// overlap. Drawing beyond row 24 is clipped by the bitmap.
			g.FillRectangle(linearGradBrush1, new Rectangle(0, 0, 2, 18));
			g.FillRectangle(linearGradBrush2, new Rectangle(0, 13, 2, 25));

			g.Dispose();

			return bitmap;
		}

		/// <summary>
		/// The get tree node background bitmap for office 2010.
		/// </summary>
		/// <param name="mode">
		/// The mode.
		/// </param>
		/// <returns>
		/// The <see cref="Bitmap"/>.
		/// </returns>
		public static Bitmap GetTreeNodeBackgroundBitmapForOffice2010(ThemeBackgroundBitmapMode mode)
		{
			// The 2×25 strip here is four bands. The gradients run over rows 0–7, 8–13 and 14–24,
			// and the last band redraws rows 23–24 as a bottom shadow.
			var bitmap = new Bitmap(2, 25);
			var g = Graphics.FromImage(bitmap);

			Color top;
			Color topToMiddle;
			Color middle;
			Color bottom;
			Color bottomShadow;

			switch (mode)
			{
				case ThemeBackgroundBitmapMode.Selected:
					top = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin;
					topToMiddle = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd;
					middle = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd;
					bottom = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin;
					bottomShadow = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin;
					break;
				case ThemeBackgroundBitmapMode.Focused:
					// Focused whitens only the top and bottom colours. The middle keeps the
					// palette's checked colour.
					top = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonCheckedGradientBegin, 0.7f, 0.9f, 0.7f);
					topToMiddle = FormMain.KryptonPaletteMain.ColorTable.ButtonCheckedGradientEnd;
					middle = FormMain.KryptonPaletteMain.ColorTable.ButtonCheckedGradientEnd;
					bottom = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonCheckedGradientBegin, 0.7f, 0.9f, 0.7f);
					bottomShadow = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonCheckedGradientBegin, 0.7f, 0.9f, 0.7f);
					break;
				case ThemeBackgroundBitmapMode.Hover:
					top = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin, 0.71f, 0.93f, 0.71f);
					topToMiddle = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd, 0.71f, 0.93f, 0.71f);
					middle = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd, 0.71f, 0.93f, 0.71f);
					bottom = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin, 0.71f, 0.93f, 0.71f);
					bottomShadow = CommonHelper.WhitenColor(FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin, 0.71f, 0.93f, 0.71f);
					break;
				default:
					top = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin;
					topToMiddle = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd;
					middle = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientEnd;
					bottom = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin;
					bottomShadow = FormMain.KryptonPaletteMain.ColorTable.ButtonSelectedGradientBegin;
					break;
			}

			var linearGradBrush1 = new LinearGradientBrush(new Rectangle(0, 0, 2, 8), top, topToMiddle, LinearGradientMode.Vertical);
			var linearGradBrush2 = new LinearGradientBrush(new Rectangle(0, 0, 2, 6), topToMiddle, middle, LinearGradientMode.Vertical);
			var linearGradBrush3 = new LinearGradientBrush(new Rectangle(0, 0, 2, 11), middle, bottom, LinearGradientMode.Vertical);
			var linearGradBrush4 = new LinearGradientBrush(new Rectangle(0, 0, 2, 2), bottom, bottomShadow, LinearGradientMode.Vertical);

			g.FillRectangle(linearGradBrush1, new Rectangle(0, 0, 2, 8));
			g.FillRectangle(linearGradBrush2, new Rectangle(0, 8, 2, 6));
			g.FillRectangle(linearGradBrush3, new Rectangle(0, 14, 2, 11));
			g.FillRectangle(linearGradBrush4, new Rectangle(0, 23, 2, 2));

			g.Dispose();

			return bitmap;
		}

		/// <summary>
		/// Set winforms control's double buffer is faster.
		/// </summary>
		/// <param name="c">
		/// The c.
		/// </param>
		public static void SetDoubleBuffered(Control c)
		{
			// Double buffering is left off in Remote Desktop sessions, and the control is returned
			// unchanged.
			if (SystemInformation.TerminalServerSession)
			{
				return;
			}

			// DoubleBuffered is a protected member of Control, so reflection is needed to set it
			// from outside the control.
			PropertyInfo aProp = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance);

			aProp.SetValue(c, true, null);
		}

		#endregion
	}
}
