using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Style;
using System;

namespace gallelia.RoyalTS
{
    public partial class FormMain : KryptonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));            
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Connection", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Display", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Advanced", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Custom Fields", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("Tasks", System.Windows.Forms.HorizontalAlignment.Left);
            LidorSystems.IntegralUI.Lists.Style.TreeViewColorStyle treeViewColorStyle1 = new LidorSystems.IntegralUI.Lists.Style.TreeViewColorStyle();
            LidorSystems.IntegralUI.Lists.Style.TreeViewFormatStyle treeViewFormatStyle1 = new LidorSystems.IntegralUI.Lists.Style.TreeViewFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape1 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            this.ImageListMain = new ImageList(this.components);
            this.ListViewSessionInformation = new ListView();
            this.ColumnSessionInformationId = new ColumnHeader();
            this.ColumnSessionInformationState = new ColumnHeader();
            this.ColumnSessionInformationType = new ColumnHeader();
            this.ColumnSessionInformationUser = new ColumnHeader();
            this.ColumnSessionInformationClient = new ColumnHeader();
            this.ColumnSessionInformationServer = new ColumnHeader();
            this.DialogFileOpen = new OpenFileDialog();
            this.DialogFileSave = new SaveFileDialog();
            this.MenuBarMain = new MenuStrip();
            this.MenuFile = new ToolStripMenuItem();
            this.MenuFileNew = new ToolStripMenuItem();
            this.MenuFileOpen = new ToolStripMenuItem();
            this.MenuFileClose = new ToolStripMenuItem();
            this.MenuFileSeparator1 = new ToolStripSeparator();
            this.MenuFileSave = new ToolStripMenuItem();
            this.MenuFileSaveAs = new ToolStripMenuItem();
            this.MenuFileSeparator2 = new ToolStripSeparator();
            this.MenuFileExit = new ToolStripMenuItem();
            this.MenuEditOld = new ToolStripMenuItem();
            this.MenuEditOldInsert = new ToolStripMenuItem();
            this.MenuEditOldDelete = new ToolStripMenuItem();
            this.MenuEditOldDuplicate = new ToolStripMenuItem();
            this.MenuEditOldProperties = new ToolStripMenuItem();
            this.MenuEditOldSeparator1 = new ToolStripSeparator();
            this.MenuEditOldSetAsDefault = new ToolStripMenuItem();
            this.MenuEditOldSeparator2 = new ToolStripSeparator();
            this.MenuEditOldSort = new ToolStripMenuItem();
            this.MenuEditOldSortAll = new ToolStripMenuItem();
            this.MenuEditOldSortAllAsc = new ToolStripMenuItem();
            this.MenuEditOldSortAllDesc = new ToolStripMenuItem();
            this.MenuEditOldSortFolders = new ToolStripMenuItem();
            this.MenuEditOldSortFoldersAsc = new ToolStripMenuItem();
            this.MenuEditOldSortFoldersDesc = new ToolStripMenuItem();
            this.MenuEditOldSortConnections = new ToolStripMenuItem();
            this.MenuEditOldSortConnectionsAsc = new ToolStripMenuItem();
            this.MenuEditOldSortConnectionsDesc = new ToolStripMenuItem();
            this.MenuEditOldSeparator3 = new ToolStripSeparator();
            this.MenuEditOldMoveUp = new ToolStripMenuItem();
            this.MenuEditOldMoveDown = new ToolStripMenuItem();
            this.MenuSession = new ToolStripMenuItem();
            this.MenuActionsConnect = new ToolStripMenuItem();
            this.MenuActionsDisconnect = new ToolStripMenuItem();
            this.MenuActionsSeparator1 = new ToolStripSeparator();
            this.MenuActionsReconnect = new ToolStripMenuItem();
            this.MenuActionsConnectWithOptionsRoot = new ToolStripMenuItem();
            this.MenuActionsConnectWithOptions = new ToolStripMenuItem();
            this.MenuActionsConnectWithOptionsSeparator1 = new ToolStripSeparator();
            this.MenuActionsConnectWithOptionsConsole = new ToolStripMenuItem();
            this.MenuActionsConnectWithOptionsAutoLogon = new ToolStripMenuItem();
            this.MenuActionsConnectWithOptionsSeparator2 = new ToolStripSeparator();
            this.MenuActionsConnectWithOptionsEmbedded = new ToolStripMenuItem();
            this.MenuActionsConnectWithOptionsExternal = new ToolStripMenuItem();
            this.MenuActionsConnectWithOptionsFullScreen = new ToolStripMenuItem();
            this.MenuActionsConnectWithOptionsSeparatorScreens = new ToolStripSeparator();
            this.MenuActionsSeparator2 = new ToolStripSeparator();
            this.MenuActionsChange = new ToolStripMenuItem();
            this.MenuActionsChangeSmartSizing = new ToolStripMenuItem();
            this.MenuActionsChangeSmartReconnect = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.MenuActionsChangeWindowModeEmbedded = new ToolStripMenuItem();
            this.MenuActionsChangeWindowModeExternal = new ToolStripMenuItem();
            this.MenuActionsChangeWindowModeFullScreen = new ToolStripMenuItem();
            this.MenuActionsSeparator3 = new ToolStripSeparator();
            this.MenuActionsDashboard = new ToolStripMenuItem();
            this.MenuActionsRemoteDesktop = new ToolStripMenuItem();
            this.MenuActionsGrabKeyboardInput = new ToolStripMenuItem();
            this.MenuView = new ToolStripMenuItem();
            this.MenuViewShowToolbar = new ToolStripMenuItem();
            this.MenuViewShowStatusbar = new ToolStripMenuItem();
            this.MenuViewShowNavigateLabel = new ToolStripMenuItem();
            this.MenuViewShowSelectionLabel = new ToolStripMenuItem();
            this.MenuViewShowSelectionInWindowTitle = new ToolStripMenuItem();
            this.MenuViewSeparator1 = new ToolStripSeparator();
            this.MenuViewShowLog = new ToolStripMenuItem();
            this.MenuViewSeparator2 = new ToolStripSeparator();
            this.MenuViewRefresh = new ToolStripMenuItem();
            this.MenuTools = new ToolStripMenuItem();
            this.MenuToolsSaveExit = new ToolStripMenuItem();
            this.MenuToolsSaveNow = new ToolStripMenuItem();
            this.MenuToolsSeparator1 = new ToolStripSeparator();
            this.MenuToolsConfirmClose = new ToolStripMenuItem();
            this.MenuToolsSeparator2 = new ToolStripSeparator();
            this.MenuToolsTasks = new ToolStripMenuItem();
            this.MenuToolsTaskSeparator1 = new ToolStripSeparator();
            this.MenuToolsTasksMore = new ToolStripMenuItem();
            this.MenuToolsOptions = new ToolStripMenuItem();
            this.MenuHelp = new ToolStripMenuItem();
            this.MenuHelpIndex = new ToolStripMenuItem();
            this.MenuHelpSeparator1 = new ToolStripSeparator();
            this.MenuHelpHomepage = new ToolStripMenuItem();
            this.MenuHelpContact = new ToolStripMenuItem();
            this.MenuHelpLicense = new ToolStripMenuItem();
            this.MenuHelpSeparator2 = new ToolStripSeparator();
            this.MenuHelpCheckUpdate = new ToolStripMenuItem();
            this.MenuHelpSeparator3 = new ToolStripSeparator();
            this.MenuHelpAbout = new ToolStripMenuItem();
            this.ToolBarMain = new ToolStrip();
            this.ToolFileNew = new ToolStripButton();
            this.ToolFileOpen = new ToolStripButton();
            this.ToolFileSave = new ToolStripButton();
            this.ToolSeparator1 = new ToolStripSeparator();
            this.ToolEditAdd = new ToolStripButton();
            this.ToolEditRemove = new ToolStripButton();
            this.ToolEditDuplicate = new ToolStripButton();
            this.ToolEditItem = new ToolStripButton();
            this.ToolSeparator2 = new ToolStripSeparator();
            this.ToolQuickAddLabel = new ToolStripLabel();
            this.ToolQuickAddTextBox = new ToolStripTextBox();
            this.ToolQuickAddButton = new ToolStripButton();
            this.ToolSeparator3 = new ToolStripSeparator();
            this.ToolEditMoveUp = new ToolStripButton();
            this.ToolEditMoveDown = new ToolStripButton();
            this.ToolSeparator4 = new ToolStripSeparator();
            this.ToolViewRefresh = new ToolStripButton();
            this.ToolSeparator5 = new ToolStripSeparator();
            this.ToolActionsConnect = new ToolStripButton();
            this.ToolActionsDisconnect = new ToolStripButton();
            this.ToolSeparator6 = new ToolStripSeparator();
            this.ToolActionsReconnect = new ToolStripButton();
            this.ToolActionsConnectWithOptionsRoot = new ToolStripDropDownButton();
            this.ToolActionsConnectWithOptions = new ToolStripMenuItem();
            this.ToolActionsConnectWithOptionsSeparator1 = new ToolStripSeparator();
            this.ToolActionsConnectWithOptionsConsole = new ToolStripMenuItem();
            this.ToolActionsConnectWithOptionsAutoLogon = new ToolStripMenuItem();
            this.ToolActionsConnectWithOptionsSeparator2 = new ToolStripSeparator();
            this.ToolActionsConnectWithOptionsEmbedded = new ToolStripMenuItem();
            this.ToolActionsConnectWithOptionsExternal = new ToolStripMenuItem();
            this.ToolActionsConnectWithOptionsFullScreen = new ToolStripMenuItem();
            this.ToolActionsConnectWithOptionsSeparatorScreens = new ToolStripSeparator();
            this.ToolSeparator7 = new ToolStripSeparator();
            this.ToolActionsDashboard = new ToolStripButton();
            this.ToolActionsGrabKeyboardInput = new ToolStripButton();
            this.ToolSeparator8 = new ToolStripSeparator();
            this.ToolToolsTasks = new ToolStripDropDownButton();
            this.ToolToolsTasksSeparator1 = new ToolStripSeparator();
            this.ToolToolsTasksMore = new ToolStripMenuItem();
            this.ToolSeparator9 = new ToolStripSeparator();
            this.ToolToolsOptions = new ToolStripButton();
            this.ToolHelpIndex = new ToolStripButton();
            this.ToolToolsTheme = new ToolStripDropDownButton();
            this.ToolToolsThemeSystem = new ToolStripMenuItem();
            this.ToolToolsThemeOffice2003 = new ToolStripMenuItem();
            this.ToolToolsThemeOffice2007Blue = new ToolStripMenuItem();
            this.ToolToolsThemeOffice2007Silver = new ToolStripMenuItem();
            this.ToolToolsThemeOffice2007Black = new ToolStripMenuItem();
            this.ToolToolsThemeSparkleBlue = new ToolStripMenuItem();
            this.ToolToolsThemeSparkleOrange = new ToolStripMenuItem();
            this.ToolToolsThemeSparklePurple = new ToolStripMenuItem();
            this.SplitContainerSessionInformation = new KryptonSplitContainer();
            this.kryptonPanel1 = new KryptonPanel();
            this.TableLayoutRemoteDesktopClientSettings = new TableLayoutPanel();
            this.kryptonHeaderGroup1 = new KryptonHeaderGroup();
            this.WebBrowserNotes = new WebBrowser();
            this.kryptonHeaderGroup2 = new KryptonHeaderGroup();
            this.ListViewRemoteDesktopClientSettings = new ListView();
            this.ColumnRemoteDesktopClientSettingsProperty = new ColumnHeader();
            this.ColumnRemoteDesktopClientSettingsValue = new ColumnHeader();
            this.HeaderRemoteDesktopConnectionProperties = new KryptonHeader();
            this.ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse = new ButtonSpecAny();
            this.ToolBarSessionInformation = new ToolStrip();
            this.ToolSessionInformationGetSessionInformation = new ToolStripButton();
            this.ToolSessionInformationSeparator2 = new ToolStripSeparator();
            this.ToolSessionInformationSendMessage = new ToolStripButton();
            this.ToolSessionInformationResetSession = new ToolStripButton();
            this.ToolSessionInformationLabel = new ToolStripLabel();
            this.StatusBarMain = new StatusStrip();
            this.StatusLabelTimestamp = new ToolStripStatusLabel();
            this.StatusLabelSeverity = new ToolStripStatusLabel();
            this.StatusLabelMessage = new ToolStripStatusLabel();
            this.SplitContainerMain = new KryptonSplitContainer();
            this.HeaderGroupNavigate = new KryptonHeaderGroup();
            this.TreeViewNavigate = new LidorSystems.IntegralUI.Lists.TreeView();
            this.HeaderGroupSelection = new KryptonHeaderGroup();
            this.PanelClientDashboards = new System.Windows.Forms.Panel();
            this.PanelDocumentList = new System.Windows.Forms.Panel();
            this.ListViewDocumentList = new ListView();
            this.ColumnDocumentListName = new ColumnHeader();
            this.ColumnDocumentListHost = new ColumnHeader();
            this.ColumnDocumentListFolder = new ColumnHeader();
            this.ColumnDocumentListDescription = new ColumnHeader();
            this.ColumnDocumentListUserName = new ColumnHeader();
            this.ColumnDocumentListDomain = new ColumnHeader();
            this.ColumnDocumentListPassword = new ColumnHeader();
            this.ColumnPhysicalAddress = new ColumnHeader();
            this.ColumnCustomField1 = new ColumnHeader();
            this.ColumnCustomField2 = new ColumnHeader();
            this.ColumnCustomField3 = new ColumnHeader();
            this.ColumnCustomField4 = new ColumnHeader();
            this.ColumnCustomField5 = new ColumnHeader();
            this.ToolbarDocumentList = new ToolStrip();
            this.ToolDocumentListSearchLabel = new ToolStripLabel();
            this.ToolDocumentListSearchTextBox = new ToolStripTextBox();
            this.ToolDocumentListSearchClear = new ToolStripButton();
            this.ToolDocumentListSeparator1 = new ToolStripSeparator();
            this.ToolDocumentListFilterLabel = new ToolStripLabel();
            this.ToolDocumentListFilterAllConnections = new ToolStripButton();
            this.ToolDocumentListFilterConnectedOnly = new ToolStripButton();
            this.ToolDocumentListFilterDisconnectedOnly = new ToolStripButton();
            this.PanelClientControls = new System.Windows.Forms.Panel();
            this.NotifyIconMain = new NotifyIcon(this.components);
            this.ContextMenuNotify = new ContextMenuStrip(this.components);
            this.MenuNotifyOpenMainWindow = new ToolStripMenuItem();
            this.MenuNotifySeparator1 = new ToolStripSeparator();
            this.PanelMain = new KryptonPanel();
            this.CmdFileNew = new KryptonCommand();
            this.CmdFileOpen = new KryptonCommand();
            this.CmdFileClose = new KryptonCommand();
            this.CmdFileSave = new KryptonCommand();
            this.CmdFileSaveAs = new KryptonCommand();
            this.CmdFileExit = new KryptonCommand();
            this.CmdEditOldInsert = new KryptonCommand();
            this.CmdEditOldDelete = new KryptonCommand();
            this.CmdEditOldDuplicate = new KryptonCommand();
            this.CmdEditOldProperties = new KryptonCommand();
            this.CmdEditOldSetAsDefault = new KryptonCommand();
            this.CmdEditOldSortAllItemsAscending = new KryptonCommand();
            this.CmdEditOldSortAllItemsDescending = new KryptonCommand();
            this.CmdEditOldSortFolderAscending = new KryptonCommand();
            this.CmdEditOldSortFolderDescending = new KryptonCommand();
            this.CmdEditOldSortConnectionsAscending = new KryptonCommand();
            this.CmdEditOldSortConnectionsDescending = new KryptonCommand();
            this.CmdEditOldMoveUp = new KryptonCommand();
            this.CmdEditOldMoveDown = new KryptonCommand();
            this.CmdActionsConnect = new KryptonCommand();
            this.CmdActionsConnectWithOptions = new KryptonCommand();
            this.CmdActionsDisconnect = new KryptonCommand();
            this.CmdActionsDashboard = new KryptonCommand();
            this.CmdActionsRemoteDesktop = new KryptonCommand();
            this.CmdActionsGrabKeyboardInput = new KryptonCommand();
            this.CmdViewShowToolbar = new KryptonCommand();
            this.CmdViewShowStatusbar = new KryptonCommand();
            this.CmdViewShowSelectionLabel = new KryptonCommand();
            this.CmdViewShowSelectionInWindowTitle = new KryptonCommand();
            this.CmdViewShowLog = new KryptonCommand();
            this.CmdViewRefresh = new KryptonCommand();
            this.CmdToolsSaveWindowSettingsOnExit = new KryptonCommand();
            this.CmdToolsSaveWindowSettingsNow = new KryptonCommand();
            this.CmdToolsConfirmClose = new KryptonCommand();
            this.CmdToolsTasksMore = new KryptonCommand();
            this.CmdToolsOptions = new KryptonCommand();
            this.CmdHelpIndex = new KryptonCommand();
            this.CmdHelpHomepage = new KryptonCommand();
            this.CmdHelpContact = new KryptonCommand();
            this.CmdHelpLicense = new KryptonCommand();
            this.CmdHelpCheckForUpdates = new KryptonCommand();
            this.CmdHelpAbout = new KryptonCommand();
            this.CmdQuickAdd = new KryptonCommand();
            this.CmdDocumentSearchClear = new KryptonCommand();
            this.CmdDocumentFilterAll = new KryptonCommand();
            this.CmdDocumentFilterConnected = new KryptonCommand();
            this.CmdDocumentFilterDisconnected = new KryptonCommand();
            this.CmdSessionGetInformation = new KryptonCommand();
            this.CmdSessionSendMessage = new KryptonCommand();
            this.CmdSessionReset = new KryptonCommand();
            this.ContextMenuSessionList = new KryptonContextMenu();
            this.ContextMenuItemsSessionList = new KryptonContextMenuItems();
            this.ContextMenuItemSendMessage = new KryptonContextMenuItem();
            this.ContextMenuItemResetSession = new KryptonContextMenuItem();
            this.ContextMenuDocument = new KryptonContextMenu();
            this.ContextMenuItemsDocument = new KryptonContextMenuItems();
            this.ContextMenuItemDocumentActionsConnect = new KryptonContextMenuItem();
            this.ContextMenuItemDocumentActionsDisconnect = new KryptonContextMenuItem();
            this.ContextMenuItemDocumentSep1 = new KryptonContextMenuSeparator();
            this.ContextMenuItemDocumentActionsReconnect = new KryptonContextMenuItem();
            this.CmdActionsReconnect = new KryptonCommand();
            this.ContextMenuItemDocumentSep2 = new KryptonContextMenuSeparator();
            this.ContextMenuItemDocumentToolsTasks = new KryptonContextMenuItem();
            this.ContextMenuItemsDocumentToolsTasks = new KryptonContextMenuItems();
            this.ContextMenuItemDocumentToolsTasksSep1 = new KryptonContextMenuSeparator();
            this.ContextMenuItemsDocumentToolsTasksMore = new KryptonContextMenuItems();
            this.ContextMenuItemDocumentToolsTasksMore = new KryptonContextMenuItem();
            this.ContextMenuItemDocumentSep3 = new KryptonContextMenuSeparator();
            this.ContextMenuItemDocumentEditAdd = new KryptonContextMenuItem();
            this.ContextMenuItemDocumentEditRemove = new KryptonContextMenuItem();
            this.ContextMenuItemDocumentEditDuplicate = new KryptonContextMenuItem();
            this.ContextMenuItemDocumentEditItem = new KryptonContextMenuItem();
            this.ContextMenuItemDocumentSep4 = new KryptonContextMenuSeparator();
            this.ContextMenuItemDocumentGotoConnection = new KryptonContextMenuItem();
            this.CmdDocumentGotoConnection = new KryptonCommand();
            this.ContextMenuTree = new KryptonContextMenu();
            this.ContextMenuItemsTree = new KryptonContextMenuItems();
            this.ContextMenuItemTreeActionsConnect = new KryptonContextMenuItem();
            this.ContextMenuItemTreeActionsDisconnect = new KryptonContextMenuItem();
            this.ContextMenuItemTreeSep1 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeActionsReconnect = new KryptonContextMenuItem();
            this.ContextMenuItemTreeActionsConnectWithOptionsRoot = new KryptonContextMenuItem();
            this.ContextMenuItemsTreeActionsConnectWithOptions = new KryptonContextMenuItems();
            this.ContextMenuItemTreeActionsConnectWithOptionsConnect = new KryptonContextMenuItem();
            this.ContextMenuItemTreeActionsConnectWithOptionsSep1 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeActionsConnectWithOptionsConsole = new KryptonContextMenuItem();
            this.CmdActionsConnectWithOptionsConsole = new KryptonCommand();
            this.ContextMenuItemTreeActionsConnectWithOptionsAutoLogon = new KryptonContextMenuItem();
            this.CmdActionsConnectWithOptionsAutoLogon = new KryptonCommand();
            this.ContextMenuItemTreeActionsConnectWithOptionsSep2 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeActionsConnectWithOptionsEmbedded = new KryptonContextMenuItem();
            this.CmdActionsConnectWithOptionsEmbedded = new KryptonCommand();
            this.ContextMenuItemTreeActionsConnectWithOptionsExternal = new KryptonContextMenuItem();
            this.CmdActionsConnectWithOptionsExternal = new KryptonCommand();
            this.ContextMenuItemTreeActionsConnectWithOptionsFullScreen = new KryptonContextMenuItem();
            this.CmdActionsConnectWithOptionsFullScreen = new KryptonCommand();
            this.ContextMenuItemTreeActionsConnectWithOptionsSepScreens = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeSep2 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeActionsChange = new KryptonContextMenuItem();
            this.ContextMenuItemsTreeActionsChange = new KryptonContextMenuItems();
            this.ContextMenuItemTreeActionsChangeSmartSizing = new KryptonContextMenuItem();
            this.CmdActionsChangeSmartSizing = new KryptonCommand();
            this.ContextMenuItemTreeActionsChangeSmartReconnect = new KryptonContextMenuItem();
            this.CmdActionsChangeSmartReconnect = new KryptonCommand();
            this.ContextMenuItemTreeActionsChangeSep1 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeActionsChangeWindowModeEmbedded = new KryptonContextMenuItem();
            this.CmdActionsChangeWindowModeEmbedded = new KryptonCommand();
            this.ContextMenuItemTreeActionsChangeWindowModeExternal = new KryptonContextMenuItem();
            this.CmdActionsChangeWindowModeExternal = new KryptonCommand();
            this.ContextMenuItemTreeActionsChangeWindowModeFullScreen = new KryptonContextMenuItem();
            this.CmdActionsChangeWindowModeFullScreen = new KryptonCommand();
            this.CmdActionsChange = new KryptonCommand();
            this.ContextMenuItemTreeSep3 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeActionsDashboard = new KryptonContextMenuItem();
            this.ContextMenuItemTreeSep4 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeToolsTasks = new KryptonContextMenuItem();
            this.ContextMenuItemsTreeToolsTasks = new KryptonContextMenuItems();
            this.ContextMenuItemTreeToolsTasksSep1 = new KryptonContextMenuSeparator();
            this.ContextMenuItemsTreeToolsTasksMore = new KryptonContextMenuItems();
            this.ContextMenuItemTreeToolsTasksMore = new KryptonContextMenuItem();
            this.ContextMenuItemTreeSep5 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeEditAdd = new KryptonContextMenuItem();
            this.ContextMenuItemTreeEditRemove = new KryptonContextMenuItem();
            this.ContextMenuItemTreeEditDuplicate = new KryptonContextMenuItem();
            this.ContextMenuItemTreeEditItem = new KryptonContextMenuItem();
            this.ContextMenuItemTreeSep6 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeSort = new KryptonContextMenuItem();
            this.ContextMenuItemsTreeSort = new KryptonContextMenuItems();
            this.ContextMenuItemTreeSortAll = new KryptonContextMenuItem();
            this.ContextMenuItemsTreeSortAll = new KryptonContextMenuItems();
            this.ContextMenuItemTreeSortAllAsc = new KryptonContextMenuItem();
            this.ContextMenuItemTreeSortAllDesc = new KryptonContextMenuItem();
            this.ContextMenuItemTreeSortFolder = new KryptonContextMenuItem();
            this.ContextMenuItemsTreeSortFolder = new KryptonContextMenuItems();
            this.ContextMenuItemTreeSortFolderAsc = new KryptonContextMenuItem();
            this.ContextMenuItemTreeSortFolderDesc = new KryptonContextMenuItem();
            this.ContextMenuItemTreeEditSortConnections = new KryptonContextMenuItem();
            this.ContextMenuItemsTreeEditSortConnections = new KryptonContextMenuItems();
            this.ContextMenuItemTreeEditSortConnectionsAsc = new KryptonContextMenuItem();
            this.ContextMenuItemTreeEditSortConnectionsDesc = new KryptonContextMenuItem();
            this.ContextMenuItemTreeSep7 = new KryptonContextMenuSeparator();
            this.ContextMenuItemTreeMoveUp = new KryptonContextMenuItem();
            this.ContextMenuItemTreeMoveDown = new KryptonContextMenuItem();
            this.BackgroundWorkerCheckForUpdates = new System.ComponentModel.BackgroundWorker();            
            this.CmdViewShowNavigateLabel = new KryptonCommand();
            this.ContextMenuItemTreeSeparator1 = new KryptonContextMenuSeparator();
            this.ContextMenuRemoteDesktopConnectionProperties = new KryptonContextMenu();
            this.kryptonContextMenuItems1 = new KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new KryptonContextMenuItem();
            this.CmdRemoteDesktopConnectionPropertiesCopyToClipboard = new KryptonCommand();
            this.kryptonContextMenuItem2 = new KryptonContextMenuItem();
            this.CmdRemoteDesktopConnectionPropertiesExecute = new KryptonCommand();
            this.CmdEditInsert = new KryptonCommand();
            this.CmdEditInsertFolder = new KryptonCommand();
            this.CmdEditInsertRDPConnection = new KryptonCommand();
            this.CmdEditInsertWebPage = new KryptonCommand();
            this.CmdEditInsertTask = new KryptonCommand();
            this.CmdEditInsertCredential = new KryptonCommand();
            this.CmdEditDelete = new KryptonCommand();
            this.CmdEditProperties = new KryptonCommand();
            this.CmdEditDuplicate = new KryptonCommand();
            this.CmdEditSelectAll = new KryptonCommand();
            this.CmdEditSetAsDefault = new KryptonCommand();
            this.CmdEditSort = new KryptonCommand();
            this.CmdEditMoveUp = new KryptonCommand();
            this.CmdEditMoveDown = new KryptonCommand();
            this.CmdEditUndo = new KryptonCommand();
            this.CmdEditMoveToParent = new KryptonCommand();
            this.CmdEditMoveToFolder = new KryptonCommand();
            this.kryptonContextMenuItems2 = new KryptonContextMenuItems();
            this.kryptonContextMenuItem3 = new KryptonContextMenuItem();
            this.kryptonContextMenuHeading1 = new KryptonContextMenuHeading();
            this.MenuBarMain.SuspendLayout();
            this.ToolBarMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerSessionInformation)).BeginInit();
            this.SplitContainerSessionInformation.Panel1.SuspendLayout();
            this.SplitContainerSessionInformation.Panel2.SuspendLayout();
            this.SplitContainerSessionInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.TableLayoutRemoteDesktopClientSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
            this.kryptonHeaderGroup2.Panel.SuspendLayout();
            this.kryptonHeaderGroup2.SuspendLayout();
            this.ToolBarSessionInformation.SuspendLayout();
            this.StatusBarMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerMain)).BeginInit();
            this.SplitContainerMain.Panel1.SuspendLayout();
            this.SplitContainerMain.Panel2.SuspendLayout();
            this.SplitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupNavigate)).BeginInit();
            this.HeaderGroupNavigate.Panel.SuspendLayout();
            this.HeaderGroupNavigate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeViewNavigate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupSelection)).BeginInit();
            this.HeaderGroupSelection.Panel.SuspendLayout();
            this.HeaderGroupSelection.SuspendLayout();
            this.PanelClientDashboards.SuspendLayout();
            this.PanelDocumentList.SuspendLayout();
            this.ToolbarDocumentList.SuspendLayout();
            this.ContextMenuNotify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageListMain
            // 
            this.ImageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListMain.ImageStream")));
            this.ImageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListMain.Images.SetKeyName(0, "Document_Small.png");
            this.ImageListMain.Images.SetKeyName(1, "FolderClosed_Small.png");
            this.ImageListMain.Images.SetKeyName(2, "FolderOpened_Small.png");
            this.ImageListMain.Images.SetKeyName(3, "RemoteDesktopClientInactive.png");
            this.ImageListMain.Images.SetKeyName(4, "RemoteDesktopClientActive.png");
            this.ImageListMain.Images.SetKeyName(5, "SessionActive.png");
            this.ImageListMain.Images.SetKeyName(6, "SessionInactive.png");
            // 
            // ListViewSessionInformation
            // 
            this.ListViewSessionInformation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListViewSessionInformation.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnSessionInformationId,
            this.ColumnSessionInformationState,
            this.ColumnSessionInformationType,
            this.ColumnSessionInformationUser,
            this.ColumnSessionInformationClient,
            this.ColumnSessionInformationServer});
            this.ListViewSessionInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewSessionInformation.FullRowSelect = true;
            this.ListViewSessionInformation.Location = new System.Drawing.Point(0, 0);
            this.ListViewSessionInformation.Name = "ListViewSessionInformation";
            this.ListViewSessionInformation.Size = new System.Drawing.Size(830, 328);
            this.ListViewSessionInformation.SmallImageList = this.ImageListMain;
            this.ListViewSessionInformation.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.ListViewSessionInformation.TabIndex = 4;
            this.ListViewSessionInformation.UseCompatibleStateImageBehavior = false;
            this.ListViewSessionInformation.View = System.Windows.Forms.View.Details;
            this.ListViewSessionInformation.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListViewSessionInformation_ColumnClick);
            this.ListViewSessionInformation.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListViewSessionInformation_ItemSelectionChanged);
            this.ListViewSessionInformation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListViewSessionInformation_MouseUp);
            // 
            // ColumnSessionInformationId
            // 
            this.ColumnSessionInformationId.Text = "Session ID";
            this.ColumnSessionInformationId.Width = 86;
            // 
            // ColumnSessionInformationState
            // 
            this.ColumnSessionInformationState.Text = "State";
            this.ColumnSessionInformationState.Width = 75;
            // 
            // ColumnSessionInformationType
            // 
            this.ColumnSessionInformationType.Text = "Type";
            this.ColumnSessionInformationType.Width = 76;
            // 
            // ColumnSessionInformationUser
            // 
            this.ColumnSessionInformationUser.Text = "User";
            this.ColumnSessionInformationUser.Width = 120;
            // 
            // ColumnSessionInformationClient
            // 
            this.ColumnSessionInformationClient.Text = "Client";
            this.ColumnSessionInformationClient.Width = 120;
            // 
            // ColumnSessionInformationServer
            // 
            this.ColumnSessionInformationServer.Text = "Server";
            this.ColumnSessionInformationServer.Width = 120;
            // 
            // DialogFileOpen
            // 
            this.DialogFileOpen.DefaultExt = "rts";
            this.DialogFileOpen.Filter = "Royal TS files|*.rts|All files|*.*";
            this.DialogFileOpen.Title = "Open Royal TS File";
            // 
            // DialogFileSave
            // 
            this.DialogFileSave.DefaultExt = "rts";
            this.DialogFileSave.FileName = "NewRoyalTS";
            this.DialogFileSave.Filter = "Royal TS files|*.rts|All files|*.*";
            this.DialogFileSave.Title = "Save Royal TS File";
            // 
            // MenuBarMain
            // 
            this.MenuBarMain.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MenuBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuEditOld,
            this.MenuSession,
            this.MenuView,
            this.MenuTools,
            this.MenuHelp});
            this.MenuBarMain.Location = new System.Drawing.Point(0, 0);
            this.MenuBarMain.Name = "MenuBarMain";
            this.MenuBarMain.Size = new System.Drawing.Size(982, 24);
            this.MenuBarMain.TabIndex = 9;
            this.MenuBarMain.Text = "menuStrip1";
            // 
            // MenuFile
            // 
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFileNew,
            this.MenuFileOpen,
            this.MenuFileClose,
            this.MenuFileSeparator1,
            this.MenuFileSave,
            this.MenuFileSaveAs,
            this.MenuFileSeparator2,
            this.MenuFileExit});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Size = new System.Drawing.Size(37, 20);
            this.MenuFile.Text = "&File";
            // 
            // MenuFileNew
            // 
            this.MenuFileNew.Image = global::gallelia.RoyalTS.Properties.Resources.FileNew_Small;
            this.MenuFileNew.Name = "MenuFileNew";
            this.MenuFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.MenuFileNew.Size = new System.Drawing.Size(195, 22);
            this.MenuFileNew.Text = "&New";
            this.MenuFileNew.Click += new System.EventHandler(this.CmdFileNew_Execute);
            // 
            // MenuFileOpen
            // 
            this.MenuFileOpen.Image = global::gallelia.RoyalTS.Properties.Resources.FileOpen_Small;
            this.MenuFileOpen.Name = "MenuFileOpen";
            this.MenuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.MenuFileOpen.Size = new System.Drawing.Size(195, 22);
            this.MenuFileOpen.Text = "&Open...";
            this.MenuFileOpen.Click += new System.EventHandler(this.CmdFileOpen_Execute);
            // 
            // MenuFileClose
            // 
            this.MenuFileClose.Enabled = false;
            this.MenuFileClose.Image = global::gallelia.RoyalTS.Properties.Resources.FileClose_Small;
            this.MenuFileClose.Name = "MenuFileClose";
            this.MenuFileClose.Size = new System.Drawing.Size(195, 22);
            this.MenuFileClose.Text = "&Close";
            this.MenuFileClose.Click += new System.EventHandler(this.CmdFileClose_Execute);
            // 
            // MenuFileSeparator1
            // 
            this.MenuFileSeparator1.Name = "MenuFileSeparator1";
            this.MenuFileSeparator1.Size = new System.Drawing.Size(192, 6);
            // 
            // MenuFileSave
            // 
            this.MenuFileSave.Enabled = false;
            this.MenuFileSave.Image = global::gallelia.RoyalTS.Properties.Resources.FileSave_Small;
            this.MenuFileSave.Name = "MenuFileSave";
            this.MenuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.MenuFileSave.Size = new System.Drawing.Size(195, 22);
            this.MenuFileSave.Text = "&Save";
            this.MenuFileSave.Click += new System.EventHandler(this.CmdFileSave_Execute);
            // 
            // MenuFileSaveAs
            // 
            this.MenuFileSaveAs.Enabled = false;
            this.MenuFileSaveAs.Name = "MenuFileSaveAs";
            this.MenuFileSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.MenuFileSaveAs.Size = new System.Drawing.Size(195, 22);
            this.MenuFileSaveAs.Text = "Save &As...";
            this.MenuFileSaveAs.Click += new System.EventHandler(this.CmdFileSaveAs_Execute);
            // 
            // MenuFileSeparator2
            // 
            this.MenuFileSeparator2.Name = "MenuFileSeparator2";
            this.MenuFileSeparator2.Size = new System.Drawing.Size(192, 6);
            // 
            // MenuFileExit
            // 
            this.MenuFileExit.Name = "MenuFileExit";
            this.MenuFileExit.Size = new System.Drawing.Size(195, 22);
            this.MenuFileExit.Text = "E&xit";
            this.MenuFileExit.Click += new System.EventHandler(this.CmdFileExit_Execute);
            // 
            // MenuEditOld
            // 
            this.MenuEditOld.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEditOldInsert,
            this.MenuEditOldDelete,
            this.MenuEditOldDuplicate,
            this.MenuEditOldProperties,
            this.MenuEditOldSeparator1,
            this.MenuEditOldSetAsDefault,
            this.MenuEditOldSeparator2,
            this.MenuEditOldSort,
            this.MenuEditOldSeparator3,
            this.MenuEditOldMoveUp,
            this.MenuEditOldMoveDown});
            this.MenuEditOld.Name = "MenuEditOld";
            this.MenuEditOld.Size = new System.Drawing.Size(39, 20);
            this.MenuEditOld.Text = "&Edit";
            // 
            // MenuEditOldInsert
            // 
            this.MenuEditOldInsert.Image = global::gallelia.RoyalTS.Properties.Resources.EditAdd_Small;
            this.MenuEditOldInsert.Name = "MenuEditOldInsert";
            this.MenuEditOldInsert.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.MenuEditOldInsert.Size = new System.Drawing.Size(212, 22);
            this.MenuEditOldInsert.Text = "&Insert...";
            this.MenuEditOldInsert.Click += new System.EventHandler(this.CmdEditOldInsert_Execute);
            // 
            // MenuEditOldDelete
            // 
            this.MenuEditOldDelete.Enabled = false;
            this.MenuEditOldDelete.Image = global::gallelia.RoyalTS.Properties.Resources.EditRemove_Small;
            this.MenuEditOldDelete.Name = "MenuEditOldDelete";
            this.MenuEditOldDelete.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.MenuEditOldDelete.Size = new System.Drawing.Size(212, 22);
            this.MenuEditOldDelete.Text = "&Delete";
            this.MenuEditOldDelete.Click += new System.EventHandler(this.CmdEditOldDelete_Execute);
            // 
            // MenuEditOldDuplicate
            // 
            this.MenuEditOldDuplicate.Enabled = false;
            this.MenuEditOldDuplicate.Image = global::gallelia.RoyalTS.Properties.Resources.EditDuplicate_Small;
            this.MenuEditOldDuplicate.Name = "MenuEditOldDuplicate";
            this.MenuEditOldDuplicate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.MenuEditOldDuplicate.Size = new System.Drawing.Size(212, 22);
            this.MenuEditOldDuplicate.Text = "Duplica&te...";
            this.MenuEditOldDuplicate.Click += new System.EventHandler(this.CmdEditOldDuplicate_Execute);
            // 
            // MenuEditOldProperties
            // 
            this.MenuEditOldProperties.Enabled = false;
            this.MenuEditOldProperties.Image = global::gallelia.RoyalTS.Properties.Resources.EditItem_Small;
            this.MenuEditOldProperties.Name = "MenuEditOldProperties";
            this.MenuEditOldProperties.Size = new System.Drawing.Size(212, 22);
            this.MenuEditOldProperties.Text = "&Properties...";
            this.MenuEditOldProperties.Click += new System.EventHandler(this.CmdEditOldProperties_Execute);
            // 
            // MenuEditOldSeparator1
            // 
            this.MenuEditOldSeparator1.Name = "MenuEditOldSeparator1";
            this.MenuEditOldSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // MenuEditOldSetAsDefault
            // 
            this.MenuEditOldSetAsDefault.Enabled = false;
            this.MenuEditOldSetAsDefault.Image = global::gallelia.RoyalTS.Properties.Resources.EditSetAsDefault_Small;
            this.MenuEditOldSetAsDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuEditOldSetAsDefault.Name = "MenuEditOldSetAsDefault";
            this.MenuEditOldSetAsDefault.Size = new System.Drawing.Size(212, 22);
            this.MenuEditOldSetAsDefault.Text = "&Set as Default";
            this.MenuEditOldSetAsDefault.ToolTipText = "Set the Settings from this Connection as Default";
            this.MenuEditOldSetAsDefault.Click += new System.EventHandler(this.CmdEditOldSetAsDefault_Execute);
            // 
            // MenuEditOldSeparator2
            // 
            this.MenuEditOldSeparator2.Name = "MenuEditOldSeparator2";
            this.MenuEditOldSeparator2.Size = new System.Drawing.Size(209, 6);
            // 
            // MenuEditOldSort
            // 
            this.MenuEditOldSort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEditOldSortAll,
            this.MenuEditOldSortFolders,
            this.MenuEditOldSortConnections});
            this.MenuEditOldSort.Name = "MenuEditOldSort";
            this.MenuEditOldSort.Size = new System.Drawing.Size(212, 22);
            this.MenuEditOldSort.Text = "Sort";
            // 
            // MenuEditOldSortAll
            // 
            this.MenuEditOldSortAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEditOldSortAllAsc,
            this.MenuEditOldSortAllDesc});
            this.MenuEditOldSortAll.Name = "MenuEditOldSortAll";
            this.MenuEditOldSortAll.Size = new System.Drawing.Size(141, 22);
            this.MenuEditOldSortAll.Text = "All Items";
            // 
            // MenuEditOldSortAllAsc
            // 
            this.MenuEditOldSortAllAsc.Name = "MenuEditOldSortAllAsc";
            this.MenuEditOldSortAllAsc.Size = new System.Drawing.Size(136, 22);
            this.MenuEditOldSortAllAsc.Text = "Ascending";
            this.MenuEditOldSortAllAsc.Click += new System.EventHandler(this.CmdEditOldSortAllItemsAscending_Execute);
            // 
            // MenuEditOldSortAllDesc
            // 
            this.MenuEditOldSortAllDesc.Name = "MenuEditOldSortAllDesc";
            this.MenuEditOldSortAllDesc.Size = new System.Drawing.Size(136, 22);
            this.MenuEditOldSortAllDesc.Text = "Descending";
            this.MenuEditOldSortAllDesc.Click += new System.EventHandler(this.CmdEditOldSortAllItemsDescending_Execute);
            // 
            // MenuEditOldSortFolders
            // 
            this.MenuEditOldSortFolders.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEditOldSortFoldersAsc,
            this.MenuEditOldSortFoldersDesc});
            this.MenuEditOldSortFolders.Name = "MenuEditOldSortFolders";
            this.MenuEditOldSortFolders.Size = new System.Drawing.Size(141, 22);
            this.MenuEditOldSortFolders.Text = "Folders";
            // 
            // MenuEditOldSortFoldersAsc
            // 
            this.MenuEditOldSortFoldersAsc.Name = "MenuEditOldSortFoldersAsc";
            this.MenuEditOldSortFoldersAsc.Size = new System.Drawing.Size(136, 22);
            this.MenuEditOldSortFoldersAsc.Text = "Ascending";
            this.MenuEditOldSortFoldersAsc.Click += new System.EventHandler(this.CmdEditOldSortFolderAscending_Execute);
            // 
            // MenuEditOldSortFoldersDesc
            // 
            this.MenuEditOldSortFoldersDesc.Name = "MenuEditOldSortFoldersDesc";
            this.MenuEditOldSortFoldersDesc.Size = new System.Drawing.Size(136, 22);
            this.MenuEditOldSortFoldersDesc.Text = "Descending";
            this.MenuEditOldSortFoldersDesc.Click += new System.EventHandler(this.CmdEditOldSortFolderDescending_Execute);
            // 
            // MenuEditOldSortConnections
            // 
            this.MenuEditOldSortConnections.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEditOldSortConnectionsAsc,
            this.MenuEditOldSortConnectionsDesc});
            this.MenuEditOldSortConnections.Name = "MenuEditOldSortConnections";
            this.MenuEditOldSortConnections.Size = new System.Drawing.Size(141, 22);
            this.MenuEditOldSortConnections.Text = "Connections";
            // 
            // MenuEditOldSortConnectionsAsc
            // 
            this.MenuEditOldSortConnectionsAsc.Name = "MenuEditOldSortConnectionsAsc";
            this.MenuEditOldSortConnectionsAsc.Size = new System.Drawing.Size(136, 22);
            this.MenuEditOldSortConnectionsAsc.Text = "Ascending";
            this.MenuEditOldSortConnectionsAsc.Click += new System.EventHandler(this.CmdEditOldSortConnectionsAscending_Execute);
            // 
            // MenuEditOldSortConnectionsDesc
            // 
            this.MenuEditOldSortConnectionsDesc.Name = "MenuEditOldSortConnectionsDesc";
            this.MenuEditOldSortConnectionsDesc.Size = new System.Drawing.Size(136, 22);
            this.MenuEditOldSortConnectionsDesc.Text = "Descending";
            this.MenuEditOldSortConnectionsDesc.Click += new System.EventHandler(this.CmdEditOldSortConnectionsDescending_Execute);
            // 
            // MenuEditOldSeparator3
            // 
            this.MenuEditOldSeparator3.Name = "MenuEditOldSeparator3";
            this.MenuEditOldSeparator3.Size = new System.Drawing.Size(209, 6);
            // 
            // MenuEditOldMoveUp
            // 
            this.MenuEditOldMoveUp.Enabled = false;
            this.MenuEditOldMoveUp.Image = global::gallelia.RoyalTS.Properties.Resources.EditMoveUp_Small;
            this.MenuEditOldMoveUp.Name = "MenuEditOldMoveUp";
            this.MenuEditOldMoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.MenuEditOldMoveUp.Size = new System.Drawing.Size(212, 22);
            this.MenuEditOldMoveUp.Text = "Move &Up";
            this.MenuEditOldMoveUp.Click += new System.EventHandler(this.CmdEditOldMoveUp_Execute);
            // 
            // MenuEditOldMoveDown
            // 
            this.MenuEditOldMoveDown.Enabled = false;
            this.MenuEditOldMoveDown.Image = global::gallelia.RoyalTS.Properties.Resources.EditMoveDown_Small;
            this.MenuEditOldMoveDown.Name = "MenuEditOldMoveDown";
            this.MenuEditOldMoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.MenuEditOldMoveDown.Size = new System.Drawing.Size(212, 22);
            this.MenuEditOldMoveDown.Text = "Move &Down";
            this.MenuEditOldMoveDown.Click += new System.EventHandler(this.CmdEditOldMoveDown_Execute);
            // 
            // MenuSession
            // 
            this.MenuSession.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuActionsConnect,
            this.MenuActionsDisconnect,
            this.MenuActionsSeparator1,
            this.MenuActionsReconnect,
            this.MenuActionsConnectWithOptionsRoot,
            this.MenuActionsSeparator2,
            this.MenuActionsChange,
            this.MenuActionsSeparator3,
            this.MenuActionsDashboard,
            this.MenuActionsRemoteDesktop,
            this.MenuActionsGrabKeyboardInput});
            this.MenuSession.Name = "MenuSession";
            this.MenuSession.Size = new System.Drawing.Size(59, 20);
            this.MenuSession.Text = "&Actions";
            // 
            // MenuActionsConnect
            // 
            this.MenuActionsConnect.Enabled = false;
            this.MenuActionsConnect.Image = global::gallelia.RoyalTS.Properties.Resources.SessionConnect_Small;
            this.MenuActionsConnect.Name = "MenuActionsConnect";
            this.MenuActionsConnect.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.MenuActionsConnect.Size = new System.Drawing.Size(225, 22);
            this.MenuActionsConnect.Text = "&Connect";
            this.MenuActionsConnect.Click += new System.EventHandler(this.CmdActionsConnect_Execute);
            // 
            // MenuActionsDisconnect
            // 
            this.MenuActionsDisconnect.Enabled = false;
            this.MenuActionsDisconnect.Image = global::gallelia.RoyalTS.Properties.Resources.SessionDisconnect_Small;
            this.MenuActionsDisconnect.Name = "MenuActionsDisconnect";
            this.MenuActionsDisconnect.Size = new System.Drawing.Size(225, 22);
            this.MenuActionsDisconnect.Text = "&Disconnect";
            this.MenuActionsDisconnect.Click += new System.EventHandler(this.CmdActionsDisconnect_Execute);
            // 
            // MenuActionsSeparator1
            // 
            this.MenuActionsSeparator1.Name = "MenuActionsSeparator1";
            this.MenuActionsSeparator1.Size = new System.Drawing.Size(222, 6);
            // 
            // MenuActionsReconnect
            // 
            this.MenuActionsReconnect.Enabled = false;
            this.MenuActionsReconnect.Image = global::gallelia.RoyalTS.Properties.Resources.SessionReconnect_Small;
            this.MenuActionsReconnect.Name = "MenuActionsReconnect";
            this.MenuActionsReconnect.Size = new System.Drawing.Size(225, 22);
            this.MenuActionsReconnect.Text = "&Reconnect";
            this.MenuActionsReconnect.Click += new System.EventHandler(this.CmdActionsReconnect_Execute);
            // 
            // MenuActionsConnectWithOptionsRoot
            // 
            this.MenuActionsConnectWithOptionsRoot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuActionsConnectWithOptions,
            this.MenuActionsConnectWithOptionsSeparator1,
            this.MenuActionsConnectWithOptionsConsole,
            this.MenuActionsConnectWithOptionsAutoLogon,
            this.MenuActionsConnectWithOptionsSeparator2,
            this.MenuActionsConnectWithOptionsEmbedded,
            this.MenuActionsConnectWithOptionsExternal,
            this.MenuActionsConnectWithOptionsFullScreen,
            this.MenuActionsConnectWithOptionsSeparatorScreens});
            this.MenuActionsConnectWithOptionsRoot.Enabled = false;
            this.MenuActionsConnectWithOptionsRoot.Name = "MenuActionsConnectWithOptionsRoot";
            this.MenuActionsConnectWithOptionsRoot.Size = new System.Drawing.Size(225, 22);
            this.MenuActionsConnectWithOptionsRoot.Text = "Connect with &Options";
            // 
            // MenuActionsConnectWithOptions
            // 
            this.MenuActionsConnectWithOptions.Enabled = false;
            this.MenuActionsConnectWithOptions.Name = "MenuActionsConnectWithOptions";
            this.MenuActionsConnectWithOptions.Size = new System.Drawing.Size(179, 22);
            this.MenuActionsConnectWithOptions.Text = "&Connect";
            this.MenuActionsConnectWithOptions.Click += new System.EventHandler(this.CmdActionsConnectWithOptions_Execute);
            // 
            // MenuActionsConnectWithOptionsSeparator1
            // 
            this.MenuActionsConnectWithOptionsSeparator1.Name = "MenuActionsConnectWithOptionsSeparator1";
            this.MenuActionsConnectWithOptionsSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // MenuActionsConnectWithOptionsConsole
            // 
            this.MenuActionsConnectWithOptionsConsole.Checked = true;
            this.MenuActionsConnectWithOptionsConsole.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuActionsConnectWithOptionsConsole.Name = "MenuActionsConnectWithOptionsConsole";
            this.MenuActionsConnectWithOptionsConsole.Size = new System.Drawing.Size(179, 22);
            this.MenuActionsConnectWithOptionsConsole.Text = "C&onnect to Console";
            this.MenuActionsConnectWithOptionsConsole.Click += new System.EventHandler(this.MenuActionsConnectWithOptionsConsole_Click);
            // 
            // MenuActionsConnectWithOptionsAutoLogon
            // 
            this.MenuActionsConnectWithOptionsAutoLogon.Checked = true;
            this.MenuActionsConnectWithOptionsAutoLogon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuActionsConnectWithOptionsAutoLogon.Name = "MenuActionsConnectWithOptionsAutoLogon";
            this.MenuActionsConnectWithOptionsAutoLogon.Size = new System.Drawing.Size(179, 22);
            this.MenuActionsConnectWithOptionsAutoLogon.Text = "&Auto Logon";
            this.MenuActionsConnectWithOptionsAutoLogon.Click += new System.EventHandler(this.MenuActionsConnectWithOptionsAutoLogon_Click);
            // 
            // MenuActionsConnectWithOptionsSeparator2
            // 
            this.MenuActionsConnectWithOptionsSeparator2.Name = "MenuActionsConnectWithOptionsSeparator2";
            this.MenuActionsConnectWithOptionsSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // MenuActionsConnectWithOptionsEmbedded
            // 
            this.MenuActionsConnectWithOptionsEmbedded.Name = "MenuActionsConnectWithOptionsEmbedded";
            this.MenuActionsConnectWithOptionsEmbedded.Size = new System.Drawing.Size(179, 22);
            this.MenuActionsConnectWithOptionsEmbedded.Text = "&Embedded";
            this.MenuActionsConnectWithOptionsEmbedded.Click += new System.EventHandler(this.MenuActionsConnectWithOptionsEmbedded_Click);
            // 
            // MenuActionsConnectWithOptionsExternal
            // 
            this.MenuActionsConnectWithOptionsExternal.Name = "MenuActionsConnectWithOptionsExternal";
            this.MenuActionsConnectWithOptionsExternal.Size = new System.Drawing.Size(179, 22);
            this.MenuActionsConnectWithOptionsExternal.Text = "E&xternal";
            this.MenuActionsConnectWithOptionsExternal.Click += new System.EventHandler(this.MenuActionsConnectWithOptionsExternal_Click);
            // 
            // MenuActionsConnectWithOptionsFullScreen
            // 
            this.MenuActionsConnectWithOptionsFullScreen.Name = "MenuActionsConnectWithOptionsFullScreen";
            this.MenuActionsConnectWithOptionsFullScreen.Size = new System.Drawing.Size(179, 22);
            this.MenuActionsConnectWithOptionsFullScreen.Text = "&Full Screen";
            this.MenuActionsConnectWithOptionsFullScreen.Click += new System.EventHandler(this.MenuActionsConnectWithOptionsFullScreen_Click);
            // 
            // MenuActionsConnectWithOptionsSeparatorScreens
            // 
            this.MenuActionsConnectWithOptionsSeparatorScreens.Name = "MenuActionsConnectWithOptionsSeparatorScreens";
            this.MenuActionsConnectWithOptionsSeparatorScreens.Size = new System.Drawing.Size(176, 6);
            this.MenuActionsConnectWithOptionsSeparatorScreens.Visible = false;
            // 
            // MenuActionsSeparator2
            // 
            this.MenuActionsSeparator2.Name = "MenuActionsSeparator2";
            this.MenuActionsSeparator2.Size = new System.Drawing.Size(222, 6);
            // 
            // MenuActionsChange
            // 
            this.MenuActionsChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuActionsChangeSmartSizing,
            this.MenuActionsChangeSmartReconnect,
            this.toolStripSeparator1,
            this.MenuActionsChangeWindowModeEmbedded,
            this.MenuActionsChangeWindowModeExternal,
            this.MenuActionsChangeWindowModeFullScreen});
            this.MenuActionsChange.Enabled = false;
            this.MenuActionsChange.Name = "MenuActionsChange";
            this.MenuActionsChange.Size = new System.Drawing.Size(225, 22);
            this.MenuActionsChange.Text = "Ch&ange";
            // 
            // MenuActionsChangeSmartSizing
            // 
            this.MenuActionsChangeSmartSizing.Name = "MenuActionsChangeSmartSizing";
            this.MenuActionsChangeSmartSizing.Size = new System.Drawing.Size(215, 22);
            this.MenuActionsChangeSmartSizing.Text = "Smart &Sizing";
            this.MenuActionsChangeSmartSizing.Click += new System.EventHandler(this.CmdActionsChangeSmartSizing_Execute);
            // 
            // MenuActionsChangeSmartReconnect
            // 
            this.MenuActionsChangeSmartReconnect.Name = "MenuActionsChangeSmartReconnect";
            this.MenuActionsChangeSmartReconnect.Size = new System.Drawing.Size(215, 22);
            this.MenuActionsChangeSmartReconnect.Text = "Smart &Reconnect";
            this.MenuActionsChangeSmartReconnect.Click += new System.EventHandler(this.CmdActionsChangeSmartReconnect_Execute);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
            // 
            // MenuActionsChangeWindowModeEmbedded
            // 
            this.MenuActionsChangeWindowModeEmbedded.Name = "MenuActionsChangeWindowModeEmbedded";
            this.MenuActionsChangeWindowModeEmbedded.Size = new System.Drawing.Size(215, 22);
            this.MenuActionsChangeWindowModeEmbedded.Text = "Window Mode: Embedded";
            this.MenuActionsChangeWindowModeEmbedded.Click += new System.EventHandler(this.CmdActionsChangeWindowModeEmbedded_Execute);
            // 
            // MenuActionsChangeWindowModeExternal
            // 
            this.MenuActionsChangeWindowModeExternal.Name = "MenuActionsChangeWindowModeExternal";
            this.MenuActionsChangeWindowModeExternal.Size = new System.Drawing.Size(215, 22);
            this.MenuActionsChangeWindowModeExternal.Text = "Window Mode: External";
            this.MenuActionsChangeWindowModeExternal.Click += new System.EventHandler(this.CmdActionsChangeWindowModeExternal_Execute);
            // 
            // MenuActionsChangeWindowModeFullScreen
            // 
            this.MenuActionsChangeWindowModeFullScreen.Name = "MenuActionsChangeWindowModeFullScreen";
            this.MenuActionsChangeWindowModeFullScreen.Size = new System.Drawing.Size(215, 22);
            this.MenuActionsChangeWindowModeFullScreen.Text = "Window Mode: Full Screen";
            this.MenuActionsChangeWindowModeFullScreen.Visible = false;
            this.MenuActionsChangeWindowModeFullScreen.Click += new System.EventHandler(this.CmdActionsChangeWindowModeFullScreen_Execute);
            // 
            // MenuActionsSeparator3
            // 
            this.MenuActionsSeparator3.Name = "MenuActionsSeparator3";
            this.MenuActionsSeparator3.Size = new System.Drawing.Size(222, 6);
            // 
            // MenuActionsDashboard
            // 
            this.MenuActionsDashboard.Enabled = false;
            this.MenuActionsDashboard.Image = global::gallelia.RoyalTS.Properties.Resources.ActionShowDashboard_Small;
            this.MenuActionsDashboard.Name = "MenuActionsDashboard";
            this.MenuActionsDashboard.Size = new System.Drawing.Size(225, 22);
            this.MenuActionsDashboard.Text = "Show Dash&board";
            this.MenuActionsDashboard.Click += new System.EventHandler(this.CmdActionsDashboard_Execute);
            // 
            // MenuActionsRemoteDesktop
            // 
            this.MenuActionsRemoteDesktop.Enabled = false;
            this.MenuActionsRemoteDesktop.Image = global::gallelia.RoyalTS.Properties.Resources.SessionRemoteDesktop_Small;
            this.MenuActionsRemoteDesktop.Name = "MenuActionsRemoteDesktop";
            this.MenuActionsRemoteDesktop.Size = new System.Drawing.Size(225, 22);
            this.MenuActionsRemoteDesktop.Text = "R&emote Desktop";
            this.MenuActionsRemoteDesktop.Click += new System.EventHandler(this.CmdActionsRemoteDesktop_Execute);
            // 
            // MenuActionsGrabKeyboardInput
            // 
            this.MenuActionsGrabKeyboardInput.Enabled = false;
            this.MenuActionsGrabKeyboardInput.Image = global::gallelia.RoyalTS.Properties.Resources.SessionGrabKeyboardInput_Small;
            this.MenuActionsGrabKeyboardInput.Name = "MenuActionsGrabKeyboardInput";
            this.MenuActionsGrabKeyboardInput.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.MenuActionsGrabKeyboardInput.Size = new System.Drawing.Size(225, 22);
            this.MenuActionsGrabKeyboardInput.Text = "&Grab Keyboard Input";
            this.MenuActionsGrabKeyboardInput.Click += new System.EventHandler(this.CmdActionsGrabKeyboardInput_Execute);
            // 
            // MenuView
            // 
            this.MenuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuViewShowToolbar,
            this.MenuViewShowStatusbar,
            this.MenuViewShowNavigateLabel,
            this.MenuViewShowSelectionLabel,
            this.MenuViewShowSelectionInWindowTitle,
            this.MenuViewSeparator1,
            this.MenuViewShowLog,
            this.MenuViewSeparator2,
            this.MenuViewRefresh});
            this.MenuView.Name = "MenuView";
            this.MenuView.Size = new System.Drawing.Size(44, 20);
            this.MenuView.Text = "&View";
            // 
            // MenuViewShowToolbar
            // 
            this.MenuViewShowToolbar.Checked = true;
            this.MenuViewShowToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuViewShowToolbar.Name = "MenuViewShowToolbar";
            this.MenuViewShowToolbar.Size = new System.Drawing.Size(240, 22);
            this.MenuViewShowToolbar.Text = "Show &Toolbar";
            this.MenuViewShowToolbar.Click += new System.EventHandler(this.CmdViewShowToolbar_Execute);
            // 
            // MenuViewShowStatusbar
            // 
            this.MenuViewShowStatusbar.Checked = true;
            this.MenuViewShowStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuViewShowStatusbar.Name = "MenuViewShowStatusbar";
            this.MenuViewShowStatusbar.Size = new System.Drawing.Size(240, 22);
            this.MenuViewShowStatusbar.Text = "Show Status&bar";
            this.MenuViewShowStatusbar.Click += new System.EventHandler(this.CmdViewShowStatusbar_Execute);
            // 
            // MenuViewShowNavigateLabel
            // 
            this.MenuViewShowNavigateLabel.Checked = true;
            this.MenuViewShowNavigateLabel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuViewShowNavigateLabel.Name = "MenuViewShowNavigateLabel";
            this.MenuViewShowNavigateLabel.Size = new System.Drawing.Size(240, 22);
            this.MenuViewShowNavigateLabel.Text = "Show &Navigate Label";
            this.MenuViewShowNavigateLabel.Click += new System.EventHandler(this.CmdViewShowNavigateLabel_Execute);
            // 
            // MenuViewShowSelectionLabel
            // 
            this.MenuViewShowSelectionLabel.Checked = true;
            this.MenuViewShowSelectionLabel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuViewShowSelectionLabel.Name = "MenuViewShowSelectionLabel";
            this.MenuViewShowSelectionLabel.Size = new System.Drawing.Size(240, 22);
            this.MenuViewShowSelectionLabel.Text = "Show S&election Label";
            this.MenuViewShowSelectionLabel.Click += new System.EventHandler(this.CmdViewShowSelectionLabel_Execute);
            // 
            // MenuViewShowSelectionInWindowTitle
            // 
            this.MenuViewShowSelectionInWindowTitle.Checked = true;
            this.MenuViewShowSelectionInWindowTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuViewShowSelectionInWindowTitle.Name = "MenuViewShowSelectionInWindowTitle";
            this.MenuViewShowSelectionInWindowTitle.Size = new System.Drawing.Size(240, 22);
            this.MenuViewShowSelectionInWindowTitle.Text = "Show Selection in &Window Title";
            this.MenuViewShowSelectionInWindowTitle.Click += new System.EventHandler(this.CmdViewShowSelectionInWindowTitle_Execute);
            // 
            // MenuViewSeparator1
            // 
            this.MenuViewSeparator1.Name = "MenuViewSeparator1";
            this.MenuViewSeparator1.Size = new System.Drawing.Size(237, 6);
            // 
            // MenuViewShowLog
            // 
            this.MenuViewShowLog.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsShowLog_Small;
            this.MenuViewShowLog.Name = "MenuViewShowLog";
            this.MenuViewShowLog.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.MenuViewShowLog.Size = new System.Drawing.Size(240, 22);
            this.MenuViewShowLog.Text = "Show Activity &Log";
            this.MenuViewShowLog.Click += new System.EventHandler(this.CmdViewShowLog_Execute);
            // 
            // MenuViewSeparator2
            // 
            this.MenuViewSeparator2.Name = "MenuViewSeparator2";
            this.MenuViewSeparator2.Size = new System.Drawing.Size(237, 6);
            // 
            // MenuViewRefresh
            // 
            this.MenuViewRefresh.Image = global::gallelia.RoyalTS.Properties.Resources.ViewRefresh_Small;
            this.MenuViewRefresh.Name = "MenuViewRefresh";
            this.MenuViewRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.MenuViewRefresh.Size = new System.Drawing.Size(240, 22);
            this.MenuViewRefresh.Text = "Refre&sh";
            this.MenuViewRefresh.Click += new System.EventHandler(this.CmdViewRefresh_Execute);
            // 
            // MenuTools
            // 
            this.MenuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuToolsSaveExit,
            this.MenuToolsSaveNow,
            this.MenuToolsSeparator1,
            this.MenuToolsConfirmClose,
            this.MenuToolsSeparator2,
            this.MenuToolsTasks,
            this.MenuToolsOptions});
            this.MenuTools.Name = "MenuTools";
            this.MenuTools.Size = new System.Drawing.Size(48, 20);
            this.MenuTools.Text = "&Tools";
            // 
            // MenuToolsSaveExit
            // 
            this.MenuToolsSaveExit.Checked = true;
            this.MenuToolsSaveExit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuToolsSaveExit.Name = "MenuToolsSaveExit";
            this.MenuToolsSaveExit.Size = new System.Drawing.Size(241, 22);
            this.MenuToolsSaveExit.Text = "&Save Window Settings on Exit";
            this.MenuToolsSaveExit.Click += new System.EventHandler(this.CmdToolsSaveWindowSettingsOnExit_Execute);
            // 
            // MenuToolsSaveNow
            // 
            this.MenuToolsSaveNow.Name = "MenuToolsSaveNow";
            this.MenuToolsSaveNow.Size = new System.Drawing.Size(241, 22);
            this.MenuToolsSaveNow.Text = "Save Window Settings &Now";
            this.MenuToolsSaveNow.Click += new System.EventHandler(this.CmdToolsSaveWindowSettingsNow_Execute);
            // 
            // MenuToolsSeparator1
            // 
            this.MenuToolsSeparator1.Name = "MenuToolsSeparator1";
            this.MenuToolsSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // MenuToolsConfirmClose
            // 
            this.MenuToolsConfirmClose.Checked = true;
            this.MenuToolsConfirmClose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuToolsConfirmClose.Name = "MenuToolsConfirmClose";
            this.MenuToolsConfirmClose.Size = new System.Drawing.Size(241, 22);
            this.MenuToolsConfirmClose.Text = "&Confirm Close (Active Sessions)";
            this.MenuToolsConfirmClose.Click += new System.EventHandler(this.CmdToolsConfirmClose_Execute);
            // 
            // MenuToolsSeparator2
            // 
            this.MenuToolsSeparator2.Name = "MenuToolsSeparator2";
            this.MenuToolsSeparator2.Size = new System.Drawing.Size(238, 6);
            // 
            // MenuToolsTasks
            // 
            this.MenuToolsTasks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuToolsTaskSeparator1,
            this.MenuToolsTasksMore});
            this.MenuToolsTasks.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsTasks_Small;
            this.MenuToolsTasks.Name = "MenuToolsTasks";
            this.MenuToolsTasks.Size = new System.Drawing.Size(241, 22);
            this.MenuToolsTasks.Text = "&Tasks";
            // 
            // MenuToolsTaskSeparator1
            // 
            this.MenuToolsTaskSeparator1.Name = "MenuToolsTaskSeparator1";
            this.MenuToolsTaskSeparator1.Size = new System.Drawing.Size(108, 6);
            // 
            // MenuToolsTasksMore
            // 
            this.MenuToolsTasksMore.Name = "MenuToolsTasksMore";
            this.MenuToolsTasksMore.Size = new System.Drawing.Size(111, 22);
            this.MenuToolsTasksMore.Text = "&More...";
            this.MenuToolsTasksMore.Click += new System.EventHandler(this.CmdToolsTasksMore_Execute);
            // 
            // MenuToolsOptions
            // 
            this.MenuToolsOptions.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsOptions_Small;
            this.MenuToolsOptions.Name = "MenuToolsOptions";
            this.MenuToolsOptions.Size = new System.Drawing.Size(241, 22);
            this.MenuToolsOptions.Text = "&Options...";
            this.MenuToolsOptions.Click += new System.EventHandler(this.CmdToolsOptions_Execute);
            // 
            // MenuHelp
            // 
            this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuHelpIndex,
            this.MenuHelpSeparator1,
            this.MenuHelpHomepage,
            this.MenuHelpContact,
            this.MenuHelpLicense,
            this.MenuHelpSeparator2,
            this.MenuHelpCheckUpdate,
            this.MenuHelpSeparator3,
            this.MenuHelpAbout});
            this.MenuHelp.Name = "MenuHelp";
            this.MenuHelp.Size = new System.Drawing.Size(44, 20);
            this.MenuHelp.Text = "&Help";
            // 
            // MenuHelpIndex
            // 
            this.MenuHelpIndex.Image = global::gallelia.RoyalTS.Properties.Resources.HelpIndex_Small;
            this.MenuHelpIndex.Name = "MenuHelpIndex";
            this.MenuHelpIndex.Size = new System.Drawing.Size(171, 22);
            this.MenuHelpIndex.Text = "Help Index";
            this.MenuHelpIndex.Click += new System.EventHandler(this.CmdHelpIndex_Execute);
            // 
            // MenuHelpSeparator1
            // 
            this.MenuHelpSeparator1.Name = "MenuHelpSeparator1";
            this.MenuHelpSeparator1.Size = new System.Drawing.Size(168, 6);
            // 
            // MenuHelpHomepage
            // 
            this.MenuHelpHomepage.Image = global::gallelia.RoyalTS.Properties.Resources.HelpHomepage_Small;
            this.MenuHelpHomepage.Name = "MenuHelpHomepage";
            this.MenuHelpHomepage.Size = new System.Drawing.Size(171, 22);
            this.MenuHelpHomepage.Text = "Home&page";
            this.MenuHelpHomepage.Click += new System.EventHandler(this.CmdHelpHomepage_Execute);
            // 
            // MenuHelpContact
            // 
            this.MenuHelpContact.Image = global::gallelia.RoyalTS.Properties.Resources.HelpContact_Small;
            this.MenuHelpContact.Name = "MenuHelpContact";
            this.MenuHelpContact.Size = new System.Drawing.Size(171, 22);
            this.MenuHelpContact.Text = "&Contact";
            this.MenuHelpContact.Click += new System.EventHandler(this.CmdHelpContact_Execute);
            // 
            // MenuHelpLicense
            // 
            this.MenuHelpLicense.Name = "MenuHelpLicense";
            this.MenuHelpLicense.Size = new System.Drawing.Size(171, 22);
            this.MenuHelpLicense.Text = "License...";
            this.MenuHelpLicense.Click += new System.EventHandler(this.CmdHelpLicense_Execute);
            // 
            // MenuHelpSeparator2
            // 
            this.MenuHelpSeparator2.Name = "MenuHelpSeparator2";
            this.MenuHelpSeparator2.Size = new System.Drawing.Size(168, 6);
            // 
            // MenuHelpCheckUpdate
            // 
            this.MenuHelpCheckUpdate.Image = global::gallelia.RoyalTS.Properties.Resources.HelpCheckForUpdates_Small;
            this.MenuHelpCheckUpdate.Name = "MenuHelpCheckUpdate";
            this.MenuHelpCheckUpdate.Size = new System.Drawing.Size(171, 22);
            this.MenuHelpCheckUpdate.Text = "Check for &Updates";
            this.MenuHelpCheckUpdate.Click += new System.EventHandler(this.CmdHelpCheckForUpdates_Execute);
            // 
            // MenuHelpSeparator3
            // 
            this.MenuHelpSeparator3.Name = "MenuHelpSeparator3";
            this.MenuHelpSeparator3.Size = new System.Drawing.Size(168, 6);
            // 
            // MenuHelpAbout
            // 
            this.MenuHelpAbout.Name = "MenuHelpAbout";
            this.MenuHelpAbout.Size = new System.Drawing.Size(171, 22);
            this.MenuHelpAbout.Text = "&About...";
            this.MenuHelpAbout.Click += new System.EventHandler(this.CmdHelpAbout_Execute);
            // 
            // ToolBarMain
            // 
            this.ToolBarMain.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ToolBarMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolFileNew,
            this.ToolFileOpen,
            this.ToolFileSave,
            this.ToolSeparator1,
            this.ToolEditAdd,
            this.ToolEditRemove,
            this.ToolEditDuplicate,
            this.ToolEditItem,
            this.ToolSeparator2,
            this.ToolQuickAddLabel,
            this.ToolQuickAddTextBox,
            this.ToolQuickAddButton,
            this.ToolSeparator3,
            this.ToolEditMoveUp,
            this.ToolEditMoveDown,
            this.ToolSeparator4,
            this.ToolViewRefresh,
            this.ToolSeparator5,
            this.ToolActionsConnect,
            this.ToolActionsDisconnect,
            this.ToolSeparator6,
            this.ToolActionsReconnect,
            this.ToolActionsConnectWithOptionsRoot,
            this.ToolSeparator7,
            this.ToolActionsDashboard,
            this.ToolActionsGrabKeyboardInput,
            this.ToolSeparator8,
            this.ToolToolsTasks,
            this.ToolSeparator9,
            this.ToolToolsOptions,
            this.ToolHelpIndex,
            this.ToolToolsTheme});
            this.ToolBarMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolBarMain.Location = new System.Drawing.Point(0, 24);
            this.ToolBarMain.Name = "ToolBarMain";
            this.ToolBarMain.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.ToolBarMain.Size = new System.Drawing.Size(982, 25);
            this.ToolBarMain.Stretch = true;
            this.ToolBarMain.TabIndex = 10;
            // 
            // ToolFileNew
            // 
            this.ToolFileNew.Image = global::gallelia.RoyalTS.Properties.Resources.FileNew_Small;
            this.ToolFileNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolFileNew.Name = "ToolFileNew";
            this.ToolFileNew.Size = new System.Drawing.Size(72, 22);
            this.ToolFileNew.Text = "New File";
            this.ToolFileNew.ToolTipText = "Create a new Royal TS File";
            this.ToolFileNew.Click += new System.EventHandler(this.CmdFileNew_Execute);
            // 
            // ToolFileOpen
            // 
            this.ToolFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolFileOpen.Image = global::gallelia.RoyalTS.Properties.Resources.FileOpen_Small;
            this.ToolFileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolFileOpen.Name = "ToolFileOpen";
            this.ToolFileOpen.Size = new System.Drawing.Size(23, 22);
            this.ToolFileOpen.Text = "Open";
            this.ToolFileOpen.ToolTipText = "Open an existing Royal TS File";
            this.ToolFileOpen.Click += new System.EventHandler(this.CmdFileOpen_Execute);
            // 
            // ToolFileSave
            // 
            this.ToolFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolFileSave.Enabled = false;
            this.ToolFileSave.Image = global::gallelia.RoyalTS.Properties.Resources.FileSave_Small;
            this.ToolFileSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolFileSave.Name = "ToolFileSave";
            this.ToolFileSave.Size = new System.Drawing.Size(23, 22);
            this.ToolFileSave.Text = "Save";
            this.ToolFileSave.ToolTipText = "Save current File";
            this.ToolFileSave.Click += new System.EventHandler(this.CmdFileSave_Execute);
            // 
            // ToolSeparator1
            // 
            this.ToolSeparator1.Name = "ToolSeparator1";
            this.ToolSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolEditAdd
            // 
            this.ToolEditAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolEditAdd.Image = global::gallelia.RoyalTS.Properties.Resources.EditAdd_Small;
            this.ToolEditAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolEditAdd.Name = "ToolEditAdd";
            this.ToolEditAdd.Size = new System.Drawing.Size(23, 22);
            this.ToolEditAdd.Text = "Insert...";
            this.ToolEditAdd.ToolTipText = "Insert...";
            this.ToolEditAdd.Click += new System.EventHandler(this.CmdEditOldInsert_Execute);
            // 
            // ToolEditRemove
            // 
            this.ToolEditRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolEditRemove.Enabled = false;
            this.ToolEditRemove.Image = global::gallelia.RoyalTS.Properties.Resources.EditRemove_Small;
            this.ToolEditRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolEditRemove.Name = "ToolEditRemove";
            this.ToolEditRemove.Size = new System.Drawing.Size(23, 22);
            this.ToolEditRemove.Text = "Remove";
            this.ToolEditRemove.ToolTipText = "Remove";
            this.ToolEditRemove.Click += new System.EventHandler(this.CmdEditOldDelete_Execute);
            // 
            // ToolEditDuplicate
            // 
            this.ToolEditDuplicate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolEditDuplicate.Enabled = false;
            this.ToolEditDuplicate.Image = global::gallelia.RoyalTS.Properties.Resources.EditDuplicate_Small;
            this.ToolEditDuplicate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolEditDuplicate.Name = "ToolEditDuplicate";
            this.ToolEditDuplicate.Size = new System.Drawing.Size(23, 22);
            this.ToolEditDuplicate.Text = "Duplicate...";
            this.ToolEditDuplicate.Click += new System.EventHandler(this.CmdEditOldDuplicate_Execute);
            // 
            // ToolEditItem
            // 
            this.ToolEditItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolEditItem.Enabled = false;
            this.ToolEditItem.Image = global::gallelia.RoyalTS.Properties.Resources.EditItem_Small;
            this.ToolEditItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolEditItem.Name = "ToolEditItem";
            this.ToolEditItem.Size = new System.Drawing.Size(23, 22);
            this.ToolEditItem.Text = "Properties";
            this.ToolEditItem.ToolTipText = "Edit Properties...";
            this.ToolEditItem.Click += new System.EventHandler(this.CmdEditOldProperties_Execute);
            // 
            // ToolSeparator2
            // 
            this.ToolSeparator2.Name = "ToolSeparator2";
            this.ToolSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolQuickAddLabel
            // 
            this.ToolQuickAddLabel.Name = "ToolQuickAddLabel";
            this.ToolQuickAddLabel.Size = new System.Drawing.Size(73, 22);
            this.ToolQuickAddLabel.Text = "Quick Insert:";
            // 
            // ToolQuickAddTextBox
            // 
            this.ToolQuickAddTextBox.Name = "ToolQuickAddTextBox";
            this.ToolQuickAddTextBox.Size = new System.Drawing.Size(100, 25);
            // Mono lays a tool strip text box out at its text box's preferred width, which is 0.
            this.ToolQuickAddTextBox.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            this.ToolQuickAddTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ToolQuickAddTextBox_KeyUp);
            // 
            // ToolQuickAddButton
            // 
            this.ToolQuickAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolQuickAddButton.Enabled = false;
            this.ToolQuickAddButton.Image = global::gallelia.RoyalTS.Properties.Resources.QuickAdd_Small;
            this.ToolQuickAddButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolQuickAddButton.Name = "ToolQuickAddButton";
            this.ToolQuickAddButton.Size = new System.Drawing.Size(23, 22);
            this.ToolQuickAddButton.Text = "Insert with default values";
            this.ToolQuickAddButton.ToolTipText = "Insert with default values";
            this.ToolQuickAddButton.Click += new System.EventHandler(this.CmdQuickAdd_Execute);
            // 
            // ToolSeparator3
            // 
            this.ToolSeparator3.Name = "ToolSeparator3";
            this.ToolSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolEditMoveUp
            // 
            this.ToolEditMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolEditMoveUp.Enabled = false;
            this.ToolEditMoveUp.Image = global::gallelia.RoyalTS.Properties.Resources.EditMoveUp_Small;
            this.ToolEditMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolEditMoveUp.Name = "ToolEditMoveUp";
            this.ToolEditMoveUp.Size = new System.Drawing.Size(23, 22);
            this.ToolEditMoveUp.Text = "toolStripButton1";
            this.ToolEditMoveUp.ToolTipText = "Move selected Item Up";
            this.ToolEditMoveUp.Click += new System.EventHandler(this.CmdEditOldMoveUp_Execute);
            // 
            // ToolEditMoveDown
            // 
            this.ToolEditMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolEditMoveDown.Enabled = false;
            this.ToolEditMoveDown.Image = global::gallelia.RoyalTS.Properties.Resources.EditMoveDown_Small;
            this.ToolEditMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolEditMoveDown.Name = "ToolEditMoveDown";
            this.ToolEditMoveDown.Size = new System.Drawing.Size(23, 22);
            this.ToolEditMoveDown.Text = "toolStripButton2";
            this.ToolEditMoveDown.ToolTipText = "Move selected Item Down";
            this.ToolEditMoveDown.Click += new System.EventHandler(this.CmdEditOldMoveDown_Execute);
            // 
            // ToolSeparator4
            // 
            this.ToolSeparator4.Name = "ToolSeparator4";
            this.ToolSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolViewRefresh
            // 
            this.ToolViewRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolViewRefresh.Image = global::gallelia.RoyalTS.Properties.Resources.ViewRefresh_Small;
            this.ToolViewRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolViewRefresh.Name = "ToolViewRefresh";
            this.ToolViewRefresh.Size = new System.Drawing.Size(23, 22);
            this.ToolViewRefresh.Text = "Refresh";
            this.ToolViewRefresh.Click += new System.EventHandler(this.CmdViewRefresh_Execute);
            // 
            // ToolSeparator5
            // 
            this.ToolSeparator5.Name = "ToolSeparator5";
            this.ToolSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolActionsConnect
            // 
            this.ToolActionsConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolActionsConnect.Enabled = false;
            this.ToolActionsConnect.Image = global::gallelia.RoyalTS.Properties.Resources.SessionConnect_Small;
            this.ToolActionsConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolActionsConnect.Name = "ToolActionsConnect";
            this.ToolActionsConnect.Size = new System.Drawing.Size(23, 22);
            this.ToolActionsConnect.Text = "Connect";
            this.ToolActionsConnect.Click += new System.EventHandler(this.CmdActionsConnect_Execute);
            // 
            // ToolActionsDisconnect
            // 
            this.ToolActionsDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolActionsDisconnect.Enabled = false;
            this.ToolActionsDisconnect.Image = global::gallelia.RoyalTS.Properties.Resources.SessionDisconnect_Small;
            this.ToolActionsDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolActionsDisconnect.Name = "ToolActionsDisconnect";
            this.ToolActionsDisconnect.Size = new System.Drawing.Size(23, 22);
            this.ToolActionsDisconnect.Text = "Disconnect";
            this.ToolActionsDisconnect.Click += new System.EventHandler(this.CmdActionsDisconnect_Execute);
            // 
            // ToolSeparator6
            // 
            this.ToolSeparator6.Name = "ToolSeparator6";
            this.ToolSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolActionsReconnect
            // 
            this.ToolActionsReconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolActionsReconnect.Enabled = false;
            this.ToolActionsReconnect.Image = global::gallelia.RoyalTS.Properties.Resources.SessionReconnect_Small;
            this.ToolActionsReconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolActionsReconnect.Name = "ToolActionsReconnect";
            this.ToolActionsReconnect.Size = new System.Drawing.Size(23, 22);
            this.ToolActionsReconnect.Text = "Reconnect";
            this.ToolActionsReconnect.Click += new System.EventHandler(this.CmdActionsReconnect_Execute);
            // 
            // ToolActionsConnectWithOptionsRoot
            // 
            this.ToolActionsConnectWithOptionsRoot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolActionsConnectWithOptionsRoot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolActionsConnectWithOptions,
            this.ToolActionsConnectWithOptionsSeparator1,
            this.ToolActionsConnectWithOptionsConsole,
            this.ToolActionsConnectWithOptionsAutoLogon,
            this.ToolActionsConnectWithOptionsSeparator2,
            this.ToolActionsConnectWithOptionsEmbedded,
            this.ToolActionsConnectWithOptionsExternal,
            this.ToolActionsConnectWithOptionsFullScreen,
            this.ToolActionsConnectWithOptionsSeparatorScreens});
            this.ToolActionsConnectWithOptionsRoot.Enabled = false;
            this.ToolActionsConnectWithOptionsRoot.Image = ((System.Drawing.Image)(resources.GetObject("ToolActionsConnectWithOptionsRoot.Image")));
            this.ToolActionsConnectWithOptionsRoot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolActionsConnectWithOptionsRoot.Name = "ToolActionsConnectWithOptionsRoot";
            this.ToolActionsConnectWithOptionsRoot.Size = new System.Drawing.Size(136, 22);
            this.ToolActionsConnectWithOptionsRoot.Text = "Connect with Options";
            // 
            // ToolActionsConnectWithOptions
            // 
            this.ToolActionsConnectWithOptions.Enabled = false;
            this.ToolActionsConnectWithOptions.Name = "ToolActionsConnectWithOptions";
            this.ToolActionsConnectWithOptions.Size = new System.Drawing.Size(179, 22);
            this.ToolActionsConnectWithOptions.Text = "Connect";
            this.ToolActionsConnectWithOptions.Click += new System.EventHandler(this.CmdActionsConnectWithOptions_Execute);
            // 
            // ToolActionsConnectWithOptionsSeparator1
            // 
            this.ToolActionsConnectWithOptionsSeparator1.Name = "ToolActionsConnectWithOptionsSeparator1";
            this.ToolActionsConnectWithOptionsSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // ToolActionsConnectWithOptionsConsole
            // 
            this.ToolActionsConnectWithOptionsConsole.Checked = true;
            this.ToolActionsConnectWithOptionsConsole.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolActionsConnectWithOptionsConsole.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolActionsConnectWithOptionsConsole.Name = "ToolActionsConnectWithOptionsConsole";
            this.ToolActionsConnectWithOptionsConsole.Size = new System.Drawing.Size(179, 22);
            this.ToolActionsConnectWithOptionsConsole.Text = "Connect to Console";
            this.ToolActionsConnectWithOptionsConsole.Click += new System.EventHandler(this.ToolActionsConnectWithOptionsConsole_Click);
            // 
            // ToolActionsConnectWithOptionsAutoLogon
            // 
            this.ToolActionsConnectWithOptionsAutoLogon.Checked = true;
            this.ToolActionsConnectWithOptionsAutoLogon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolActionsConnectWithOptionsAutoLogon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolActionsConnectWithOptionsAutoLogon.Name = "ToolActionsConnectWithOptionsAutoLogon";
            this.ToolActionsConnectWithOptionsAutoLogon.Size = new System.Drawing.Size(179, 22);
            this.ToolActionsConnectWithOptionsAutoLogon.Text = "Auto Logon";
            this.ToolActionsConnectWithOptionsAutoLogon.Click += new System.EventHandler(this.ToolActionsConnectWithOptionsAutoLogon_Click);
            // 
            // ToolActionsConnectWithOptionsSeparator2
            // 
            this.ToolActionsConnectWithOptionsSeparator2.Name = "ToolActionsConnectWithOptionsSeparator2";
            this.ToolActionsConnectWithOptionsSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // ToolActionsConnectWithOptionsEmbedded
            // 
            this.ToolActionsConnectWithOptionsEmbedded.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolActionsConnectWithOptionsEmbedded.Name = "ToolActionsConnectWithOptionsEmbedded";
            this.ToolActionsConnectWithOptionsEmbedded.Size = new System.Drawing.Size(179, 22);
            this.ToolActionsConnectWithOptionsEmbedded.Text = "Embedded";
            this.ToolActionsConnectWithOptionsEmbedded.Click += new System.EventHandler(this.ToolActionsConnectWithOptionsEmbedded_Click);
            // 
            // ToolActionsConnectWithOptionsExternal
            // 
            this.ToolActionsConnectWithOptionsExternal.Name = "ToolActionsConnectWithOptionsExternal";
            this.ToolActionsConnectWithOptionsExternal.Size = new System.Drawing.Size(179, 22);
            this.ToolActionsConnectWithOptionsExternal.Text = "External";
            this.ToolActionsConnectWithOptionsExternal.Click += new System.EventHandler(this.ToolActionsConnectWithOptionsExternal_Click);
            // 
            // ToolActionsConnectWithOptionsFullScreen
            // 
            this.ToolActionsConnectWithOptionsFullScreen.Name = "ToolActionsConnectWithOptionsFullScreen";
            this.ToolActionsConnectWithOptionsFullScreen.Size = new System.Drawing.Size(179, 22);
            this.ToolActionsConnectWithOptionsFullScreen.Text = "Full Screen";
            this.ToolActionsConnectWithOptionsFullScreen.Click += new System.EventHandler(this.ToolActionsConnectWithOptionsFullScreen_Click);
            // 
            // ToolActionsConnectWithOptionsSeparatorScreens
            // 
            this.ToolActionsConnectWithOptionsSeparatorScreens.Name = "ToolActionsConnectWithOptionsSeparatorScreens";
            this.ToolActionsConnectWithOptionsSeparatorScreens.Size = new System.Drawing.Size(176, 6);
            this.ToolActionsConnectWithOptionsSeparatorScreens.Visible = false;
            // 
            // ToolSeparator7
            // 
            this.ToolSeparator7.Name = "ToolSeparator7";
            this.ToolSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolActionsDashboard
            // 
            this.ToolActionsDashboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolActionsDashboard.Enabled = false;
            this.ToolActionsDashboard.Image = global::gallelia.RoyalTS.Properties.Resources.ActionShowDashboard_Small;
            this.ToolActionsDashboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolActionsDashboard.Name = "ToolActionsDashboard";
            this.ToolActionsDashboard.Size = new System.Drawing.Size(23, 22);
            this.ToolActionsDashboard.Text = "Show Dashboard";
            this.ToolActionsDashboard.Click += new System.EventHandler(this.CmdActionsDashboard_Execute);
            // 
            // ToolActionsGrabKeyboardInput
            // 
            this.ToolActionsGrabKeyboardInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolActionsGrabKeyboardInput.Enabled = false;
            this.ToolActionsGrabKeyboardInput.Image = global::gallelia.RoyalTS.Properties.Resources.SessionGrabKeyboardInput_Small;
            this.ToolActionsGrabKeyboardInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolActionsGrabKeyboardInput.Name = "ToolActionsGrabKeyboardInput";
            this.ToolActionsGrabKeyboardInput.Size = new System.Drawing.Size(23, 22);
            this.ToolActionsGrabKeyboardInput.Text = "Grab Keyboard Input";
            this.ToolActionsGrabKeyboardInput.Click += new System.EventHandler(this.CmdActionsGrabKeyboardInput_Execute);
            // 
            // ToolSeparator8
            // 
            this.ToolSeparator8.Name = "ToolSeparator8";
            this.ToolSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolToolsTasks
            // 
            this.ToolToolsTasks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolToolsTasksSeparator1,
            this.ToolToolsTasksMore});
            this.ToolToolsTasks.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsTasks_Small;
            this.ToolToolsTasks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolToolsTasks.Name = "ToolToolsTasks";
            this.ToolToolsTasks.Size = new System.Drawing.Size(65, 22);
            this.ToolToolsTasks.Text = "Tasks";
            // 
            // ToolToolsTasksSeparator1
            // 
            this.ToolToolsTasksSeparator1.Name = "ToolToolsTasksSeparator1";
            this.ToolToolsTasksSeparator1.Size = new System.Drawing.Size(108, 6);
            // 
            // ToolToolsTasksMore
            // 
            this.ToolToolsTasksMore.Name = "ToolToolsTasksMore";
            this.ToolToolsTasksMore.Size = new System.Drawing.Size(111, 22);
            this.ToolToolsTasksMore.Text = "&More...";
            this.ToolToolsTasksMore.Click += new System.EventHandler(this.CmdToolsTasksMore_Execute);
            // 
            // ToolSeparator9
            // 
            this.ToolSeparator9.Name = "ToolSeparator9";
            this.ToolSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolToolsOptions
            // 
            this.ToolToolsOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolToolsOptions.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsOptions_Small;
            this.ToolToolsOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolToolsOptions.Name = "ToolToolsOptions";
            this.ToolToolsOptions.Size = new System.Drawing.Size(23, 22);
            this.ToolToolsOptions.Text = "Options";
            this.ToolToolsOptions.Click += new System.EventHandler(this.CmdToolsOptions_Execute);
            // 
            // ToolHelpIndex
            // 
            this.ToolHelpIndex.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolHelpIndex.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolHelpIndex.Image = global::gallelia.RoyalTS.Properties.Resources.HelpIndex_Small;
            this.ToolHelpIndex.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolHelpIndex.Name = "ToolHelpIndex";
            this.ToolHelpIndex.Size = new System.Drawing.Size(23, 22);
            this.ToolHelpIndex.Text = "Help";
            this.ToolHelpIndex.Click += new System.EventHandler(this.CmdHelpIndex_Execute);
            // 
            // ToolToolsTheme
            // 
            this.ToolToolsTheme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolToolsTheme.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolToolsThemeSystem,
            this.ToolToolsThemeOffice2003,
            this.ToolToolsThemeOffice2007Blue,
            this.ToolToolsThemeOffice2007Silver,
            this.ToolToolsThemeOffice2007Black,
            this.ToolToolsThemeSparkleBlue,
            this.ToolToolsThemeSparkleOrange,
            this.ToolToolsThemeSparklePurple});
            this.ToolToolsTheme.Image = ((System.Drawing.Image)(resources.GetObject("ToolToolsTheme.Image")));
            this.ToolToolsTheme.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolToolsTheme.Name = "ToolToolsTheme";
            this.ToolToolsTheme.Size = new System.Drawing.Size(29, 22);
            this.ToolToolsTheme.Text = "toolStripDropDownButton1";
            this.ToolToolsTheme.Visible = false;
            // 
            // ToolToolsThemeSystem
            // 
            this.ToolToolsThemeSystem.Name = "ToolToolsThemeSystem";
            this.ToolToolsThemeSystem.Size = new System.Drawing.Size(172, 22);
            this.ToolToolsThemeSystem.Tag = "0";
            this.ToolToolsThemeSystem.Text = "System";
            this.ToolToolsThemeSystem.Click += new System.EventHandler(this.ToolToolsTheme_Click);
            // 
            // ToolToolsThemeOffice2003
            // 
            this.ToolToolsThemeOffice2003.Name = "ToolToolsThemeOffice2003";
            this.ToolToolsThemeOffice2003.Size = new System.Drawing.Size(172, 22);
            this.ToolToolsThemeOffice2003.Tag = "1";
            this.ToolToolsThemeOffice2003.Text = "Office 2003";
            this.ToolToolsThemeOffice2003.Click += new System.EventHandler(this.ToolToolsTheme_Click);
            // 
            // ToolToolsThemeOffice2007Blue
            // 
            this.ToolToolsThemeOffice2007Blue.Name = "ToolToolsThemeOffice2007Blue";
            this.ToolToolsThemeOffice2007Blue.Size = new System.Drawing.Size(172, 22);
            this.ToolToolsThemeOffice2007Blue.Tag = "2";
            this.ToolToolsThemeOffice2007Blue.Text = "Office 2007 - Blue";
            this.ToolToolsThemeOffice2007Blue.Click += new System.EventHandler(this.ToolToolsTheme_Click);
            // 
            // ToolToolsThemeOffice2007Silver
            // 
            this.ToolToolsThemeOffice2007Silver.Name = "ToolToolsThemeOffice2007Silver";
            this.ToolToolsThemeOffice2007Silver.Size = new System.Drawing.Size(172, 22);
            this.ToolToolsThemeOffice2007Silver.Tag = "3";
            this.ToolToolsThemeOffice2007Silver.Text = "Office 2007 - Silver";
            this.ToolToolsThemeOffice2007Silver.Click += new System.EventHandler(this.ToolToolsTheme_Click);
            // 
            // ToolToolsThemeOffice2007Black
            // 
            this.ToolToolsThemeOffice2007Black.Name = "ToolToolsThemeOffice2007Black";
            this.ToolToolsThemeOffice2007Black.Size = new System.Drawing.Size(172, 22);
            this.ToolToolsThemeOffice2007Black.Tag = "4";
            this.ToolToolsThemeOffice2007Black.Text = "Office 2007 - Black";
            this.ToolToolsThemeOffice2007Black.Click += new System.EventHandler(this.ToolToolsTheme_Click);
            // 
            // ToolToolsThemeSparkleBlue
            // 
            this.ToolToolsThemeSparkleBlue.Name = "ToolToolsThemeSparkleBlue";
            this.ToolToolsThemeSparkleBlue.Size = new System.Drawing.Size(172, 22);
            this.ToolToolsThemeSparkleBlue.Tag = "5";
            this.ToolToolsThemeSparkleBlue.Text = "Sparkle - Blue";
            this.ToolToolsThemeSparkleBlue.Click += new System.EventHandler(this.ToolToolsTheme_Click);
            // 
            // ToolToolsThemeSparkleOrange
            // 
            this.ToolToolsThemeSparkleOrange.Name = "ToolToolsThemeSparkleOrange";
            this.ToolToolsThemeSparkleOrange.Size = new System.Drawing.Size(172, 22);
            this.ToolToolsThemeSparkleOrange.Tag = "6";
            this.ToolToolsThemeSparkleOrange.Text = "Sparkle - Orange";
            this.ToolToolsThemeSparkleOrange.Click += new System.EventHandler(this.ToolToolsTheme_Click);
            // 
            // ToolToolsThemeSparklePurple
            // 
            this.ToolToolsThemeSparklePurple.Name = "ToolToolsThemeSparklePurple";
            this.ToolToolsThemeSparklePurple.Size = new System.Drawing.Size(172, 22);
            this.ToolToolsThemeSparklePurple.Tag = "7";
            this.ToolToolsThemeSparklePurple.Text = "Sparkle - Purple";
            this.ToolToolsThemeSparklePurple.Click += new System.EventHandler(this.ToolToolsTheme_Click);
            // 
            // SplitContainerSessionInformation
            // 
            this.SplitContainerSessionInformation.Cursor = System.Windows.Forms.Cursors.Default;
            this.SplitContainerSessionInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerSessionInformation.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainerSessionInformation.Location = new System.Drawing.Point(0, 25);
            this.SplitContainerSessionInformation.Name = "SplitContainerSessionInformation";
            this.SplitContainerSessionInformation.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainerSessionInformation.Panel1
            // 
            this.SplitContainerSessionInformation.Panel1.Controls.Add(this.ListViewSessionInformation);
            // 
            // SplitContainerSessionInformation.Panel2
            // 
            this.SplitContainerSessionInformation.Panel2.Controls.Add(this.kryptonPanel1);
            this.SplitContainerSessionInformation.Panel2.Controls.Add(this.HeaderRemoteDesktopConnectionProperties);
            this.SplitContainerSessionInformation.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.SplitContainerSessionInformation.Size = new System.Drawing.Size(830, 518);
            this.SplitContainerSessionInformation.SplitterDistance = 328;
            this.SplitContainerSessionInformation.SplitterWidth = 4;
            this.SplitContainerSessionInformation.TabIndex = 7;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.TableLayoutRemoteDesktopClientSettings);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 31);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(830, 155);
            this.kryptonPanel1.TabIndex = 4;
            // 
            // TableLayoutRemoteDesktopClientSettings
            // 
            this.TableLayoutRemoteDesktopClientSettings.BackColor = System.Drawing.Color.Transparent;
            this.TableLayoutRemoteDesktopClientSettings.ColumnCount = 2;
            this.TableLayoutRemoteDesktopClientSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutRemoteDesktopClientSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutRemoteDesktopClientSettings.Controls.Add(this.kryptonHeaderGroup1, 1, 0);
            this.TableLayoutRemoteDesktopClientSettings.Controls.Add(this.kryptonHeaderGroup2, 0, 0);
            this.TableLayoutRemoteDesktopClientSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutRemoteDesktopClientSettings.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutRemoteDesktopClientSettings.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutRemoteDesktopClientSettings.Name = "TableLayoutRemoteDesktopClientSettings";
            this.TableLayoutRemoteDesktopClientSettings.RowCount = 1;
            this.TableLayoutRemoteDesktopClientSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutRemoteDesktopClientSettings.Size = new System.Drawing.Size(830, 155);
            this.TableLayoutRemoteDesktopClientSettings.TabIndex = 3;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(418, 3);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.WebBrowserNotes);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(409, 149);
            this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(2);
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Notes";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // WebBrowserNotes
            // 
            this.WebBrowserNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserNotes.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserNotes.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserNotes.Name = "WebBrowserNotes";
            this.WebBrowserNotes.Size = new System.Drawing.Size(407, 124);
            this.WebBrowserNotes.TabIndex = 0;
            this.WebBrowserNotes.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.WebBrowserNotes_Navigating);
            // 
            // kryptonHeaderGroup2
            // 
            this.kryptonHeaderGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup2.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup2.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup2.Location = new System.Drawing.Point(3, 3);
            this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
            // 
            // kryptonHeaderGroup2.Panel
            // 
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.ListViewRemoteDesktopClientSettings);
            this.kryptonHeaderGroup2.Size = new System.Drawing.Size(409, 149);
            this.kryptonHeaderGroup2.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(2);
            this.kryptonHeaderGroup2.TabIndex = 2;
            this.kryptonHeaderGroup2.ValuesPrimary.Heading = "Settings";
            this.kryptonHeaderGroup2.ValuesPrimary.Image = null;
            // 
            // ListViewRemoteDesktopClientSettings
            // 
            this.ListViewRemoteDesktopClientSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListViewRemoteDesktopClientSettings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnRemoteDesktopClientSettingsProperty,
            this.ColumnRemoteDesktopClientSettingsValue});
            this.ListViewRemoteDesktopClientSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewRemoteDesktopClientSettings.FullRowSelect = true;
            this.ListViewRemoteDesktopClientSettings.GridLines = true;
            listViewGroup1.Header = "Connection";
            listViewGroup1.Name = "lvgConnection";
            listViewGroup2.Header = "Display";
            listViewGroup2.Name = "lvgDisplay";
            listViewGroup3.Header = "Advanced";
            listViewGroup3.Name = "lvgAdvanced";
            listViewGroup4.Header = "Custom Fields";
            listViewGroup4.Name = "lvgCustomFields";
            listViewGroup5.Header = "Tasks";
            listViewGroup5.Name = "lvgTasks";
            this.ListViewRemoteDesktopClientSettings.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4,
            listViewGroup5});
            this.ListViewRemoteDesktopClientSettings.HideSelection = false;
            this.ListViewRemoteDesktopClientSettings.Location = new System.Drawing.Point(0, 0);
            this.ListViewRemoteDesktopClientSettings.MultiSelect = false;
            this.ListViewRemoteDesktopClientSettings.Name = "ListViewRemoteDesktopClientSettings";
            this.ListViewRemoteDesktopClientSettings.Size = new System.Drawing.Size(407, 124);
            this.ListViewRemoteDesktopClientSettings.TabIndex = 1;
            this.ListViewRemoteDesktopClientSettings.UseCompatibleStateImageBehavior = false;
            this.ListViewRemoteDesktopClientSettings.View = System.Windows.Forms.View.Details;
            this.ListViewRemoteDesktopClientSettings.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListViewRemoteDesktopClientSettings_MouseUp);
            // 
            // ColumnRemoteDesktopClientSettingsProperty
            // 
            this.ColumnRemoteDesktopClientSettingsProperty.Text = "Property";
            this.ColumnRemoteDesktopClientSettingsProperty.Width = 208;
            // 
            // ColumnRemoteDesktopClientSettingsValue
            // 
            this.ColumnRemoteDesktopClientSettingsValue.Text = "Value";
            this.ColumnRemoteDesktopClientSettingsValue.Width = 183;
            // 
            // HeaderRemoteDesktopConnectionProperties
            // 
            this.HeaderRemoteDesktopConnectionProperties.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse});
            this.HeaderRemoteDesktopConnectionProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderRemoteDesktopConnectionProperties.Location = new System.Drawing.Point(0, 0);
            this.HeaderRemoteDesktopConnectionProperties.Name = "HeaderRemoteDesktopConnectionProperties";
            this.HeaderRemoteDesktopConnectionProperties.Size = new System.Drawing.Size(830, 31);
            this.HeaderRemoteDesktopConnectionProperties.TabIndex = 2;
            this.HeaderRemoteDesktopConnectionProperties.Values.Description = "";
            this.HeaderRemoteDesktopConnectionProperties.Values.Heading = "Remote Desktop Connection Properties";
            this.HeaderRemoteDesktopConnectionProperties.Values.Image = null;
            // 
            // ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse
            // 
            this.ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse.Type = PaletteButtonSpecStyle.ArrowDown;
            this.ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse.UniqueName = "ABD557D50C76410CD68221D8AC41C89E";
            this.ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse.Click += new System.EventHandler(this.ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse_Click);
            this.ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse.ButtonSpecPropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.ButtonSpecHeaderRemoteDesktopClientPropertiesCollapse_ButtonSpecPropertyChanged);
            // 
            // ToolBarSessionInformation
            // 
            this.ToolBarSessionInformation.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ToolBarSessionInformation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolBarSessionInformation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolSessionInformationGetSessionInformation,
            this.ToolSessionInformationSeparator2,
            this.ToolSessionInformationSendMessage,
            this.ToolSessionInformationResetSession,
            this.ToolSessionInformationLabel});
            this.ToolBarSessionInformation.Location = new System.Drawing.Point(0, 0);
            this.ToolBarSessionInformation.Name = "ToolBarSessionInformation";
            this.ToolBarSessionInformation.Size = new System.Drawing.Size(830, 25);
            this.ToolBarSessionInformation.TabIndex = 6;
            // 
            // ToolSessionInformationGetSessionInformation
            // 
            this.ToolSessionInformationGetSessionInformation.Image = global::gallelia.RoyalTS.Properties.Resources.SessionGetInformation_Small;
            this.ToolSessionInformationGetSessionInformation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolSessionInformationGetSessionInformation.Name = "ToolSessionInformationGetSessionInformation";
            this.ToolSessionInformationGetSessionInformation.Size = new System.Drawing.Size(153, 22);
            this.ToolSessionInformationGetSessionInformation.Text = "Get Session Information";
            this.ToolSessionInformationGetSessionInformation.Click += new System.EventHandler(this.CmdSessionGetInformation_Execute);
            // 
            // ToolSessionInformationSeparator2
            // 
            this.ToolSessionInformationSeparator2.Name = "ToolSessionInformationSeparator2";
            this.ToolSessionInformationSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolSessionInformationSendMessage
            // 
            this.ToolSessionInformationSendMessage.Enabled = false;
            this.ToolSessionInformationSendMessage.Image = global::gallelia.RoyalTS.Properties.Resources.SessionSendMessage_Small;
            this.ToolSessionInformationSendMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolSessionInformationSendMessage.Name = "ToolSessionInformationSendMessage";
            this.ToolSessionInformationSendMessage.Size = new System.Drawing.Size(102, 22);
            this.ToolSessionInformationSendMessage.Text = "Send Message";
            this.ToolSessionInformationSendMessage.Click += new System.EventHandler(this.CmdSessionSendMessage_Execute);
            // 
            // ToolSessionInformationResetSession
            // 
            this.ToolSessionInformationResetSession.Enabled = false;
            this.ToolSessionInformationResetSession.Image = global::gallelia.RoyalTS.Properties.Resources.SessionReset_Small;
            this.ToolSessionInformationResetSession.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolSessionInformationResetSession.Name = "ToolSessionInformationResetSession";
            this.ToolSessionInformationResetSession.Size = new System.Drawing.Size(97, 22);
            this.ToolSessionInformationResetSession.Text = "Reset Session";
            this.ToolSessionInformationResetSession.Click += new System.EventHandler(this.CmdSessionReset_Execute);
            // 
            // ToolSessionInformationLabel
            // 
            this.ToolSessionInformationLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolSessionInformationLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolSessionInformationLabel.Name = "ToolSessionInformationLabel";
            this.ToolSessionInformationLabel.Size = new System.Drawing.Size(0, 22);
            // 
            // StatusBarMain
            // 
            this.StatusBarMain.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.StatusBarMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.StatusBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabelTimestamp,
            this.StatusLabelSeverity,
            this.StatusLabelMessage});
            this.StatusBarMain.Location = new System.Drawing.Point(0, 630);
            this.StatusBarMain.Name = "StatusBarMain";
            this.StatusBarMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.StatusBarMain.ShowItemToolTips = true;
            this.StatusBarMain.Size = new System.Drawing.Size(982, 22);
            this.StatusBarMain.TabIndex = 7;
            // 
            // StatusLabelTimestamp
            // 
            this.StatusLabelTimestamp.AutoToolTip = true;
            this.StatusLabelTimestamp.DoubleClickEnabled = true;
            this.StatusLabelTimestamp.Image = global::gallelia.RoyalTS.Properties.Resources.Clock_Small;
            this.StatusLabelTimestamp.Name = "StatusLabelTimestamp";
            this.StatusLabelTimestamp.Size = new System.Drawing.Size(65, 17);
            this.StatusLabelTimestamp.Text = "00:00:00";
            this.StatusLabelTimestamp.ToolTipText = "Double-Click to show the Log";
            this.StatusLabelTimestamp.DoubleClick += new System.EventHandler(this.CmdViewShowLog_Execute);
            // 
            // StatusLabelSeverity
            // 
            this.StatusLabelSeverity.AutoToolTip = true;
            this.StatusLabelSeverity.DoubleClickEnabled = true;
            this.StatusLabelSeverity.Image = global::gallelia.RoyalTS.Properties.Resources.Information_Small;
            this.StatusLabelSeverity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabelSeverity.Name = "StatusLabelSeverity";
            this.StatusLabelSeverity.Size = new System.Drawing.Size(16, 17);
            this.StatusLabelSeverity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabelSeverity.ToolTipText = "Double-Click to show the Log";
            this.StatusLabelSeverity.DoubleClick += new System.EventHandler(this.CmdViewShowLog_Execute);
            // 
            // StatusLabelMessage
            // 
            this.StatusLabelMessage.AutoSize = false;
            this.StatusLabelMessage.AutoToolTip = true;
            this.StatusLabelMessage.DoubleClickEnabled = true;
            this.StatusLabelMessage.Name = "StatusLabelMessage";
            this.StatusLabelMessage.Size = new System.Drawing.Size(886, 17);
            this.StatusLabelMessage.Spring = true;
            this.StatusLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabelMessage.ToolTipText = "Double-Click to show the Log";
            this.StatusLabelMessage.DoubleClick += new System.EventHandler(this.CmdViewShowLog_Execute);
            // 
            // SplitContainerMain
            // 
            this.SplitContainerMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.SplitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainerMain.Location = new System.Drawing.Point(3, 3);
            this.SplitContainerMain.Name = "SplitContainerMain";
            // 
            // SplitContainerMain.Panel1
            // 
            this.SplitContainerMain.Panel1.Controls.Add(this.HeaderGroupNavigate);
            this.SplitContainerMain.Panel1MinSize = 5;
            // 
            // SplitContainerMain.Panel2
            // 
            this.SplitContainerMain.Panel2.Controls.Add(this.HeaderGroupSelection);
            this.SplitContainerMain.Panel2MinSize = 5;
            this.SplitContainerMain.Size = new System.Drawing.Size(976, 575);
            this.SplitContainerMain.SplitterDistance = 140;
            this.SplitContainerMain.SplitterWidth = 4;
            this.SplitContainerMain.StateCommon.Separator.Back.Color1 = System.Drawing.Color.Transparent;
            this.SplitContainerMain.StateCommon.Separator.Back.Color2 = System.Drawing.Color.Transparent;
            this.SplitContainerMain.TabIndex = 12;
            this.SplitContainerMain.SplitterMoved += new SplitterEventHandler(this.SplitContainerMain_SplitterMoved);
            // 
            // HeaderGroupNavigate
            // 
            this.HeaderGroupNavigate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderGroupNavigate.HeaderVisibleSecondary = false;
            this.HeaderGroupNavigate.Location = new System.Drawing.Point(0, 0);
            this.HeaderGroupNavigate.Name = "HeaderGroupNavigate";
            // 
            // HeaderGroupNavigate.Panel
            // 
            this.HeaderGroupNavigate.Panel.Controls.Add(this.TreeViewNavigate);
            this.HeaderGroupNavigate.Size = new System.Drawing.Size(140, 575);
            this.HeaderGroupNavigate.TabIndex = 3;
            this.HeaderGroupNavigate.ValuesPrimary.Heading = "Navigate";
            this.HeaderGroupNavigate.ValuesPrimary.Image = null;
            // 
            // TreeViewNavigate
            // 
            this.TreeViewNavigate.AllowDrag = true;
            this.TreeViewNavigate.AllowDrop = true;
            this.TreeViewNavigate.ApplyFocusStyle = false;
            treeViewColorStyle1.NodePosColor = System.Drawing.Color.Black;
            this.TreeViewNavigate.ColorStyle = treeViewColorStyle1;
            this.TreeViewNavigate.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.TreeViewNavigate.ContentPanel.Location = new System.Drawing.Point(2, 2);
            this.TreeViewNavigate.ContentPanel.Name = "";
            this.TreeViewNavigate.ContentPanel.Size = new System.Drawing.Size(134, 539);
            this.TreeViewNavigate.ContentPanel.TabIndex = 3;
            this.TreeViewNavigate.ContentPanel.TabStop = false;
            this.TreeViewNavigate.Cursor = System.Windows.Forms.Cursors.Default;
            this.TreeViewNavigate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeViewNavigate.DragDropMode = LidorSystems.IntegralUI.DragDropMode.Bounds;
            borderCornerShape1.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Square;
            borderCornerShape1.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Square;
            borderCornerShape1.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Square;
            borderCornerShape1.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Square;
            treeViewFormatStyle1.BorderCornerShape = borderCornerShape1;
            treeViewFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Single;
            treeViewFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            treeViewFormatStyle1.LineStyle = LidorSystems.IntegralUI.Style.LineStyle.Dotted;
            this.TreeViewNavigate.FormatStyle = treeViewFormatStyle1;
            this.TreeViewNavigate.ImageList = this.ImageListMain;
            this.TreeViewNavigate.KeySearchMode = KeySearchMode.Connected;
            this.TreeViewNavigate.Location = new System.Drawing.Point(0, 0);
            this.TreeViewNavigate.Name = "TreeViewNavigate";
            this.TreeViewNavigate.ShowToolTips = true;
            this.TreeViewNavigate.Size = new System.Drawing.Size(138, 543);
            this.TreeViewNavigate.TabIndex = 0;
            this.TreeViewNavigate.WordWrap = false;
            this.TreeViewNavigate.AfterCollapse += new LidorSystems.IntegralUI.ObjectEventHandler(this.TreeViewNavigate_AfterCollapse);
            this.TreeViewNavigate.AfterExpand += new LidorSystems.IntegralUI.ObjectEventHandler(this.TreeViewNavigate_AfterExpand);
            this.TreeViewNavigate.AfterLabelEdit += new LidorSystems.IntegralUI.ObjectEditEventHandler(this.TreeViewNavigate_AfterLabelEdit);
            this.TreeViewNavigate.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.TreeViewNavigate_AfterSelect);
            this.TreeViewNavigate.BeforeLabelEdit += new LidorSystems.IntegralUI.ObjectEditEventHandler(this.TreeViewNavigate_BeforeLabelEdit);
            this.TreeViewNavigate.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeViewNavigate_ItemDrag);
            this.TreeViewNavigate.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeViewNavigate_DragDrop);
            this.TreeViewNavigate.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeViewNavigate_DragOver);
            this.TreeViewNavigate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TreeViewNavigate_KeyUp);
            this.TreeViewNavigate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TreeViewNavigate_MouseClick);
            this.TreeViewNavigate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TreeViewNavigate_MouseDoubleClick);
            this.TreeViewNavigate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TreeViewNavigate_MouseMove);
            // 
            // HeaderGroupSelection
            // 
            this.HeaderGroupSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderGroupSelection.HeaderVisibleSecondary = false;
            this.HeaderGroupSelection.Location = new System.Drawing.Point(0, 0);
            this.HeaderGroupSelection.Name = "HeaderGroupSelection";
            // 
            // HeaderGroupSelection.Panel
            // 
            this.HeaderGroupSelection.Panel.Controls.Add(this.PanelClientDashboards);
            this.HeaderGroupSelection.Panel.Controls.Add(this.PanelDocumentList);
            this.HeaderGroupSelection.Panel.Controls.Add(this.PanelClientControls);
            this.HeaderGroupSelection.Size = new System.Drawing.Size(832, 575);
            this.HeaderGroupSelection.TabIndex = 5;
            this.HeaderGroupSelection.ValuesPrimary.Heading = " ";
            this.HeaderGroupSelection.ValuesPrimary.Image = null;
            // 
            // PanelClientDashboards
            // 
            this.PanelClientDashboards.Controls.Add(this.SplitContainerSessionInformation);
            this.PanelClientDashboards.Controls.Add(this.ToolBarSessionInformation);
            this.PanelClientDashboards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelClientDashboards.Location = new System.Drawing.Point(0, 0);
            this.PanelClientDashboards.Name = "PanelClientDashboards";
            this.PanelClientDashboards.Size = new System.Drawing.Size(830, 543);
            this.PanelClientDashboards.TabIndex = 13;
            // 
            // PanelDocumentList
            // 
            this.PanelDocumentList.Controls.Add(this.ListViewDocumentList);
            this.PanelDocumentList.Controls.Add(this.ToolbarDocumentList);
            this.PanelDocumentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDocumentList.Location = new System.Drawing.Point(0, 0);
            this.PanelDocumentList.Name = "PanelDocumentList";
            this.PanelDocumentList.Size = new System.Drawing.Size(830, 543);
            this.PanelDocumentList.TabIndex = 12;
            // 
            // ListViewDocumentList
            // 
            this.ListViewDocumentList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListViewDocumentList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnDocumentListName,
            this.ColumnDocumentListHost,
            this.ColumnDocumentListFolder,
            this.ColumnDocumentListDescription,
            this.ColumnDocumentListUserName,
            this.ColumnDocumentListDomain,
            this.ColumnDocumentListPassword,
            this.ColumnPhysicalAddress,
            this.ColumnCustomField1,
            this.ColumnCustomField2,
            this.ColumnCustomField3,
            this.ColumnCustomField4,
            this.ColumnCustomField5});
            this.ListViewDocumentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewDocumentList.FullRowSelect = true;
            this.ListViewDocumentList.HideSelection = false;
            this.ListViewDocumentList.LabelEdit = true;
            this.ListViewDocumentList.Location = new System.Drawing.Point(0, 25);
            this.ListViewDocumentList.Name = "ListViewDocumentList";
            this.ListViewDocumentList.Size = new System.Drawing.Size(830, 518);
            this.ListViewDocumentList.SmallImageList = this.ImageListMain;
            this.ListViewDocumentList.TabIndex = 1;
            this.ListViewDocumentList.UseCompatibleStateImageBehavior = false;
            this.ListViewDocumentList.View = System.Windows.Forms.View.Details;
            this.ListViewDocumentList.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.ListViewDocumentList_AfterLabelEdit);
            this.ListViewDocumentList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListViewDocumentList_ColumnClick);
            this.ListViewDocumentList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ListViewDocumentList_ItemDrag);
            this.ListViewDocumentList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListViewDocumentList_ItemSelectionChanged);
            this.ListViewDocumentList.DoubleClick += new System.EventHandler(this.ListViewDocumentList_DoubleClick);
            this.ListViewDocumentList.Enter += new System.EventHandler(this.ListViewDocumentList_Enter);
            this.ListViewDocumentList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListViewDocumentList_KeyUp);
            this.ListViewDocumentList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListViewDocumentList_MouseUp);
            // 
            // ColumnDocumentListName
            // 
            this.ColumnDocumentListName.Text = "Name";
            this.ColumnDocumentListName.Width = 140;
            // 
            // ColumnDocumentListHost
            // 
            this.ColumnDocumentListHost.Text = "Host";
            this.ColumnDocumentListHost.Width = 120;
            // 
            // ColumnDocumentListFolder
            // 
            this.ColumnDocumentListFolder.Text = "Folder";
            this.ColumnDocumentListFolder.Width = 120;
            // 
            // ColumnDocumentListDescription
            // 
            this.ColumnDocumentListDescription.Text = "Description";
            this.ColumnDocumentListDescription.Width = 100;
            // 
            // ColumnDocumentListUserName
            // 
            this.ColumnDocumentListUserName.Text = "User";
            this.ColumnDocumentListUserName.Width = 100;
            // 
            // ColumnDocumentListDomain
            // 
            this.ColumnDocumentListDomain.Text = "Domain";
            this.ColumnDocumentListDomain.Width = 80;
            // 
            // ColumnDocumentListPassword
            // 
            this.ColumnDocumentListPassword.Text = "Password Present";
            this.ColumnDocumentListPassword.Width = 120;
            // 
            // ColumnPhysicalAddress
            // 
            this.ColumnPhysicalAddress.Text = "Physical Address";
            this.ColumnPhysicalAddress.Width = 100;
            // 
            // ColumnCustomField1
            // 
            this.ColumnCustomField1.Text = "Custom Field 1";
            this.ColumnCustomField1.Width = 100;
            // 
            // ColumnCustomField2
            // 
            this.ColumnCustomField2.Text = "Custom Field 2";
            this.ColumnCustomField2.Width = 100;
            // 
            // ColumnCustomField3
            // 
            this.ColumnCustomField3.Text = "Custom Field 3";
            this.ColumnCustomField3.Width = 100;
            // 
            // ColumnCustomField4
            // 
            this.ColumnCustomField4.Text = "Custom Field 4";
            this.ColumnCustomField4.Width = 100;
            // 
            // ColumnCustomField5
            // 
            this.ColumnCustomField5.Text = "Custom Field 5";
            this.ColumnCustomField5.Width = 100;
            // 
            // ToolbarDocumentList
            // 
            this.ToolbarDocumentList.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ToolbarDocumentList.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolbarDocumentList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolDocumentListSearchLabel,
            this.ToolDocumentListSearchTextBox,
            this.ToolDocumentListSearchClear,
            this.ToolDocumentListSeparator1,
            this.ToolDocumentListFilterLabel,
            this.ToolDocumentListFilterAllConnections,
            this.ToolDocumentListFilterConnectedOnly,
            this.ToolDocumentListFilterDisconnectedOnly});
            this.ToolbarDocumentList.Location = new System.Drawing.Point(0, 0);
            this.ToolbarDocumentList.Name = "ToolbarDocumentList";
            this.ToolbarDocumentList.Size = new System.Drawing.Size(830, 25);
            this.ToolbarDocumentList.TabIndex = 0;
            // 
            // ToolDocumentListSearchLabel
            // 
            this.ToolDocumentListSearchLabel.Image = global::gallelia.RoyalTS.Properties.Resources.DocumentSearch_Small;
            this.ToolDocumentListSearchLabel.Name = "ToolDocumentListSearchLabel";
            this.ToolDocumentListSearchLabel.Size = new System.Drawing.Size(61, 22);
            this.ToolDocumentListSearchLabel.Text = "Search:";
            // 
            // ToolDocumentListSearchTextBox
            // 
            this.ToolDocumentListSearchTextBox.Name = "ToolDocumentListSearchTextBox";
            this.ToolDocumentListSearchTextBox.Size = new System.Drawing.Size(200, 25);
            this.ToolDocumentListSearchTextBox.TextBox.MinimumSize = new System.Drawing.Size(200, 0);
            this.ToolDocumentListSearchTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ToolDocumentListSearchTextBox_KeyUp);
            // 
            // ToolDocumentListSearchClear
            // 
            this.ToolDocumentListSearchClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolDocumentListSearchClear.Image = global::gallelia.RoyalTS.Properties.Resources.DocumentSearchClear_Small;
            this.ToolDocumentListSearchClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolDocumentListSearchClear.Name = "ToolDocumentListSearchClear";
            this.ToolDocumentListSearchClear.Size = new System.Drawing.Size(23, 22);
            this.ToolDocumentListSearchClear.Text = "Clear";
            this.ToolDocumentListSearchClear.Click += new System.EventHandler(this.CmdDocumentSearchClear_Execute);
            // 
            // ToolDocumentListSeparator1
            // 
            this.ToolDocumentListSeparator1.Name = "ToolDocumentListSeparator1";
            this.ToolDocumentListSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolDocumentListFilterLabel
            // 
            this.ToolDocumentListFilterLabel.Image = global::gallelia.RoyalTS.Properties.Resources.Filter_Small;
            this.ToolDocumentListFilterLabel.Name = "ToolDocumentListFilterLabel";
            this.ToolDocumentListFilterLabel.Size = new System.Drawing.Size(84, 22);
            this.ToolDocumentListFilterLabel.Text = "Filter Items:";
            // 
            // ToolDocumentListFilterAllConnections
            // 
            this.ToolDocumentListFilterAllConnections.Checked = true;
            this.ToolDocumentListFilterAllConnections.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolDocumentListFilterAllConnections.Image = global::gallelia.RoyalTS.Properties.Resources.SessionRemoteDesktopAll_Small;
            this.ToolDocumentListFilterAllConnections.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolDocumentListFilterAllConnections.Name = "ToolDocumentListFilterAllConnections";
            this.ToolDocumentListFilterAllConnections.Size = new System.Drawing.Size(73, 22);
            this.ToolDocumentListFilterAllConnections.Text = "Show All";
            this.ToolDocumentListFilterAllConnections.Click += new System.EventHandler(this.CmdDocumentFilterAll_Execute);
            // 
            // ToolDocumentListFilterConnectedOnly
            // 
            this.ToolDocumentListFilterConnectedOnly.Image = global::gallelia.RoyalTS.Properties.Resources.SessionRemoteDesktopActive_Small;
            this.ToolDocumentListFilterConnectedOnly.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolDocumentListFilterConnectedOnly.Name = "ToolDocumentListFilterConnectedOnly";
            this.ToolDocumentListFilterConnectedOnly.Size = new System.Drawing.Size(60, 22);
            this.ToolDocumentListFilterConnectedOnly.Text = "Active";
            this.ToolDocumentListFilterConnectedOnly.Click += new System.EventHandler(this.CmdDocumentFilterConnected_Execute);
            // 
            // ToolDocumentListFilterDisconnectedOnly
            // 
            this.ToolDocumentListFilterDisconnectedOnly.Image = global::gallelia.RoyalTS.Properties.Resources.SessionRemoteDesktopInactive_Small;
            this.ToolDocumentListFilterDisconnectedOnly.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolDocumentListFilterDisconnectedOnly.Name = "ToolDocumentListFilterDisconnectedOnly";
            this.ToolDocumentListFilterDisconnectedOnly.Size = new System.Drawing.Size(68, 22);
            this.ToolDocumentListFilterDisconnectedOnly.Text = "Inactive";
            this.ToolDocumentListFilterDisconnectedOnly.Click += new System.EventHandler(this.CmdDocumentFilterDisconnected_Execute);
            // 
            // PanelClientControls
            // 
            this.PanelClientControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelClientControls.Location = new System.Drawing.Point(0, 0);
            this.PanelClientControls.Name = "PanelClientControls";
            this.PanelClientControls.Size = new System.Drawing.Size(830, 543);
            this.PanelClientControls.TabIndex = 14;
            // 
            // NotifyIconMain
            // 
            this.NotifyIconMain.ContextMenuStrip = this.ContextMenuNotify;
            this.NotifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIconMain.Icon")));
            this.NotifyIconMain.Text = "Royal TS";
            this.NotifyIconMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIconMain_MouseDoubleClick);
            // 
            // ContextMenuNotify
            // 
            this.ContextMenuNotify.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ContextMenuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuNotifyOpenMainWindow,
            this.MenuNotifySeparator1});
            this.ContextMenuNotify.Name = "contextMenuNotify";
            this.ContextMenuNotify.Size = new System.Drawing.Size(181, 32);
            // 
            // MenuNotifyOpenMainWindow
            // 
            this.MenuNotifyOpenMainWindow.Enabled = false;
            this.MenuNotifyOpenMainWindow.Name = "MenuNotifyOpenMainWindow";
            this.MenuNotifyOpenMainWindow.Size = new System.Drawing.Size(180, 22);
            this.MenuNotifyOpenMainWindow.Text = "Open Main Window";
            this.MenuNotifyOpenMainWindow.Click += new System.EventHandler(this.MenuNotifyOpenMainWindow_Click);
            // 
            // MenuNotifySeparator1
            // 
            this.MenuNotifySeparator1.Name = "MenuNotifySeparator1";
            this.MenuNotifySeparator1.Size = new System.Drawing.Size(177, 6);
            this.MenuNotifySeparator1.Visible = false;
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.SplitContainerMain);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 49);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Padding = new System.Windows.Forms.Padding(3);
            this.PanelMain.Size = new System.Drawing.Size(982, 581);
            this.PanelMain.TabIndex = 2;
            // 
            // CmdFileNew
            // 
            this.CmdFileNew.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.FileNew_Large;
            this.CmdFileNew.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.FileNew_Small;
            this.CmdFileNew.Text = "&New...";
            this.CmdFileNew.TextLine1 = "New";
            this.CmdFileNew.TextLine2 = "File";
            this.CmdFileNew.Execute += new System.EventHandler(this.CmdFileNew_Execute);
            // 
            // CmdFileOpen
            // 
            this.CmdFileOpen.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.FileOpen_Large;
            this.CmdFileOpen.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.FileOpen_Small;
            this.CmdFileOpen.Text = "&Open...";
            this.CmdFileOpen.TextLine1 = "Open";
            this.CmdFileOpen.TextLine2 = "File";
            this.CmdFileOpen.Execute += new System.EventHandler(this.CmdFileOpen_Execute);
            // 
            // CmdFileClose
            // 
            this.CmdFileClose.Enabled = false;
            this.CmdFileClose.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.FileClose_Large;
            this.CmdFileClose.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.FileClose_Small;
            this.CmdFileClose.Text = "&Close";
            this.CmdFileClose.TextLine1 = "Close";
            this.CmdFileClose.TextLine2 = "File";
            this.CmdFileClose.Execute += new System.EventHandler(this.CmdFileClose_Execute);
            this.CmdFileClose.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdFileClose_PropertyChanged);
            // 
            // CmdFileSave
            // 
            this.CmdFileSave.Enabled = false;
            this.CmdFileSave.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.FileSave_Large;
            this.CmdFileSave.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.FileSave_Small;
            this.CmdFileSave.Text = "&Save";
            this.CmdFileSave.TextLine1 = "Save";
            this.CmdFileSave.TextLine2 = "File";
            this.CmdFileSave.Execute += new System.EventHandler(this.CmdFileSave_Execute);
            this.CmdFileSave.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdFileSave_PropertyChanged);
            // 
            // CmdFileSaveAs
            // 
            this.CmdFileSaveAs.Enabled = false;
            this.CmdFileSaveAs.Text = "Save &As...";
            this.CmdFileSaveAs.TextLine1 = "Save";
            this.CmdFileSaveAs.TextLine2 = "File As...";
            this.CmdFileSaveAs.Execute += new System.EventHandler(this.CmdFileSaveAs_Execute);
            this.CmdFileSaveAs.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdFileSaveAs_PropertyChanged);
            // 
            // CmdFileExit
            // 
            this.CmdFileExit.Text = "E&xit";
            this.CmdFileExit.TextLine1 = "Exit";
            this.CmdFileExit.TextLine2 = "Royal TS";
            this.CmdFileExit.Execute += new System.EventHandler(this.CmdFileExit_Execute);
            // 
            // CmdEditOldInsert
            // 
            this.CmdEditOldInsert.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditAdd_Large;
            this.CmdEditOldInsert.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditAdd_Small;
            this.CmdEditOldInsert.Text = "&Insert...";
            this.CmdEditOldInsert.TextLine1 = "Insert";
            this.CmdEditOldInsert.TextLine2 = "Item";
            this.CmdEditOldInsert.Execute += new System.EventHandler(this.CmdEditOldInsert_Execute);
            this.CmdEditOldInsert.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdEditOldInsert_PropertyChanged);
            // 
            // CmdEditOldDelete
            // 
            this.CmdEditOldDelete.Enabled = false;
            this.CmdEditOldDelete.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditRemove_Large;
            this.CmdEditOldDelete.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditRemove_Small;
            this.CmdEditOldDelete.Text = "&Delete";
            this.CmdEditOldDelete.TextLine1 = "Delete";
            this.CmdEditOldDelete.TextLine2 = "Item";
            this.CmdEditOldDelete.Execute += new System.EventHandler(this.CmdEditOldDelete_Execute);
            this.CmdEditOldDelete.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdEditOldDelete_PropertyChanged);
            // 
            // CmdEditOldDuplicate
            // 
            this.CmdEditOldDuplicate.Enabled = false;
            this.CmdEditOldDuplicate.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditDuplicate_Large;
            this.CmdEditOldDuplicate.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditDuplicate_Small;
            this.CmdEditOldDuplicate.Text = "Duplica&te...";
            this.CmdEditOldDuplicate.TextLine1 = "Duplicate";
            this.CmdEditOldDuplicate.TextLine2 = "Item";
            this.CmdEditOldDuplicate.Execute += new System.EventHandler(this.CmdEditOldDuplicate_Execute);
            this.CmdEditOldDuplicate.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdEditOldDuplicate_PropertyChanged);
            // 
            // CmdEditOldProperties
            // 
            this.CmdEditOldProperties.Enabled = false;
            this.CmdEditOldProperties.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditItem_Large;
            this.CmdEditOldProperties.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditItem_Small;
            this.CmdEditOldProperties.Text = "&Properties...";
            this.CmdEditOldProperties.TextLine1 = "Edit";
            this.CmdEditOldProperties.TextLine2 = "Properties";
            this.CmdEditOldProperties.Execute += new System.EventHandler(this.CmdEditOldProperties_Execute);
            this.CmdEditOldProperties.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdEditOldProperties_PropertyChanged);
            // 
            // CmdEditOldSetAsDefault
            // 
            this.CmdEditOldSetAsDefault.Enabled = false;
            this.CmdEditOldSetAsDefault.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditSetAsDefault_Small;
            this.CmdEditOldSetAsDefault.Text = "Set as Default";
            this.CmdEditOldSetAsDefault.TextLine1 = "Set as";
            this.CmdEditOldSetAsDefault.TextLine2 = "Default";
            this.CmdEditOldSetAsDefault.Execute += new System.EventHandler(this.CmdEditOldSetAsDefault_Execute);
            this.CmdEditOldSetAsDefault.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdEditOldSetAsDefault_PropertyChanged);
            // 
            // CmdEditOldSortAllItemsAscending
            // 
            this.CmdEditOldSortAllItemsAscending.Text = "Ascending";
            this.CmdEditOldSortAllItemsAscending.TextLine1 = "Sort All";
            this.CmdEditOldSortAllItemsAscending.TextLine2 = "Ascending";
            this.CmdEditOldSortAllItemsAscending.Execute += new System.EventHandler(this.CmdEditOldSortAllItemsAscending_Execute);
            // 
            // CmdEditOldSortAllItemsDescending
            // 
            this.CmdEditOldSortAllItemsDescending.Text = "Descending";
            this.CmdEditOldSortAllItemsDescending.TextLine1 = "Sort All";
            this.CmdEditOldSortAllItemsDescending.TextLine2 = "Descending";
            this.CmdEditOldSortAllItemsDescending.Execute += new System.EventHandler(this.CmdEditOldSortAllItemsDescending_Execute);
            // 
            // CmdEditOldSortFolderAscending
            // 
            this.CmdEditOldSortFolderAscending.Text = "Ascending";
            this.CmdEditOldSortFolderAscending.TextLine1 = "Sort Folder";
            this.CmdEditOldSortFolderAscending.TextLine2 = "Ascending";
            this.CmdEditOldSortFolderAscending.Execute += new System.EventHandler(this.CmdEditOldSortFolderAscending_Execute);
            // 
            // CmdEditOldSortFolderDescending
            // 
            this.CmdEditOldSortFolderDescending.Text = "Descending";
            this.CmdEditOldSortFolderDescending.TextLine1 = "Sort Folder";
            this.CmdEditOldSortFolderDescending.TextLine2 = "Descending";
            this.CmdEditOldSortFolderDescending.Execute += new System.EventHandler(this.CmdEditOldSortFolderDescending_Execute);
            // 
            // CmdEditOldSortConnectionsAscending
            // 
            this.CmdEditOldSortConnectionsAscending.Text = "Ascending";
            this.CmdEditOldSortConnectionsAscending.TextLine1 = "Sort Connections";
            this.CmdEditOldSortConnectionsAscending.TextLine2 = "Ascending";
            this.CmdEditOldSortConnectionsAscending.Execute += new System.EventHandler(this.CmdEditOldSortConnectionsAscending_Execute);
            // 
            // CmdEditOldSortConnectionsDescending
            // 
            this.CmdEditOldSortConnectionsDescending.Text = "Descending";
            this.CmdEditOldSortConnectionsDescending.TextLine1 = "Sort Connections";
            this.CmdEditOldSortConnectionsDescending.TextLine2 = "Descending";
            this.CmdEditOldSortConnectionsDescending.Execute += new System.EventHandler(this.CmdEditOldSortConnectionsDescending_Execute);
            // 
            // CmdEditOldMoveUp
            // 
            this.CmdEditOldMoveUp.Enabled = false;
            this.CmdEditOldMoveUp.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditMoveUp_Large;
            this.CmdEditOldMoveUp.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditMoveUp_Small;
            this.CmdEditOldMoveUp.Text = "Move &Up";
            this.CmdEditOldMoveUp.TextLine1 = "Move";
            this.CmdEditOldMoveUp.TextLine2 = "Up";
            this.CmdEditOldMoveUp.Execute += new System.EventHandler(this.CmdEditOldMoveUp_Execute);
            this.CmdEditOldMoveUp.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdEditOldMoveUp_PropertyChanged);
            // 
            // CmdEditOldMoveDown
            // 
            this.CmdEditOldMoveDown.Enabled = false;
            this.CmdEditOldMoveDown.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditMoveDown_Large;
            this.CmdEditOldMoveDown.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditMoveDown_Small;
            this.CmdEditOldMoveDown.Text = "Move &Down";
            this.CmdEditOldMoveDown.TextLine1 = "Move";
            this.CmdEditOldMoveDown.TextLine2 = "Down";
            this.CmdEditOldMoveDown.Execute += new System.EventHandler(this.CmdEditOldMoveDown_Execute);
            this.CmdEditOldMoveDown.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdEditOldMoveDown_PropertyChanged);
            // 
            // CmdActionsConnect
            // 
            this.CmdActionsConnect.Enabled = false;
            this.CmdActionsConnect.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionConnect_Small;
            this.CmdActionsConnect.Text = "&Connect";
            this.CmdActionsConnect.TextLine1 = "Connect";
            this.CmdActionsConnect.Execute += new System.EventHandler(this.CmdActionsConnect_Execute);
            this.CmdActionsConnect.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsConnect_PropertyChanged);
            // 
            // CmdActionsConnectWithOptions
            // 
            this.CmdActionsConnectWithOptions.Enabled = false;
            this.CmdActionsConnectWithOptions.Text = "Connect";
            this.CmdActionsConnectWithOptions.TextLine1 = "Connect";
            this.CmdActionsConnectWithOptions.Execute += new System.EventHandler(this.CmdActionsConnectWithOptions_Execute);
            this.CmdActionsConnectWithOptions.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsConnectWithOptions_PropertyChanged);
            // 
            // CmdActionsDisconnect
            // 
            this.CmdActionsDisconnect.Enabled = false;
            this.CmdActionsDisconnect.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionDisconnect_Small;
            this.CmdActionsDisconnect.Text = "&Disconnect";
            this.CmdActionsDisconnect.TextLine1 = "Disconnect";
            this.CmdActionsDisconnect.Execute += new System.EventHandler(this.CmdActionsDisconnect_Execute);
            this.CmdActionsDisconnect.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsDisconnect_PropertyChanged);
            // 
            // CmdActionsDashboard
            // 
            this.CmdActionsDashboard.Enabled = false;
            this.CmdActionsDashboard.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.ActionShowDashboard_Large;
            this.CmdActionsDashboard.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.ActionShowDashboard_Small;
            this.CmdActionsDashboard.Text = "&Dashboard";
            this.CmdActionsDashboard.TextLine1 = "Dashboard";
            this.CmdActionsDashboard.Execute += new System.EventHandler(this.CmdActionsDashboard_Execute);
            this.CmdActionsDashboard.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsDashboard_PropertyChanged);
            // 
            // CmdActionsRemoteDesktop
            // 
            this.CmdActionsRemoteDesktop.Enabled = false;
            this.CmdActionsRemoteDesktop.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionRemoteDesktop_Small;
            this.CmdActionsRemoteDesktop.Text = "&Remote Desktop";
            this.CmdActionsRemoteDesktop.TextLine1 = "Remote";
            this.CmdActionsRemoteDesktop.TextLine2 = "Desktop";
            this.CmdActionsRemoteDesktop.Execute += new System.EventHandler(this.CmdActionsRemoteDesktop_Execute);
            this.CmdActionsRemoteDesktop.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsRemoteDesktop_PropertyChanged);
            // 
            // CmdActionsGrabKeyboardInput
            // 
            this.CmdActionsGrabKeyboardInput.Enabled = false;
            this.CmdActionsGrabKeyboardInput.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionGrabKeyboardInput_Small;
            this.CmdActionsGrabKeyboardInput.Text = "&Grab Keyboard Input";
            this.CmdActionsGrabKeyboardInput.TextLine1 = "Grab Keyboard";
            this.CmdActionsGrabKeyboardInput.TextLine2 = "Input";
            this.CmdActionsGrabKeyboardInput.Execute += new System.EventHandler(this.CmdActionsGrabKeyboardInput_Execute);
            this.CmdActionsGrabKeyboardInput.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsGrabKeyboardInput_PropertyChanged);
            // 
            // CmdViewShowToolbar
            // 
            this.CmdViewShowToolbar.Checked = true;
            this.CmdViewShowToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdViewShowToolbar.Text = "Show &Toolbar";
            this.CmdViewShowToolbar.TextLine1 = "Show";
            this.CmdViewShowToolbar.TextLine2 = "Toolbar";
            this.CmdViewShowToolbar.Execute += new System.EventHandler(this.CmdViewShowToolbar_Execute);
            this.CmdViewShowToolbar.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdViewShowToolbar_PropertyChanged);
            // 
            // CmdViewShowStatusbar
            // 
            this.CmdViewShowStatusbar.Checked = true;
            this.CmdViewShowStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdViewShowStatusbar.Text = "Show Status&bar";
            this.CmdViewShowStatusbar.TextLine1 = "Show";
            this.CmdViewShowStatusbar.TextLine2 = "Statusbar";
            this.CmdViewShowStatusbar.Execute += new System.EventHandler(this.CmdViewShowStatusbar_Execute);
            this.CmdViewShowStatusbar.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdViewShowStatusbar_PropertyChanged);
            // 
            // CmdViewShowNavigateLabel
            // 
            this.CmdViewShowNavigateLabel.Checked = true;
            this.CmdViewShowNavigateLabel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdViewShowNavigateLabel.Text = "Show &Navigate Label";
            this.CmdViewShowNavigateLabel.Execute += new System.EventHandler(this.CmdViewShowNavigateLabel_Execute);
            this.CmdViewShowNavigateLabel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdViewShowNavigateLabel_PropertyChanged);
            // 
            // CmdViewShowSelectionLabel
            // 
            this.CmdViewShowSelectionLabel.Checked = true;
            this.CmdViewShowSelectionLabel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdViewShowSelectionLabel.Text = "Show S&election Label";
            this.CmdViewShowSelectionLabel.TextLine1 = "Show";
            this.CmdViewShowSelectionLabel.TextLine2 = "Selection Label";
            this.CmdViewShowSelectionLabel.Execute += new System.EventHandler(this.CmdViewShowSelectionLabel_Execute);
            this.CmdViewShowSelectionLabel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdViewShowSelectionLabel_PropertyChanged);
            // 
            // CmdViewShowSelectionInWindowTitle
            // 
            this.CmdViewShowSelectionInWindowTitle.Checked = true;
            this.CmdViewShowSelectionInWindowTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdViewShowSelectionInWindowTitle.Text = "Show Selection in &Window Title";
            this.CmdViewShowSelectionInWindowTitle.TextLine1 = "Show Selection in";
            this.CmdViewShowSelectionInWindowTitle.TextLine2 = "Window Title";
            this.CmdViewShowSelectionInWindowTitle.Execute += new System.EventHandler(this.CmdViewShowSelectionInWindowTitle_Execute);
            this.CmdViewShowSelectionInWindowTitle.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdViewShowSelectionInWindowTitle_PropertyChanged);
            // 
            // CmdViewShowLog
            // 
            this.CmdViewShowLog.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.ToolsShowLog_Large;
            this.CmdViewShowLog.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.ToolsShowLog_Small;
            this.CmdViewShowLog.Text = "Show &Log";
            this.CmdViewShowLog.TextLine1 = "Show";
            this.CmdViewShowLog.TextLine2 = "Log";
            this.CmdViewShowLog.Execute += new System.EventHandler(this.CmdViewShowLog_Execute);
            // 
            // CmdViewRefresh
            // 
            this.CmdViewRefresh.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.ViewRefresh_Small;
            this.CmdViewRefresh.Text = "Refre&sh";
            this.CmdViewRefresh.TextLine1 = "Refresh";
            this.CmdViewRefresh.Execute += new System.EventHandler(this.CmdViewRefresh_Execute);
            // 
            // CmdToolsSaveWindowSettingsOnExit
            // 
            this.CmdToolsSaveWindowSettingsOnExit.Checked = true;
            this.CmdToolsSaveWindowSettingsOnExit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdToolsSaveWindowSettingsOnExit.Text = "&Save Window Settings on Exit";
            this.CmdToolsSaveWindowSettingsOnExit.TextLine1 = "Save Window Settings";
            this.CmdToolsSaveWindowSettingsOnExit.TextLine2 = "on Exit";
            this.CmdToolsSaveWindowSettingsOnExit.Execute += new System.EventHandler(this.CmdToolsSaveWindowSettingsOnExit_Execute);
            this.CmdToolsSaveWindowSettingsOnExit.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdToolsSaveWindowSettingsOnExit_PropertyChanged);
            // 
            // CmdToolsSaveWindowSettingsNow
            // 
            this.CmdToolsSaveWindowSettingsNow.Text = "Save Window Settings &Now";
            this.CmdToolsSaveWindowSettingsNow.TextLine1 = "Save Window";
            this.CmdToolsSaveWindowSettingsNow.TextLine2 = "Settings Now";
            this.CmdToolsSaveWindowSettingsNow.Execute += new System.EventHandler(this.CmdToolsSaveWindowSettingsNow_Execute);
            // 
            // CmdToolsConfirmClose
            // 
            this.CmdToolsConfirmClose.Checked = true;
            this.CmdToolsConfirmClose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdToolsConfirmClose.Text = "&Confirm Close (Active Sessions)";
            this.CmdToolsConfirmClose.TextLine1 = "Confirm Close";
            this.CmdToolsConfirmClose.TextLine2 = "(Active Sessions)";
            this.CmdToolsConfirmClose.Execute += new System.EventHandler(this.CmdToolsConfirmClose_Execute);
            this.CmdToolsConfirmClose.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdToolsConfirmClose_PropertyChanged);
            // 
            // CmdToolsTasksMore
            // 
            this.CmdToolsTasksMore.Text = "&More...";
            this.CmdToolsTasksMore.TextLine1 = "More";
            this.CmdToolsTasksMore.TextLine2 = "Tasks";
            this.CmdToolsTasksMore.Execute += new System.EventHandler(this.CmdToolsTasksMore_Execute);
            // 
            // CmdToolsOptions
            // 
            this.CmdToolsOptions.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.ToolsOptions_Large;
            this.CmdToolsOptions.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.ToolsOptions_Small;
            this.CmdToolsOptions.Text = "&Options...";
            this.CmdToolsOptions.TextLine1 = "Options";
            this.CmdToolsOptions.Execute += new System.EventHandler(this.CmdToolsOptions_Execute);
            this.CmdToolsOptions.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdToolsOptions_PropertyChanged);
            // 
            // CmdHelpIndex
            // 
            this.CmdHelpIndex.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.HelpIndex_Large;
            this.CmdHelpIndex.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.HelpIndex_Small;
            this.CmdHelpIndex.Text = "&Help Index";
            this.CmdHelpIndex.TextLine1 = "Help";
            this.CmdHelpIndex.TextLine2 = "Index";
            this.CmdHelpIndex.Execute += new System.EventHandler(this.CmdHelpIndex_Execute);
            // 
            // CmdHelpHomepage
            // 
            this.CmdHelpHomepage.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.HelpHomepage_Large;
            this.CmdHelpHomepage.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.HelpHomepage_Small;
            this.CmdHelpHomepage.Text = "Home&page";
            this.CmdHelpHomepage.TextLine1 = "Homepage";
            this.CmdHelpHomepage.Execute += new System.EventHandler(this.CmdHelpHomepage_Execute);
            // 
            // CmdHelpContact
            // 
            this.CmdHelpContact.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.HelpContact_Large;
            this.CmdHelpContact.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.HelpContact_Small;
            this.CmdHelpContact.Text = "&Contact";
            this.CmdHelpContact.TextLine1 = "Contact";
            this.CmdHelpContact.Execute += new System.EventHandler(this.CmdHelpContact_Execute);
            // 
            // CmdHelpLicense
            // 
            this.CmdHelpLicense.Text = "&License...";
            this.CmdHelpLicense.TextLine1 = "License";
            this.CmdHelpLicense.Execute += new System.EventHandler(this.CmdHelpLicense_Execute);
            // 
            // CmdHelpCheckForUpdates
            // 
            this.CmdHelpCheckForUpdates.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.HelpCheckForUpdates_Large;
            this.CmdHelpCheckForUpdates.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.HelpCheckForUpdates_Small;
            this.CmdHelpCheckForUpdates.Text = "Check for &Updates";
            this.CmdHelpCheckForUpdates.TextLine1 = "Check for";
            this.CmdHelpCheckForUpdates.TextLine2 = "Updates";
            this.CmdHelpCheckForUpdates.Execute += new System.EventHandler(this.CmdHelpCheckForUpdates_Execute);
            // 
            // CmdHelpAbout
            // 
            this.CmdHelpAbout.Text = "&About...";
            this.CmdHelpAbout.TextLine1 = "About";
            this.CmdHelpAbout.Execute += new System.EventHandler(this.CmdHelpAbout_Execute);
            // 
            // CmdQuickAdd
            // 
            this.CmdQuickAdd.Enabled = false;
            this.CmdQuickAdd.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.QuickAdd_Small;
            this.CmdQuickAdd.Text = "Insert...";
            this.CmdQuickAdd.TextLine1 = "Quick";
            this.CmdQuickAdd.TextLine2 = "Insert";
            this.CmdQuickAdd.Execute += new System.EventHandler(this.CmdQuickAdd_Execute);
            this.CmdQuickAdd.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdQuickAdd_PropertyChanged);
            // 
            // CmdDocumentSearchClear
            // 
            this.CmdDocumentSearchClear.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.DocumentSearchClear_Large;
            this.CmdDocumentSearchClear.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.DocumentSearchClear_Small;
            this.CmdDocumentSearchClear.Text = "&Clear";
            this.CmdDocumentSearchClear.TextLine1 = "Clear";
            this.CmdDocumentSearchClear.Execute += new System.EventHandler(this.CmdDocumentSearchClear_Execute);
            // 
            // CmdDocumentFilterAll
            // 
            this.CmdDocumentFilterAll.Checked = true;
            this.CmdDocumentFilterAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdDocumentFilterAll.Text = "All Connections";
            this.CmdDocumentFilterAll.TextLine1 = "All Connections";
            this.CmdDocumentFilterAll.Execute += new System.EventHandler(this.CmdDocumentFilterAll_Execute);
            this.CmdDocumentFilterAll.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdDocumentFilterAll_PropertyChanged);
            // 
            // CmdDocumentFilterConnected
            // 
            this.CmdDocumentFilterConnected.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionRemoteDesktop_Small;
            this.CmdDocumentFilterConnected.Text = "Only Connected";
            this.CmdDocumentFilterConnected.TextLine1 = "Only Connected";
            this.CmdDocumentFilterConnected.Execute += new System.EventHandler(this.CmdDocumentFilterConnected_Execute);
            this.CmdDocumentFilterConnected.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdDocumentFilterConnected_PropertyChanged);
            // 
            // CmdDocumentFilterDisconnected
            // 
            this.CmdDocumentFilterDisconnected.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionRemoteDesktopInactive_Small;
            this.CmdDocumentFilterDisconnected.Text = "Only Disconnected";
            this.CmdDocumentFilterDisconnected.TextLine1 = "Only Disconnected";
            this.CmdDocumentFilterDisconnected.Execute += new System.EventHandler(this.CmdDocumentFilterDisconnected_Execute);
            this.CmdDocumentFilterDisconnected.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdDocumentFilterDisconnected_PropertyChanged);
            // 
            // CmdSessionGetInformation
            // 
            this.CmdSessionGetInformation.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionGetInformation_Small;
            this.CmdSessionGetInformation.Text = "Get Session Information";
            this.CmdSessionGetInformation.TextLine1 = "Get Session";
            this.CmdSessionGetInformation.TextLine2 = "Information";
            this.CmdSessionGetInformation.Execute += new System.EventHandler(this.CmdSessionGetInformation_Execute);
            // 
            // CmdSessionSendMessage
            // 
            this.CmdSessionSendMessage.Enabled = false;
            this.CmdSessionSendMessage.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.SessionSendMessage_Large;
            this.CmdSessionSendMessage.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionSendMessage_Small;
            this.CmdSessionSendMessage.Text = "Send Message";
            this.CmdSessionSendMessage.TextLine1 = "Send";
            this.CmdSessionSendMessage.TextLine2 = "Message";
            this.CmdSessionSendMessage.Execute += new System.EventHandler(this.CmdSessionSendMessage_Execute);
            this.CmdSessionSendMessage.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdSessionSendMessage_PropertyChanged);
            // 
            // CmdSessionReset
            // 
            this.CmdSessionReset.Enabled = false;
            this.CmdSessionReset.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionReset_Small;
            this.CmdSessionReset.Text = "Reset Session";
            this.CmdSessionReset.TextLine1 = "Reset";
            this.CmdSessionReset.TextLine2 = "Session";
            this.CmdSessionReset.Execute += new System.EventHandler(this.CmdSessionReset_Execute);
            this.CmdSessionReset.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdSessionReset_PropertyChanged);
            // 
            // ContextMenuSessionList
            // 
            this.ContextMenuSessionList.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsSessionList});
            this.ContextMenuSessionList.StateDisabled.ItemImage.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.LightLight;
            this.ContextMenuSessionList.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuSessionList_Opening);
            // 
            // ContextMenuItemsSessionList
            // 
            this.ContextMenuItemsSessionList.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemSendMessage,
            this.ContextMenuItemResetSession});
            // 
            // ContextMenuItemSendMessage
            // 
            this.ContextMenuItemSendMessage.KryptonCommand = this.CmdSessionSendMessage;
            this.ContextMenuItemSendMessage.Text = "Send Message";
            // 
            // ContextMenuItemResetSession
            // 
            this.ContextMenuItemResetSession.KryptonCommand = this.CmdSessionReset;
            this.ContextMenuItemResetSession.Text = "Reset Session";
            // 
            // ContextMenuDocument
            // 
            this.ContextMenuDocument.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsDocument});
            this.ContextMenuDocument.StateDisabled.ItemImage.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.LightLight;
            // 
            // ContextMenuItemsDocument
            // 
            this.ContextMenuItemsDocument.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemDocumentActionsConnect,
            this.ContextMenuItemDocumentActionsDisconnect,
            this.ContextMenuItemDocumentSep1,
            this.ContextMenuItemDocumentActionsReconnect,
            this.ContextMenuItemDocumentSep2,
            this.ContextMenuItemDocumentToolsTasks,
            this.ContextMenuItemDocumentSep3,
            this.ContextMenuItemDocumentEditAdd,
            this.ContextMenuItemDocumentEditRemove,
            this.ContextMenuItemDocumentEditDuplicate,
            this.ContextMenuItemDocumentEditItem,
            this.ContextMenuItemDocumentSep4,
            this.ContextMenuItemDocumentGotoConnection});
            // 
            // ContextMenuItemDocumentActionsConnect
            // 
            this.ContextMenuItemDocumentActionsConnect.KryptonCommand = this.CmdActionsConnect;
            this.ContextMenuItemDocumentActionsConnect.Text = "Connect";
            // 
            // ContextMenuItemDocumentActionsDisconnect
            // 
            this.ContextMenuItemDocumentActionsDisconnect.KryptonCommand = this.CmdActionsDisconnect;
            this.ContextMenuItemDocumentActionsDisconnect.Text = "Disconnect";
            // 
            // ContextMenuItemDocumentActionsReconnect
            // 
            this.ContextMenuItemDocumentActionsReconnect.KryptonCommand = this.CmdActionsReconnect;
            this.ContextMenuItemDocumentActionsReconnect.Text = "Reconnect";
            // 
            // CmdActionsReconnect
            // 
            this.CmdActionsReconnect.Enabled = false;
            this.CmdActionsReconnect.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.SessionReconnect_Small;
            this.CmdActionsReconnect.Text = "Reconnect";
            this.CmdActionsReconnect.Execute += new System.EventHandler(this.CmdActionsReconnect_Execute);
            this.CmdActionsReconnect.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsReconnect_PropertyChanged);
            // 
            // ContextMenuItemDocumentToolsTasks
            // 
            this.ContextMenuItemDocumentToolsTasks.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsTasks_Small;
            this.ContextMenuItemDocumentToolsTasks.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsDocumentToolsTasks,
            this.ContextMenuItemDocumentToolsTasksSep1,
            this.ContextMenuItemsDocumentToolsTasksMore});
            this.ContextMenuItemDocumentToolsTasks.ShowShortcutKeys = false;
            this.ContextMenuItemDocumentToolsTasks.Text = "Tasks";
            // 
            // ContextMenuItemsDocumentToolsTasksMore
            // 
            this.ContextMenuItemsDocumentToolsTasksMore.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemDocumentToolsTasksMore});
            // 
            // ContextMenuItemDocumentToolsTasksMore
            // 
            this.ContextMenuItemDocumentToolsTasksMore.KryptonCommand = this.CmdToolsTasksMore;
            this.ContextMenuItemDocumentToolsTasksMore.Text = "More...";
            // 
            // ContextMenuItemDocumentEditAdd
            // 
            this.ContextMenuItemDocumentEditAdd.KryptonCommand = this.CmdEditOldInsert;
            this.ContextMenuItemDocumentEditAdd.Text = "Insert...";
            // 
            // ContextMenuItemDocumentEditRemove
            // 
            this.ContextMenuItemDocumentEditRemove.KryptonCommand = this.CmdEditOldDelete;
            this.ContextMenuItemDocumentEditRemove.Text = "Remove";
            // 
            // ContextMenuItemDocumentEditDuplicate
            // 
            this.ContextMenuItemDocumentEditDuplicate.KryptonCommand = this.CmdEditOldDuplicate;
            this.ContextMenuItemDocumentEditDuplicate.Text = "Duplicate...";
            // 
            // ContextMenuItemDocumentEditItem
            // 
            this.ContextMenuItemDocumentEditItem.KryptonCommand = this.CmdEditOldProperties;
            this.ContextMenuItemDocumentEditItem.Text = "Properties...";
            // 
            // ContextMenuItemDocumentGotoConnection
            // 
            this.ContextMenuItemDocumentGotoConnection.KryptonCommand = this.CmdDocumentGotoConnection;
            this.ContextMenuItemDocumentGotoConnection.Text = "Goto Connection";
            // 
            // CmdDocumentGotoConnection
            // 
            this.CmdDocumentGotoConnection.Text = "Goto Connection";
            this.CmdDocumentGotoConnection.TextLine1 = "Goto Connection";
            this.CmdDocumentGotoConnection.Execute += new System.EventHandler(this.CmdDocumentGotoConnection_Execute);
            // 
            // ContextMenuTree
            // 
            this.ContextMenuTree.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsTree});
            this.ContextMenuTree.StateDisabled.ItemImage.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.LightLight;
            // 
            // ContextMenuItemsTree
            // 
            this.ContextMenuItemsTree.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemTreeActionsConnect,
            this.ContextMenuItemTreeActionsDisconnect,
            this.ContextMenuItemTreeSep1,
            this.ContextMenuItemTreeActionsReconnect,
            this.ContextMenuItemTreeActionsConnectWithOptionsRoot,
            this.ContextMenuItemTreeSep2,
            this.ContextMenuItemTreeActionsChange,
            this.ContextMenuItemTreeSep3,
            this.ContextMenuItemTreeActionsDashboard,
            this.ContextMenuItemTreeSep4,
            this.ContextMenuItemTreeToolsTasks,
            this.ContextMenuItemTreeSep5,
            this.ContextMenuItemTreeEditAdd,
            this.ContextMenuItemTreeEditRemove,
            this.ContextMenuItemTreeEditDuplicate,
            this.ContextMenuItemTreeEditItem,
            this.ContextMenuItemTreeSep6,
            this.ContextMenuItemTreeSort,
            this.ContextMenuItemTreeSep7,
            this.ContextMenuItemTreeMoveUp,
            this.ContextMenuItemTreeMoveDown});
            // 
            // ContextMenuItemTreeActionsConnect
            // 
            this.ContextMenuItemTreeActionsConnect.KryptonCommand = this.CmdActionsConnect;
            this.ContextMenuItemTreeActionsConnect.Text = "Connect";
            // 
            // ContextMenuItemTreeActionsDisconnect
            // 
            this.ContextMenuItemTreeActionsDisconnect.KryptonCommand = this.CmdActionsDisconnect;
            this.ContextMenuItemTreeActionsDisconnect.Text = "Disconnect";
            // 
            // ContextMenuItemTreeActionsReconnect
            // 
            this.ContextMenuItemTreeActionsReconnect.KryptonCommand = this.CmdActionsReconnect;
            this.ContextMenuItemTreeActionsReconnect.Text = "Reconnect";
            // 
            // ContextMenuItemTreeActionsConnectWithOptionsRoot
            // 
            this.ContextMenuItemTreeActionsConnectWithOptionsRoot.Enabled = false;
            this.ContextMenuItemTreeActionsConnectWithOptionsRoot.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsTreeActionsConnectWithOptions});
            this.ContextMenuItemTreeActionsConnectWithOptionsRoot.Text = "Connect with Options";
            // 
            // ContextMenuItemsTreeActionsConnectWithOptions
            // 
            this.ContextMenuItemsTreeActionsConnectWithOptions.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemTreeActionsConnectWithOptionsConnect,
            this.ContextMenuItemTreeActionsConnectWithOptionsSep1,
            this.ContextMenuItemTreeActionsConnectWithOptionsConsole,
            this.ContextMenuItemTreeActionsConnectWithOptionsAutoLogon,
            this.ContextMenuItemTreeActionsConnectWithOptionsSep2,
            this.ContextMenuItemTreeActionsConnectWithOptionsEmbedded,
            this.ContextMenuItemTreeActionsConnectWithOptionsExternal,
            this.ContextMenuItemTreeActionsConnectWithOptionsFullScreen,
            this.ContextMenuItemTreeActionsConnectWithOptionsSepScreens});
            // 
            // ContextMenuItemTreeActionsConnectWithOptionsConnect
            // 
            this.ContextMenuItemTreeActionsConnectWithOptionsConnect.KryptonCommand = this.CmdActionsConnectWithOptions;
            this.ContextMenuItemTreeActionsConnectWithOptionsConnect.Text = "Connect";
            // 
            // ContextMenuItemTreeActionsConnectWithOptionsConsole
            // 
            this.ContextMenuItemTreeActionsConnectWithOptionsConsole.AutoClose = false;
            this.ContextMenuItemTreeActionsConnectWithOptionsConsole.KryptonCommand = this.CmdActionsConnectWithOptionsConsole;
            this.ContextMenuItemTreeActionsConnectWithOptionsConsole.Text = "Connect to Console";
            // 
            // CmdActionsConnectWithOptionsConsole
            // 
            this.CmdActionsConnectWithOptionsConsole.Checked = true;
            this.CmdActionsConnectWithOptionsConsole.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdActionsConnectWithOptionsConsole.Text = "Connect to Console";
            this.CmdActionsConnectWithOptionsConsole.Execute += new System.EventHandler(this.CmdActionsConnectWithOptionsConsole_Execute);
            this.CmdActionsConnectWithOptionsConsole.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsConnectWithOptionsConsole_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsConnectWithOptionsAutoLogon
            // 
            this.ContextMenuItemTreeActionsConnectWithOptionsAutoLogon.AutoClose = false;
            this.ContextMenuItemTreeActionsConnectWithOptionsAutoLogon.KryptonCommand = this.CmdActionsConnectWithOptionsAutoLogon;
            this.ContextMenuItemTreeActionsConnectWithOptionsAutoLogon.Text = "Auto Logon";
            // 
            // CmdActionsConnectWithOptionsAutoLogon
            // 
            this.CmdActionsConnectWithOptionsAutoLogon.Checked = true;
            this.CmdActionsConnectWithOptionsAutoLogon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdActionsConnectWithOptionsAutoLogon.Text = "Auto Logon";
            this.CmdActionsConnectWithOptionsAutoLogon.Execute += new System.EventHandler(this.CmdActionsConnectWithOptionsAutoLogon_Execute);
            this.CmdActionsConnectWithOptionsAutoLogon.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsConnectWithOptionsAutoLogon_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsConnectWithOptionsEmbedded
            // 
            this.ContextMenuItemTreeActionsConnectWithOptionsEmbedded.AutoClose = false;
            this.ContextMenuItemTreeActionsConnectWithOptionsEmbedded.KryptonCommand = this.CmdActionsConnectWithOptionsEmbedded;
            this.ContextMenuItemTreeActionsConnectWithOptionsEmbedded.Text = "Embedded";
            // 
            // CmdActionsConnectWithOptionsEmbedded
            // 
            this.CmdActionsConnectWithOptionsEmbedded.Text = "Embedded";
            this.CmdActionsConnectWithOptionsEmbedded.Execute += new System.EventHandler(this.CmdActionsConnectWithOptionsEmbedded_Execute);
            this.CmdActionsConnectWithOptionsEmbedded.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsConnectWithOptionsEmbedded_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsConnectWithOptionsExternal
            // 
            this.ContextMenuItemTreeActionsConnectWithOptionsExternal.AutoClose = false;
            this.ContextMenuItemTreeActionsConnectWithOptionsExternal.KryptonCommand = this.CmdActionsConnectWithOptionsExternal;
            this.ContextMenuItemTreeActionsConnectWithOptionsExternal.Text = "External";
            // 
            // CmdActionsConnectWithOptionsExternal
            // 
            this.CmdActionsConnectWithOptionsExternal.Text = "External";
            this.CmdActionsConnectWithOptionsExternal.Execute += new System.EventHandler(this.CmdActionsConnectWithOptionsExternal_Execute);
            this.CmdActionsConnectWithOptionsExternal.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsConnectWithOptionsExternal_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsConnectWithOptionsFullScreen
            // 
            this.ContextMenuItemTreeActionsConnectWithOptionsFullScreen.AutoClose = false;
            this.ContextMenuItemTreeActionsConnectWithOptionsFullScreen.KryptonCommand = this.CmdActionsConnectWithOptionsFullScreen;
            this.ContextMenuItemTreeActionsConnectWithOptionsFullScreen.Text = "Full Screen";
            // 
            // CmdActionsConnectWithOptionsFullScreen
            // 
            this.CmdActionsConnectWithOptionsFullScreen.Text = "Full Screen";
            this.CmdActionsConnectWithOptionsFullScreen.Execute += new System.EventHandler(this.CmdActionsConnectWithOptionsFullScreen_Execute);
            this.CmdActionsConnectWithOptionsFullScreen.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsConnectWithOptionsFullScreen_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsConnectWithOptionsSepScreens
            // 
            this.ContextMenuItemTreeActionsConnectWithOptionsSepScreens.Visible = false;
            // 
            // ContextMenuItemTreeActionsChange
            // 
            this.ContextMenuItemTreeActionsChange.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsTreeActionsChange});
            this.ContextMenuItemTreeActionsChange.KryptonCommand = this.CmdActionsChange;
            this.ContextMenuItemTreeActionsChange.Text = "Change";
            // 
            // ContextMenuItemsTreeActionsChange
            // 
            this.ContextMenuItemsTreeActionsChange.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemTreeActionsChangeSmartSizing,
            this.ContextMenuItemTreeActionsChangeSmartReconnect,
            this.ContextMenuItemTreeActionsChangeSep1,
            this.ContextMenuItemTreeActionsChangeWindowModeEmbedded,
            this.ContextMenuItemTreeActionsChangeWindowModeExternal,
            this.ContextMenuItemTreeActionsChangeWindowModeFullScreen});
            // 
            // ContextMenuItemTreeActionsChangeSmartSizing
            // 
            this.ContextMenuItemTreeActionsChangeSmartSizing.KryptonCommand = this.CmdActionsChangeSmartSizing;
            this.ContextMenuItemTreeActionsChangeSmartSizing.Text = "Smart Sizing";
            // 
            // CmdActionsChangeSmartSizing
            // 
            this.CmdActionsChangeSmartSizing.Text = "Smart Sizing";
            this.CmdActionsChangeSmartSizing.Execute += new System.EventHandler(this.CmdActionsChangeSmartSizing_Execute);
            this.CmdActionsChangeSmartSizing.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsChangeSmartSizing_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsChangeSmartReconnect
            // 
            this.ContextMenuItemTreeActionsChangeSmartReconnect.KryptonCommand = this.CmdActionsChangeSmartReconnect;
            this.ContextMenuItemTreeActionsChangeSmartReconnect.Text = "Smart Reconnect";
            // 
            // CmdActionsChangeSmartReconnect
            // 
            this.CmdActionsChangeSmartReconnect.Text = "Smart Reconnect";
            this.CmdActionsChangeSmartReconnect.Execute += new System.EventHandler(this.CmdActionsChangeSmartReconnect_Execute);
            this.CmdActionsChangeSmartReconnect.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsChangeSmartReconnect_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsChangeWindowModeEmbedded
            // 
            this.ContextMenuItemTreeActionsChangeWindowModeEmbedded.KryptonCommand = this.CmdActionsChangeWindowModeEmbedded;
            this.ContextMenuItemTreeActionsChangeWindowModeEmbedded.Text = "Window Mode: Embedded";
            // 
            // CmdActionsChangeWindowModeEmbedded
            // 
            this.CmdActionsChangeWindowModeEmbedded.Text = "Window Mode: Embedded";
            this.CmdActionsChangeWindowModeEmbedded.Execute += new System.EventHandler(this.CmdActionsChangeWindowModeEmbedded_Execute);
            this.CmdActionsChangeWindowModeEmbedded.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsChangeWindowModeEmbedded_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsChangeWindowModeExternal
            // 
            this.ContextMenuItemTreeActionsChangeWindowModeExternal.KryptonCommand = this.CmdActionsChangeWindowModeExternal;
            this.ContextMenuItemTreeActionsChangeWindowModeExternal.Text = "Window Mode: External";
            // 
            // CmdActionsChangeWindowModeExternal
            // 
            this.CmdActionsChangeWindowModeExternal.Text = "Window Mode: External";
            this.CmdActionsChangeWindowModeExternal.Execute += new System.EventHandler(this.CmdActionsChangeWindowModeExternal_Execute);
            this.CmdActionsChangeWindowModeExternal.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsChangeWindowModeExternal_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsChangeWindowModeFullScreen
            // 
            this.ContextMenuItemTreeActionsChangeWindowModeFullScreen.KryptonCommand = this.CmdActionsChangeWindowModeFullScreen;
            this.ContextMenuItemTreeActionsChangeWindowModeFullScreen.Text = "Window Mode: Full Screen";
            this.ContextMenuItemTreeActionsChangeWindowModeFullScreen.Visible = false;
            // 
            // CmdActionsChangeWindowModeFullScreen
            // 
            this.CmdActionsChangeWindowModeFullScreen.Text = "Window Mode: Full Screen";
            this.CmdActionsChangeWindowModeFullScreen.Execute += new System.EventHandler(this.CmdActionsChangeWindowModeFullScreen_Execute);
            this.CmdActionsChangeWindowModeFullScreen.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsChangeWindowModeFullScreen_PropertyChanged);
            // 
            // CmdActionsChange
            // 
            this.CmdActionsChange.Enabled = false;
            this.CmdActionsChange.Text = "Change";
            this.CmdActionsChange.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CmdActionsChange_PropertyChanged);
            // 
            // ContextMenuItemTreeActionsDashboard
            // 
            this.ContextMenuItemTreeActionsDashboard.KryptonCommand = this.CmdActionsDashboard;
            this.ContextMenuItemTreeActionsDashboard.Text = "Information Page";
            // 
            // ContextMenuItemTreeToolsTasks
            // 
            this.ContextMenuItemTreeToolsTasks.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsTasks_Small;
            this.ContextMenuItemTreeToolsTasks.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsTreeToolsTasks,
            this.ContextMenuItemTreeToolsTasksSep1,
            this.ContextMenuItemsTreeToolsTasksMore});
            this.ContextMenuItemTreeToolsTasks.Text = "Tasks";
            // 
            // ContextMenuItemsTreeToolsTasksMore
            // 
            this.ContextMenuItemsTreeToolsTasksMore.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemTreeToolsTasksMore});
            // 
            // ContextMenuItemTreeToolsTasksMore
            // 
            this.ContextMenuItemTreeToolsTasksMore.KryptonCommand = this.CmdToolsTasksMore;
            this.ContextMenuItemTreeToolsTasksMore.Text = "More...";
            // 
            // ContextMenuItemTreeEditAdd
            // 
            this.ContextMenuItemTreeEditAdd.KryptonCommand = this.CmdEditOldInsert;
            this.ContextMenuItemTreeEditAdd.Text = "Insert...";
            // 
            // ContextMenuItemTreeEditRemove
            // 
            this.ContextMenuItemTreeEditRemove.KryptonCommand = this.CmdEditOldDelete;
            this.ContextMenuItemTreeEditRemove.Text = "Remove";
            // 
            // ContextMenuItemTreeEditDuplicate
            // 
            this.ContextMenuItemTreeEditDuplicate.KryptonCommand = this.CmdEditOldDuplicate;
            this.ContextMenuItemTreeEditDuplicate.Text = "Duplicate...";
            // 
            // ContextMenuItemTreeEditItem
            // 
            this.ContextMenuItemTreeEditItem.KryptonCommand = this.CmdEditOldProperties;
            this.ContextMenuItemTreeEditItem.Text = "Properties...";
            // 
            // ContextMenuItemTreeSort
            // 
            this.ContextMenuItemTreeSort.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsTreeSort});
            this.ContextMenuItemTreeSort.Text = "Sort";
            // 
            // ContextMenuItemsTreeSort
            // 
            this.ContextMenuItemsTreeSort.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemTreeSortAll,
            this.ContextMenuItemTreeSortFolder,
            this.ContextMenuItemTreeEditSortConnections});
            // 
            // ContextMenuItemTreeSortAll
            // 
            this.ContextMenuItemTreeSortAll.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsTreeSortAll});
            this.ContextMenuItemTreeSortAll.Text = "All Items";
            // 
            // ContextMenuItemsTreeSortAll
            // 
            this.ContextMenuItemsTreeSortAll.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemTreeSortAllAsc,
            this.ContextMenuItemTreeSortAllDesc});
            // 
            // ContextMenuItemTreeSortAllAsc
            // 
            this.ContextMenuItemTreeSortAllAsc.KryptonCommand = this.CmdEditOldSortAllItemsAscending;
            this.ContextMenuItemTreeSortAllAsc.Text = "Ascending";
            // 
            // ContextMenuItemTreeSortAllDesc
            // 
            this.ContextMenuItemTreeSortAllDesc.KryptonCommand = this.CmdEditOldSortAllItemsDescending;
            this.ContextMenuItemTreeSortAllDesc.Text = "Descending";
            // 
            // ContextMenuItemTreeSortFolder
            // 
            this.ContextMenuItemTreeSortFolder.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsTreeSortFolder});
            this.ContextMenuItemTreeSortFolder.Text = "Folders";
            // 
            // ContextMenuItemsTreeSortFolder
            // 
            this.ContextMenuItemsTreeSortFolder.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemTreeSortFolderAsc,
            this.ContextMenuItemTreeSortFolderDesc});
            // 
            // ContextMenuItemTreeSortFolderAsc
            // 
            this.ContextMenuItemTreeSortFolderAsc.KryptonCommand = this.CmdEditOldSortFolderAscending;
            this.ContextMenuItemTreeSortFolderAsc.Text = "Ascending";
            // 
            // ContextMenuItemTreeSortFolderDesc
            // 
            this.ContextMenuItemTreeSortFolderDesc.KryptonCommand = this.CmdEditOldSortFolderDescending;
            this.ContextMenuItemTreeSortFolderDesc.Text = "Descending";
            // 
            // ContextMenuItemTreeEditSortConnections
            // 
            this.ContextMenuItemTreeEditSortConnections.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemsTreeEditSortConnections});
            this.ContextMenuItemTreeEditSortConnections.Text = "Connections";
            // 
            // ContextMenuItemsTreeEditSortConnections
            // 
            this.ContextMenuItemsTreeEditSortConnections.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.ContextMenuItemTreeEditSortConnectionsAsc,
            this.ContextMenuItemTreeEditSortConnectionsDesc});
            // 
            // ContextMenuItemTreeEditSortConnectionsAsc
            // 
            this.ContextMenuItemTreeEditSortConnectionsAsc.KryptonCommand = this.CmdEditOldSortConnectionsAscending;
            this.ContextMenuItemTreeEditSortConnectionsAsc.Text = "Ascending";
            // 
            // ContextMenuItemTreeEditSortConnectionsDesc
            // 
            this.ContextMenuItemTreeEditSortConnectionsDesc.KryptonCommand = this.CmdEditOldSortConnectionsDescending;
            this.ContextMenuItemTreeEditSortConnectionsDesc.Text = "Descending";
            // 
            // ContextMenuItemTreeMoveUp
            // 
            this.ContextMenuItemTreeMoveUp.KryptonCommand = this.CmdEditOldMoveUp;
            this.ContextMenuItemTreeMoveUp.Text = "Move Up";
            // 
            // ContextMenuItemTreeMoveDown
            // 
            this.ContextMenuItemTreeMoveDown.KryptonCommand = this.CmdEditOldMoveDown;
            this.ContextMenuItemTreeMoveDown.Text = "Move Down";
            // 
            // BackgroundWorkerCheckForUpdates
            // 
            this.BackgroundWorkerCheckForUpdates.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerCheckForUpdates_DoWork);
            this.BackgroundWorkerCheckForUpdates.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerCheckForUpdates_RunWorkerCompleted);            
            // 
            // ContextMenuRemoteDesktopConnectionProperties
            // 
            this.ContextMenuRemoteDesktopConnectionProperties.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1,
            this.kryptonContextMenuItem2});
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.KryptonCommand = this.CmdRemoteDesktopConnectionPropertiesCopyToClipboard;
            this.kryptonContextMenuItem1.Text = "Copy to Clipboard";
            // 
            // CmdRemoteDesktopConnectionPropertiesCopyToClipboard
            // 
            this.CmdRemoteDesktopConnectionPropertiesCopyToClipboard.Text = "Copy to Clipboard";
            this.CmdRemoteDesktopConnectionPropertiesCopyToClipboard.Execute += new System.EventHandler(this.CmdRemoteDesktopConnectionPropertiesCopyToClipboard_Execute);
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.KryptonCommand = this.CmdRemoteDesktopConnectionPropertiesExecute;
            this.kryptonContextMenuItem2.Text = "Execute";
            // 
            // CmdRemoteDesktopConnectionPropertiesExecute
            // 
            this.CmdRemoteDesktopConnectionPropertiesExecute.Text = "Execute";
            this.CmdRemoteDesktopConnectionPropertiesExecute.Execute += new System.EventHandler(this.CmdRemoteDesktopConnectionPropertiesExecute_Execute);
            // 
            // CmdEditInsert
            // 
            this.CmdEditInsert.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditAdd_Large;
            this.CmdEditInsert.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditAdd_Small;
            this.CmdEditInsert.Text = "Insert...";
            this.CmdEditInsert.TextLine1 = "Insert";
            this.CmdEditInsert.TextLine2 = "New Item";
            // 
            // CmdEditInsertFolder
            // 
            this.CmdEditInsertFolder.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditInsertFolder_Large;
            this.CmdEditInsertFolder.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditInsertFolder_Small;
            this.CmdEditInsertFolder.Text = "Folder";
            this.CmdEditInsertFolder.TextLine1 = "Insert";
            this.CmdEditInsertFolder.TextLine2 = "New Folder";
            // 
            // CmdEditInsertRDPConnection
            // 
            this.CmdEditInsertRDPConnection.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditInsertRDP_Large;
            this.CmdEditInsertRDPConnection.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditInsertRDP_Small;
            this.CmdEditInsertRDPConnection.Text = "RDP Connection";
            this.CmdEditInsertRDPConnection.TextLine1 = "Insert";
            // 
            // CmdEditInsertWebPage
            // 
            this.CmdEditInsertWebPage.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditInsertWebPage_Large;
            this.CmdEditInsertWebPage.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditInsertWebPage_Small;
            this.CmdEditInsertWebPage.Text = "Web Page";
            this.CmdEditInsertWebPage.TextLine1 = "Insert";
            this.CmdEditInsertWebPage.TextLine2 = "Web Page";
            // 
            // CmdEditInsertTask
            // 
            this.CmdEditInsertTask.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditInsertTask_Large;
            this.CmdEditInsertTask.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditInsertTask_Small;
            this.CmdEditInsertTask.Text = "Task";
            this.CmdEditInsertTask.TextLine1 = "Insert";
            this.CmdEditInsertTask.TextLine2 = "Task";
            // 
            // CmdEditInsertCredential
            // 
            this.CmdEditInsertCredential.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditInsertCredential_Large;
            this.CmdEditInsertCredential.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditInsertCredential_Small;
            this.CmdEditInsertCredential.Text = "Credential";
            this.CmdEditInsertCredential.TextLine1 = "Insert";
            this.CmdEditInsertCredential.TextLine2 = "Credential";
            // 
            // CmdEditDelete
            // 
            this.CmdEditDelete.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditRemove_Large;
            this.CmdEditDelete.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditRemove_Small;
            this.CmdEditDelete.Text = "Delete";
            this.CmdEditDelete.TextLine1 = "Delete";
            this.CmdEditDelete.TextLine2 = "Item";
            // 
            // CmdEditProperties
            // 
            this.CmdEditProperties.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditItem_Large;
            this.CmdEditProperties.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditItem_Small;
            this.CmdEditProperties.Text = "Properties...";
            this.CmdEditProperties.TextLine1 = "Properties...";
            // 
            // CmdEditDuplicate
            // 
            this.CmdEditDuplicate.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditDuplicate_Large;
            this.CmdEditDuplicate.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditDuplicate_Small;
            this.CmdEditDuplicate.Text = "Duplicate";
            this.CmdEditDuplicate.TextLine1 = "Duplicate";
            // 
            // CmdEditSelectAll
            // 
            this.CmdEditSelectAll.Text = "Select All";
            // 
            // CmdEditSetAsDefault
            // 
            this.CmdEditSetAsDefault.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditSetAsDefault_Large;
            this.CmdEditSetAsDefault.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditSetAsDefault_Small;
            this.CmdEditSetAsDefault.Text = "Set as Default";
            this.CmdEditSetAsDefault.TextLine1 = "Set as";
            this.CmdEditSetAsDefault.TextLine2 = "Default";
            // 
            // CmdEditSort
            // 
            this.CmdEditSort.Text = "Sort...";
            this.CmdEditSort.TextLine1 = "Sort...";
            // 
            // CmdEditMoveUp
            // 
            this.CmdEditMoveUp.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditMoveUp_Large;
            this.CmdEditMoveUp.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditMoveUp_Small;
            this.CmdEditMoveUp.Text = "Move Up";
            this.CmdEditMoveUp.TextLine1 = "Move Up";
            // 
            // CmdEditMoveDown
            // 
            this.CmdEditMoveDown.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditMoveDown_Large;
            this.CmdEditMoveDown.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditMoveDown_Small;
            this.CmdEditMoveDown.Text = "Move Down";
            this.CmdEditMoveDown.TextLine1 = "Move Down";
            // 
            // CmdEditUndo
            // 
            this.CmdEditUndo.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditUndo_Large;
            this.CmdEditUndo.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditUndo_Small;
            this.CmdEditUndo.Text = "Undo";
            this.CmdEditUndo.TextLine1 = "Undo";
            // 
            // CmdEditMoveToParent
            // 
            this.CmdEditMoveToParent.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditMoveToParent_Large;
            this.CmdEditMoveToParent.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditMoveToParent_Small;
            this.CmdEditMoveToParent.Text = "Move to Parent";
            this.CmdEditMoveToParent.TextLine1 = "Move to";
            this.CmdEditMoveToParent.TextLine2 = "Parent";
            // 
            // CmdEditMoveToFolder
            // 
            this.CmdEditMoveToFolder.ImageLarge = global::gallelia.RoyalTS.Properties.Resources.EditMoveToFolder_Large;
            this.CmdEditMoveToFolder.ImageSmall = global::gallelia.RoyalTS.Properties.Resources.EditMoveToFolder_Small;
            this.CmdEditMoveToFolder.Text = "Move to Folder...";
            this.CmdEditMoveToFolder.TextLine1 = "Move to";
            this.CmdEditMoveToFolder.TextLine2 = "Folder";
            // 
            // kryptonContextMenuItem3
            // 
            this.kryptonContextMenuItem3.Text = "Menu Item";
            // 
            // kryptonContextMenuHeading1
            // 
            this.kryptonContextMenuHeading1.ExtraText = "";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(982, 652);
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.StatusBarMain);
            this.Controls.Add(this.ToolBarMain);
            this.Controls.Add(this.MenuBarMain);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuBarMain;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Royal TS";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            this.Closed += new System.EventHandler(this.FormMain_Closed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.ResizeEnd += new System.EventHandler(this.FormMain_ResizeEnd);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.MenuBarMain.ResumeLayout(false);
            this.MenuBarMain.PerformLayout();
            this.ToolBarMain.ResumeLayout(false);
            this.ToolBarMain.PerformLayout();
            this.SplitContainerSessionInformation.Panel1.ResumeLayout(false);
            this.SplitContainerSessionInformation.Panel2.ResumeLayout(false);
            this.SplitContainerSessionInformation.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerSessionInformation)).EndInit();
            this.SplitContainerSessionInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.TableLayoutRemoteDesktopClientSettings.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
            this.kryptonHeaderGroup2.ResumeLayout(false);
            this.ToolBarSessionInformation.ResumeLayout(false);
            this.ToolBarSessionInformation.PerformLayout();
            this.StatusBarMain.ResumeLayout(false);
            this.StatusBarMain.PerformLayout();
            this.SplitContainerMain.Panel1.ResumeLayout(false);
            this.SplitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerMain)).EndInit();
            this.SplitContainerMain.ResumeLayout(false);
            this.HeaderGroupNavigate.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupNavigate)).EndInit();
            this.HeaderGroupNavigate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreeViewNavigate)).EndInit();
            this.HeaderGroupSelection.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupSelection)).EndInit();
            this.HeaderGroupSelection.ResumeLayout(false);
            this.PanelClientDashboards.ResumeLayout(false);
            this.PanelClientDashboards.PerformLayout();
            this.PanelDocumentList.ResumeLayout(false);
            this.PanelDocumentList.PerformLayout();
            this.ToolbarDocumentList.ResumeLayout(false);
            this.ToolbarDocumentList.PerformLayout();
            this.ContextMenuNotify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
