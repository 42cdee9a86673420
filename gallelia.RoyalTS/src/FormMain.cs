/*
 * Declares the state and the controls of the application's main Krypton-styled window as one part
 * of a partial class, so that construction, layout and event handling can sit in other parts of
 * the same type. Three public static fields hold a settings controller, a Krypton manager and a
 * Krypton palette. They are created when the type is first used and shared by every FormMain
 * instance. The instance fields record window, selection, licensing and sorting state, and
 * reference the menus, toolbars, list views, Krypton commands and context menus that offer the
 * same actions through several routes. The Dispose override releases the component container
 * before handing off to the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using gallelia.RoyalTS.Licensing;

namespace gallelia.RoyalTS
{
	public partial class FormMain : KryptonForm
	{
		#region DataMembers

		/// <summary>
		/// Static, so one settings controller exists per process, and any code reading
		/// FormMain.ApplicationSettings gets that same object no matter how many forms are open.
		/// The field is neither readonly nor private, so an assignment anywhere replaces the
		/// instance for all later readers.
		/// </summary>
		public static ApplicationSettingsController ApplicationSettings = new ApplicationSettingsController();
		/// <summary>
		/// A single manager shared process-wide. In the Krypton toolkit the manager chooses the
		/// global palette, so a change made through this field reaches every Krypton control that
		/// follows the global palette, not only the controls on this form.
		/// </summary>
		public static KryptonManager KryptonManagerMain = new KryptonManager();
		/// <summary>
		/// A custom palette kept static so it outlives any one window. Like the two fields above it
		/// is public and writable, so another part of the program may swap it out. Code holding an
		/// old reference would then keep using the replaced palette.
		/// </summary>
		public static KryptonPalette KryptonPaletteMain = new KryptonPalette();

		#endregion

		/// <summary>
		/// Standard disposal override. The disposing flag is true when the call comes through
		/// Dispose() and false when it comes from a finalizer. Managed members such as the
		/// component container are touched only in the first case, because during finalization
		/// those objects may already have been finalized themselves.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check covers a form whose components field was never assigned; without it
			// this call would throw a NullReferenceException during disposal, and the base form
			// would never get to release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// Runs in both modes and after the container has been released. This lets KryptonForm
			// and the underlying Form dispose their child controls and the window handle; leaving
			// it out would leak them.
			base.Dispose(disposing);
		}


		/// <summary>
		/// Win32 message identifier that Windows sends to top-level windows after the display
		/// resolution changes. It is declared as uint while Message.Msg in WinForms is an int, so a
		/// comparison between the two needs a cast.
		/// </summary>
		private const uint WM_DISPLAYCHANGE = 0x7Eu;
		/// <summary>
		/// Static, so one document reference is shared by every FormMain instance instead of
		/// belonging to a single window; a second form would see and change the same object. It is
		/// null until something assigns it.
		/// </summary>
		private static RTSDocument DocumentProxy;
		/// <summary>
		/// A bool field starts false, so a newly constructed form counts its document as editable
		/// until this flag is set.
		/// </summary>
		private bool DocumentInReadOnlyMode;
		/// <summary>
		/// Sorter for the document list only. It starts null, so code that uses it must create it
		/// first.
		/// </summary>
		private ListViewColumnSorter DocumentListColumnSorter;
		/// <summary>
		/// FormWindowState's zero value is Normal, so until something stores a state here this
		/// field reads as Normal, whatever state the form actually started in.
		/// </summary>
		private FormWindowState FormMainPreviousWindowState;
		private bool IsFormResizing;
		private EncryptedLicense Lic;
		/// <summary>
		/// An int field starts at 0, so before any assignment this count cannot be told apart from
		/// a real count of zero.
		/// </summary>
		private int LicCount;
		private LicenseSettings LicSettings;
		private bool OptionsAllowChange;
		/// <summary>
		/// Kept apart from DocumentListColumnSorter, so sorting the session list leaves the
		/// document list's sort column and order untouched, and the other way round.
		/// </summary>
		private ListViewColumnSorter SessionInformationColumnSorter;
		private bool SessionInformationSplitterInitialized;
		/// <summary>
		/// Point is a value type, so this starts at (0, 0), not null. An unset value cannot be told
		/// apart from a real position at the top-left corner of the control without some other
		/// flag.
		/// </summary>
		private Point TreeViewNavigateMousePosition;
		private bool TreeViewNavigateSelectionChanged;
		/// <summary>
		/// Only objects added to this container are released by the Dispose override above.
		/// Controls parented to the form are disposed through the base class's control collection
		/// instead.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// The open and save dialogs are fields, so one instance of each lives as long as the form
		/// and keeps its property values between uses.
		/// </summary>
		private OpenFileDialog DialogFileOpen;
		private SaveFileDialog DialogFileSave;
		private ImageList ImageListMain;
		/// <summary>
		/// The menu bar fields below run parallel to the Tool* toolbar fields and the Cmd* commands
		/// further down. The same operations, such as new, open, connect, move and sort, appear as
		/// menu items, toolbar buttons and context-menu entries, so a change to one route may need
		/// matching changes to the others.
		/// </summary>
		private MenuStrip MenuBarMain;
		private ToolStripMenuItem MenuFile;
		/// <summary>
		/// Items named EditOld form one set of edit entries. The separate CmdEdit* commands near
		/// the end of this list form another set, and both sets are declared on the form.
		/// </summary>
		private ToolStripMenuItem MenuEditOld;
		private ToolStripMenuItem MenuSession;
		private ToolStripMenuItem MenuView;
		private ToolStripMenuItem MenuTools;
		private ToolStripMenuItem MenuHelp;
		private ToolStripMenuItem MenuFileNew;
		private ToolStripMenuItem MenuFileOpen;
		private ToolStripMenuItem MenuFileClose;
		private ToolStripSeparator MenuFileSeparator1;
		private ToolStripMenuItem MenuFileSave;
		private ToolStripMenuItem MenuFileSaveAs;
		private ToolStripSeparator MenuFileSeparator2;
		private ToolStripMenuItem MenuFileExit;
		private ToolStripMenuItem MenuEditOldInsert;
		private ToolStripMenuItem MenuEditOldDelete;
		private ToolStripMenuItem MenuEditOldProperties;
		private ToolStripSeparator MenuEditOldSeparator2;
		private ToolStripMenuItem MenuEditOldMoveUp;
		private ToolStripMenuItem MenuEditOldMoveDown;
		private ToolStripMenuItem MenuActionsConnect;
		private ToolStripMenuItem MenuActionsDisconnect;
		private ToolStripSeparator MenuActionsSeparator2;
		private ToolStripMenuItem MenuActionsDashboard;
		private ToolStripMenuItem MenuViewShowToolbar;
		private ToolStripMenuItem MenuViewShowStatusbar;
		private ToolStripSeparator MenuViewSeparator1;
		private ToolStripMenuItem MenuViewRefresh;
		private ToolStripMenuItem MenuToolsSaveExit;
		private ToolStripMenuItem MenuToolsSaveNow;
		private ToolStripSeparator MenuToolsSeparator2;
		private ToolStripMenuItem MenuToolsOptions;
		private ToolStripMenuItem MenuHelpHomepage;
		private ToolStripMenuItem MenuHelpContact;
		private ToolStripSeparator MenuHelpSeparator2;
		private ToolStripMenuItem MenuHelpCheckUpdate;
		private ToolStripSeparator MenuHelpSeparator3;
		private ToolStripMenuItem MenuHelpAbout;
		private ToolStrip ToolBarMain;
		private ToolStripButton ToolFileNew;
		private ToolStripButton ToolFileOpen;
		private ToolStripButton ToolFileSave;
		private ToolStripSeparator ToolSeparator1;
		private ToolStripButton ToolEditAdd;
		private ToolStripButton ToolEditRemove;
		private ToolStripButton ToolEditItem;
		private ToolStripSeparator ToolSeparator3;
		private ToolStripButton ToolEditMoveUp;
		private ToolStripButton ToolEditMoveDown;
		private ToolStripSeparator ToolSeparator4;
		private ToolStripButton ToolViewRefresh;
		private ToolStripSeparator ToolSeparator5;
		private ToolStripButton ToolActionsConnect;
		private ToolStripButton ToolActionsDisconnect;
		private ToolStripButton ToolToolsOptions;
		private ToolStripSeparator ToolSeparator6;
		private KryptonSplitContainer SplitContainerMain;
		private Panel PanelDocumentList;
		private Panel PanelClientDashboards;
		private Panel PanelClientControls;
		private ToolStrip ToolbarDocumentList;
		private ToolStripLabel ToolDocumentListSearchLabel;
		private ToolStripTextBox ToolDocumentListSearchTextBox;
		private ListView ListViewDocumentList;
		private ColumnHeader ColumnDocumentListName;
		private ColumnHeader ColumnDocumentListHost;
		private ColumnHeader ColumnDocumentListFolder;
		private ColumnHeader ColumnDocumentListUserName;
		private ColumnHeader ColumnDocumentListDomain;
		private ColumnHeader ColumnDocumentListPassword;
		private KryptonSplitContainer SplitContainerSessionInformation;
		private ToolStrip ToolBarSessionInformation;
		private ToolStripButton ToolSessionInformationGetSessionInformation;
		private ToolStripSeparator ToolSessionInformationSeparator2;
		private ToolStripButton ToolSessionInformationSendMessage;
		private ToolStripButton ToolSessionInformationResetSession;
		private ListView ListViewSessionInformation;
		private ColumnHeader ColumnSessionInformationId;
		private ColumnHeader ColumnSessionInformationState;
		private ColumnHeader ColumnSessionInformationUser;
		private ColumnHeader ColumnSessionInformationClient;
		private ColumnHeader ColumnSessionInformationType;
		private ListView ListViewRemoteDesktopClientSettings;
		private ColumnHeader ColumnRemoteDesktopClientSettingsProperty;
		private ColumnHeader ColumnRemoteDesktopClientSettingsValue;
		private StatusStrip StatusBarMain;
		private ToolStripStatusLabel StatusLabelSeverity;
		private ToolStripStatusLabel StatusLabelTimestamp;
		private ToolStripSeparator ToolSeparator8;
		private ToolStripMenuItem MenuActionsRemoteDesktop;
		private ToolStripSeparator MenuEditOldSeparator1;
		private ToolStripMenuItem MenuEditOldSetAsDefault;
		private ColumnHeader ColumnDocumentListDescription;
		private ToolStripMenuItem MenuEditOldSort;
		private ToolStripMenuItem MenuEditOldSortAll;
		private ToolStripMenuItem MenuEditOldSortAllAsc;
		private ToolStripMenuItem MenuEditOldSortAllDesc;
		private ToolStripMenuItem MenuEditOldSortFolders;
		private ToolStripMenuItem MenuEditOldSortFoldersAsc;
		private ToolStripMenuItem MenuEditOldSortFoldersDesc;
		private ToolStripMenuItem MenuEditOldSortConnections;
		private ToolStripMenuItem MenuEditOldSortConnectionsAsc;
		private ToolStripMenuItem MenuEditOldSortConnectionsDesc;
		private ToolStripSeparator MenuEditOldSeparator3;
		private ToolStripMenuItem MenuViewShowLog;
		private ToolStripSeparator MenuViewSeparator2;
		private ToolStripSeparator ToolSeparator2;
		private ToolStripLabel ToolQuickAddLabel;
		private ToolStripTextBox ToolQuickAddTextBox;
		private ToolStripButton ToolQuickAddButton;
		private ToolStripButton ToolDocumentListSearchClear;
		private ToolStripMenuItem MenuViewShowSelectionLabel;
		private ToolStripSeparator MenuToolsSeparator1;
		private ToolStripMenuItem MenuToolsConfirmClose;
		/// <summary>
		/// NotifyIcon shows an icon in the taskbar notification area. ContextMenuNotify is a
		/// separate ContextMenuStrip that can be attached to it as the icon's right-click menu.
		/// </summary>
		private NotifyIcon NotifyIconMain;
		private ContextMenuStrip ContextMenuNotify;
		private ToolStripMenuItem MenuNotifyOpenMainWindow;
		private ToolStripSeparator MenuNotifySeparator1;
		private ToolStripLabel ToolDocumentListFilterLabel;
		private ToolStripStatusLabel StatusLabelMessage;
		private ToolStripMenuItem MenuHelpIndex;
		private ToolStripSeparator MenuHelpSeparator1;
		private ToolStripButton ToolHelpIndex;
		private ToolStripLabel ToolSessionInformationLabel;
		private ToolStripMenuItem MenuViewShowSelectionInWindowTitle;
		private ToolStripMenuItem MenuActionsGrabKeyboardInput;
		private ToolStripButton ToolActionsGrabKeyboardInput;
		private ToolStripMenuItem MenuEditOldDuplicate;
		private ToolStripButton ToolEditDuplicate;
		private ToolStripMenuItem MenuToolsTasks;
		private ToolStripSeparator MenuToolsTaskSeparator1;
		private ToolStripMenuItem MenuToolsTasksMore;
		private ToolStripDropDownButton ToolToolsTasks;
		private ToolStripMenuItem ToolToolsTasksMore;
		private ToolStripSeparator ToolToolsTasksSeparator1;
		private ToolStripSeparator ToolDocumentListSeparator1;
		private ToolStripButton ToolDocumentListFilterAllConnections;
		private ToolStripButton ToolDocumentListFilterConnectedOnly;
		private ToolStripButton ToolDocumentListFilterDisconnectedOnly;
		private ToolStripSeparator ToolSeparator9;
		private ToolStripMenuItem MenuHelpLicense;
		private ToolStripMenuItem MenuActionsConnectWithOptionsRoot;
		private ToolStripMenuItem MenuActionsConnectWithOptions;
		private ToolStripSeparator MenuActionsConnectWithOptionsSeparator1;
		private ToolStripDropDownButton ToolActionsConnectWithOptionsRoot;
		private ToolStripMenuItem ToolActionsConnectWithOptions;
		private ToolStripSeparator ToolActionsConnectWithOptionsSeparator1;
		private ToolStripSeparator ToolSeparator7;
		private KryptonPanel PanelMain;
		/// <summary>
		/// A KryptonCommand holds text, images, Checked and Enabled state and raises an Execute
		/// event. Krypton items that reference a command take those values from it, so disabling
		/// one command disables every Krypton item bound to it at once.
		/// </summary>
		private KryptonCommand CmdFileNew;
		private KryptonCommand CmdFileOpen;
		private KryptonCommand CmdFileClose;
		private KryptonCommand CmdFileSave;
		private KryptonCommand CmdFileSaveAs;
		private KryptonCommand CmdFileExit;
		private KryptonCommand CmdEditOldInsert;
		private KryptonCommand CmdEditOldDelete;
		private KryptonCommand CmdEditOldDuplicate;
		private KryptonCommand CmdEditOldProperties;
		private KryptonCommand CmdEditOldSetAsDefault;
		private KryptonCommand CmdEditOldSortAllItemsAscending;
		private KryptonCommand CmdEditOldSortAllItemsDescending;
		private KryptonCommand CmdEditOldSortFolderAscending;
		private KryptonCommand CmdEditOldSortFolderDescending;
		private KryptonCommand CmdEditOldSortConnectionsAscending;
		private KryptonCommand CmdEditOldSortConnectionsDescending;
		private KryptonCommand CmdEditOldMoveUp;
		private KryptonCommand CmdEditOldMoveDown;
		private KryptonCommand CmdActionsConnect;
		private KryptonCommand CmdActionsConnectWithOptions;
		private KryptonCommand CmdActionsDisconnect;
		private KryptonCommand CmdActionsDashboard;
		private KryptonCommand CmdActionsRemoteDesktop;
		private KryptonCommand CmdActionsGrabKeyboardInput;
		private KryptonCommand CmdActionsReconnect;
		private KryptonCommand CmdViewShowToolbar;
		private KryptonCommand CmdViewShowStatusbar;
		private KryptonCommand CmdViewShowSelectionLabel;
		private KryptonCommand CmdViewShowSelectionInWindowTitle;
		private KryptonCommand CmdViewShowLog;
		private KryptonCommand CmdViewRefresh;
		private KryptonCommand CmdToolsSaveWindowSettingsOnExit;
		private KryptonCommand CmdToolsSaveWindowSettingsNow;
		private KryptonCommand CmdToolsConfirmClose;
		private KryptonCommand CmdToolsTasksMore;
		private KryptonCommand CmdToolsOptions;
		private KryptonCommand CmdHelpIndex;
		private KryptonCommand CmdHelpHomepage;
		private KryptonCommand CmdHelpContact;
		private KryptonCommand CmdHelpLicense;
		private KryptonCommand CmdHelpCheckForUpdates;
		private KryptonCommand CmdHelpAbout;
		private KryptonCommand CmdQuickAdd;
		private KryptonCommand CmdDocumentSearchClear;
		private KryptonCommand CmdDocumentFilterAll;
		private KryptonCommand CmdDocumentFilterConnected;
		private KryptonCommand CmdDocumentFilterDisconnected;
		private KryptonCommand CmdDocumentGotoConnection;
		private KryptonCommand CmdSessionGetInformation;
		private KryptonCommand CmdSessionSendMessage;
		private KryptonCommand CmdSessionReset;
		/// <summary>
		/// Krypton context menus are built from nested KryptonContextMenuItems collections. Each
		/// field ending in Items is the collection that holds the entries of one menu or submenu,
		/// and it has to be added to its parent for those entries to show.
		/// </summary>
		private KryptonContextMenu ContextMenuSessionList;
		private KryptonContextMenuItems ContextMenuItemsSessionList;
		private KryptonContextMenuItem ContextMenuItemSendMessage;
		private KryptonContextMenuItem ContextMenuItemResetSession;
		private KryptonContextMenu ContextMenuDocument;
		private KryptonContextMenuItems ContextMenuItemsDocument;
		private KryptonContextMenuItem ContextMenuItemDocumentToolsTasks;
		private KryptonContextMenuItems ContextMenuItemsDocumentToolsTasks;
		private KryptonContextMenuSeparator ContextMenuItemDocumentToolsTasksSep1;
		private KryptonContextMenuItems ContextMenuItemsDocumentToolsTasksMore;
		private KryptonContextMenuItem ContextMenuItemDocumentToolsTasksMore;
		private KryptonContextMenuSeparator ContextMenuItemDocumentSep3;
		private KryptonContextMenuItem ContextMenuItemDocumentEditAdd;
		private KryptonContextMenuItem ContextMenuItemDocumentEditRemove;
		private KryptonContextMenuItem ContextMenuItemDocumentEditDuplicate;
		private KryptonContextMenuItem ContextMenuItemDocumentEditItem;
		private KryptonContextMenuSeparator ContextMenuItemDocumentSep4;
		private KryptonContextMenuItem ContextMenuItemDocumentGotoConnection;
		private KryptonContextMenu ContextMenuTree;
		private KryptonContextMenuItems ContextMenuItemsTree;
		private KryptonContextMenuItem ContextMenuItemTreeActionsConnect;
		private KryptonContextMenuItem ContextMenuItemTreeActionsConnectWithOptionsRoot;
		private KryptonContextMenuItems ContextMenuItemsTreeActionsConnectWithOptions;
		private KryptonContextMenuItem ContextMenuItemTreeActionsDisconnect;
		private KryptonContextMenuSeparator ContextMenuItemTreeSep2;
		private KryptonContextMenuItem ContextMenuItemTreeActionsDashboard;
		private KryptonContextMenuSeparator ContextMenuItemTreeSep3;
		private KryptonContextMenuItem ContextMenuItemTreeEditAdd;
		private KryptonContextMenuItem ContextMenuItemTreeEditRemove;
		private KryptonContextMenuItem ContextMenuItemTreeEditDuplicate;
		private KryptonContextMenuItem ContextMenuItemTreeEditItem;
		private KryptonContextMenuSeparator ContextMenuItemTreeSep5;
		private KryptonContextMenuItem ContextMenuItemTreeSort;
		private KryptonContextMenuItems ContextMenuItemsTreeSort;
		private KryptonContextMenuItem ContextMenuItemTreeSortAll;
		private KryptonContextMenuItems ContextMenuItemsTreeSortAll;
		private KryptonContextMenuItem ContextMenuItemTreeSortAllAsc;
		private KryptonContextMenuItem ContextMenuItemTreeSortAllDesc;
		private KryptonContextMenuItem ContextMenuItemTreeSortFolder;
		private KryptonContextMenuItems ContextMenuItemsTreeSortFolder;
		private KryptonContextMenuItem ContextMenuItemTreeSortFolderAsc;
		private KryptonContextMenuItem ContextMenuItemTreeSortFolderDesc;
		private KryptonContextMenuItem ContextMenuItemTreeEditSortConnections;
		private KryptonContextMenuItems ContextMenuItemsTreeEditSortConnections;
		private KryptonContextMenuItem ContextMenuItemTreeEditSortConnectionsAsc;
		private KryptonContextMenuItem ContextMenuItemTreeEditSortConnectionsDesc;
		private KryptonContextMenuSeparator ContextMenuItemTreeSep6;
		private KryptonContextMenuItem ContextMenuItemTreeMoveUp;
		private KryptonContextMenuItem ContextMenuItemTreeMoveDown;
		private KryptonContextMenuItem ContextMenuItemTreeActionsConnectWithOptionsConnect;
		private KryptonContextMenuSeparator ContextMenuItemTreeActionsConnectWithOptionsSep1;
		private ToolStripMenuItem ToolActionsConnectWithOptionsConsole;
		private ToolStripMenuItem ToolActionsConnectWithOptionsAutoLogon;
		private ToolStripSeparator ToolActionsConnectWithOptionsSeparator2;
		private ToolStripMenuItem ToolActionsConnectWithOptionsEmbedded;
		private ToolStripMenuItem ToolActionsConnectWithOptionsExternal;
		private ToolStripMenuItem ToolActionsConnectWithOptionsFullScreen;
		private KryptonCommand CmdActionsConnectWithOptionsConsole;
		private KryptonCommand CmdActionsConnectWithOptionsAutoLogon;
		private KryptonCommand CmdActionsConnectWithOptionsEmbedded;
		private KryptonCommand CmdActionsConnectWithOptionsExternal;
		private KryptonCommand CmdActionsConnectWithOptionsFullScreen;
		private ToolStripMenuItem MenuActionsConnectWithOptionsConsole;
		private ToolStripMenuItem MenuActionsConnectWithOptionsAutoLogon;
		private ToolStripSeparator MenuActionsConnectWithOptionsSeparator2;
		private ToolStripMenuItem MenuActionsConnectWithOptionsEmbedded;
		private ToolStripMenuItem MenuActionsConnectWithOptionsExternal;
		private ToolStripMenuItem MenuActionsConnectWithOptionsFullScreen;
		private KryptonContextMenuItem ContextMenuItemTreeActionsConnectWithOptionsConsole;
		private KryptonContextMenuItem ContextMenuItemTreeActionsConnectWithOptionsAutoLogon;
		private KryptonContextMenuSeparator ContextMenuItemTreeActionsConnectWithOptionsSep2;
		private KryptonContextMenuItem ContextMenuItemTreeActionsConnectWithOptionsEmbedded;
		private KryptonContextMenuItem ContextMenuItemTreeActionsConnectWithOptionsExternal;
		private KryptonContextMenuItem ContextMenuItemTreeActionsConnectWithOptionsFullScreen;
		private KryptonContextMenuItem ContextMenuItemTreeToolsTasks;
		private KryptonContextMenuItems ContextMenuItemsTreeToolsTasks;
		private KryptonContextMenuSeparator ContextMenuItemTreeToolsTasksSep1;
		private KryptonContextMenuItems ContextMenuItemsTreeToolsTasksMore;
		private KryptonContextMenuItem ContextMenuItemTreeToolsTasksMore;
		private KryptonContextMenuSeparator ContextMenuItemTreeSep4;
		private ToolStripButton ToolActionsReconnect;
		private KryptonContextMenuSeparator ContextMenuItemTreeSep1;
		private KryptonContextMenuItem ContextMenuItemTreeActionsReconnect;
		private ToolStripSeparator MenuActionsSeparator1;
		private ToolStripMenuItem MenuActionsReconnect;
		/// <summary>
		/// A BackgroundWorker runs its DoWork handler on a thread-pool thread. It raises
		/// ProgressChanged and RunWorkerCompleted on the thread that started it, normally the UI
		/// thread, so DoWork itself must not touch controls directly.
		/// </summary>
		private BackgroundWorker BackgroundWorkerCheckForUpdates;
		private KryptonContextMenuItem ContextMenuItemDocumentActionsConnect;
		private KryptonContextMenuItem ContextMenuItemDocumentActionsDisconnect;
		private KryptonContextMenuSeparator ContextMenuItemDocumentSep1;
		private KryptonContextMenuItem ContextMenuItemDocumentActionsReconnect;
		private KryptonContextMenuSeparator ContextMenuItemDocumentSep2;
		private ColumnHeader ColumnSessionInformationServer;
		private KryptonHeaderGroup HeaderGroupSelection;
		private KryptonHeaderGroup HeaderGroupNavigate;
		private ToolStripMenuItem MenuViewShowNavigateLabel;
		private KryptonCommand CmdViewShowNavigateLabel;
		private KryptonHeader HeaderRemoteDesktopConnectionProperties;
		private KryptonContextMenuItem ContextMenuItemTreeActionsChange;
		private KryptonContextMenuItems ContextMenuItemsTreeActionsChange;
		private KryptonContextMenuItem ContextMenuItemTreeActionsChangeSmartSizing;
		private KryptonContextMenuItem ContextMenuItemTreeActionsChangeSmartReconnect;
		private KryptonContextMenuSeparator ContextMenuItemTreeActionsChangeSep1;
		private KryptonContextMenuItem ContextMenuItemTreeActionsChangeWindowModeEmbedded;
		private KryptonContextMenuItem ContextMenuItemTreeActionsChangeWindowModeExternal;
		private KryptonContextMenuItem ContextMenuItemTreeActionsChangeWindowModeFullScreen;
		private KryptonContextMenuSeparator ContextMenuItemTreeSep7;
		private KryptonCommand CmdActionsChangeSmartSizing;
		private KryptonCommand CmdActionsChangeSmartReconnect;
		private KryptonCommand CmdActionsChangeWindowModeEmbedded;
		private KryptonCommand CmdActionsChangeWindowModeExternal;
		private KryptonCommand CmdActionsChangeWindowModeFullScreen;
		private KryptonContextMenuSeparator ContextMenuItemTreeSeparator1;
		private ToolStripSeparator MenuActionsSeparator3;
		private ToolStripMenuItem MenuActionsChange;
		private ToolStripMenuItem MenuActionsChangeSmartSizing;
		private ToolStripMenuItem MenuActionsChangeSmartReconnect;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem MenuActionsChangeWindowModeEmbedded;
		private ToolStripMenuItem MenuActionsChangeWindowModeExternal;
		private ToolStripMenuItem MenuActionsChangeWindowModeFullScreen;
		private KryptonCommand CmdActionsChange;
		private TableLayoutPanel TableLayoutRemoteDesktopClientSettings;
		private KryptonPanel kryptonPanel1;
		private KryptonContextMenu ContextMenuRemoteDesktopConnectionProperties;
		private KryptonContextMenuItems kryptonContextMenuItems1;
		private KryptonContextMenuItem kryptonContextMenuItem1;
		private KryptonCommand CmdRemoteDesktopConnectionPropertiesCopyToClipboard;
		private KryptonContextMenuItem kryptonContextMenuItem2;
		private KryptonCommand CmdRemoteDesktopConnectionPropertiesExecute;
		private ColumnHeader ColumnPhysicalAddress;
		private ColumnHeader ColumnCustomField1;
		private ColumnHeader ColumnCustomField2;
		private ColumnHeader ColumnCustomField3;
		private ColumnHeader ColumnCustomField4;
		private ColumnHeader ColumnCustomField5;
		private ToolStripButton ToolActionsDashboard;
		private KryptonHeaderGroup kryptonHeaderGroup1;
		private KryptonHeaderGroup kryptonHeaderGroup2;
		/// <summary>
		/// The WebBrowser control hosts an ActiveX browser and needs a single-threaded apartment
		/// thread, which WinForms UI threads normally are.
		/// </summary>
		private WebBrowser WebBrowserNotes;
		/// <summary>
		/// Fully qualified because System.Windows.Forms, imported above, also defines TreeView.
		/// Writing TreeView alone here would resolve to the WinForms type, not this one.
		/// </summary>
		private LidorSystems.IntegralUI.Lists.TreeView TreeViewNavigate;
		private KryptonCommand CmdEditInsert;
		private KryptonCommand CmdEditInsertFolder;
		private KryptonCommand CmdEditInsertRDPConnection;
		private KryptonCommand CmdEditInsertWebPage;
		private KryptonCommand CmdEditInsertTask;
		private KryptonCommand CmdEditInsertCredential;
		private KryptonCommand CmdEditDelete;
		private KryptonCommand CmdEditProperties;
		private KryptonCommand CmdEditDuplicate;
		private KryptonCommand CmdEditSelectAll;
		private KryptonCommand CmdEditSetAsDefault;
		private KryptonCommand CmdEditSort;
		private KryptonCommand CmdEditMoveUp;
		private KryptonCommand CmdEditMoveDown;
		private KryptonCommand CmdEditUndo;
		private KryptonCommand CmdEditMoveToParent;
		private KryptonCommand CmdEditMoveToFolder;
		/// <summary>
		/// A drop-down button that groups theme menu items. Each child item is a separate
		/// ToolStripMenuItem, so any check marks showing the active theme have to be kept in step
		/// by code.
		/// </summary>
		private ToolStripDropDownButton ToolToolsTheme;
		private ToolStripMenuItem ToolToolsThemeSystem;
		private ToolStripMenuItem ToolToolsThemeOffice2003;
		private ToolStripMenuItem ToolToolsThemeOffice2007Blue;
		private ToolStripMenuItem ToolToolsThemeOffice2007Silver;
		private ToolStripMenuItem ToolToolsThemeOffice2007Black;
		private ToolStripMenuItem ToolToolsThemeSparkleOrange;
		private ToolStripMenuItem ToolToolsThemeSparkleBlue;
		private ToolStripMenuItem ToolToolsThemeSparklePurple;
		private KryptonContextMenuSeparator ContextMenuItemTreeActionsConnectWithOptionsSepScreens;
		private KryptonContextMenuItems kryptonContextMenuItems2;
		private KryptonContextMenuItem kryptonContextMenuItem3;
		private KryptonContextMenuHeading kryptonContextMenuHeading1;
		private ToolStripSeparator MenuActionsConnectWithOptionsSeparatorScreens;
		private ToolStripSeparator ToolActionsConnectWithOptionsSeparatorScreens;
		/// <summary>
		/// ButtonSpecAny is Krypton's general-purpose header button specification. It raises Click
		/// like a button but is drawn and positioned by the header that owns it, not as a control
		/// of its own.
		/// </summary>
		private ButtonSpecAny ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse;
	}
}
