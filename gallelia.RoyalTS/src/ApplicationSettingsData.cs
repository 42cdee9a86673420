/*
 * Holds the program's application-wide options as a flat set of read/write properties that can be
 * written to and read back from XML. The constructor fills them through Reset, which copies values
 * from Properties.Settings.Default, so a new instance starts from those defaults. When
 * XmlSerializer reads the ApplicationSettings element, it first builds the object with that
 * constructor. It then assigns only the properties whose elements are present, so anything missing
 * from the stored XML keeps its default. The properties do no checking and have no side effects,
 * so values are kept exactly as given.
 */
using System.Xml.Serialization;

namespace gallelia.RoyalTS
{
  /// <summary>
  /// XmlSerializer expects this root element name and namespace when reading, and XML whose root
  /// differs in either is rejected, so changing them stops earlier saved files from loading into
  /// this type.
  /// </summary>
  [XmlRoot(DataType = "string", ElementName = "ApplicationSettings", IsNullable = false, Namespace = "http://www.gallelia.net")]
  public class ApplicationSettingsData : IConfigData
  {
    #region Fields

    /// <summary>
    /// These are the backing fields for the explicit properties below. XmlSerializer writes public
    /// properties, not private fields, so renaming a field alone does not change the XML, while
    /// renaming a property changes its element name.
    /// </summary>
    private bool autoStartDocument;
    private string autoStartFile;
    private bool checkForUpdateOnStartup;
    private bool confirmClose;
    private string documentListColumns;
    private bool legacyTreeStyle;
    private string listViewFontName;
    private string listViewFontSize;
    private int loggingLevel;
    private bool minimizeToSysTray;
    private bool promptPassword;
    private string proxyPassword;
    private string proxyServerAddress;
    private int proxyServerPort;
    private string proxyUsername;
    private bool readSessionInfo;
    private bool renderFormChrome;
    private bool saveWindowSettingsOnExit;
    private string screen;
    private bool showNavigateLabel;
    private bool showSelectionInWindowTitle;
    private bool showSelectionLabel;
    private bool showStatusbar;
    private bool showToolbar;

    #endregion

    #region Constructors

    /// <summary>
    /// Without this call, elements absent from the loaded XML would be left at type defaults
    /// (false, 0 or null) instead of the values from Properties.Settings.Default.
    /// </summary>
    public ApplicationSettingsData()
    {
      Reset();
    }

    #endregion

    #region Properties

    public bool AutoStartDocument
    {
      get { return autoStartDocument; }
      set { autoStartDocument = value; }
    }

    public string AutoStartFile
    {
      get { return autoStartFile; }
      set { autoStartFile = value; }
    }

    public bool CheckForUpdateOnStartup
    {
      get { return checkForUpdateOnStartup; }
      set { checkForUpdateOnStartup = value; }
    }

    public bool ConfirmClose
    {
      get { return confirmClose; }
      set { confirmClose = value; }
    }

    public string DocumentListColumns
    {
      get { return documentListColumns; }
      set { documentListColumns = value; }
    }

    public bool LegacyTreeStyle
    {
      get { return legacyTreeStyle; }
      set { legacyTreeStyle = value; }
    }

    public string ListViewFontName
    {
      get { return listViewFontName; }
      set { listViewFontName = value; }
    }

    /// <summary>
    /// The font size is kept as text and not parsed here, so any string is accepted, including null
    /// or one that is not a number.
    /// </summary>
    public string ListViewFontSize
    {
      get { return listViewFontSize; }
      set { listViewFontSize = value; }
    }

    /// <summary>
    /// This is a plain int with no range check, so whatever number is read or set is kept as is.
    /// </summary>
    public int LoggingLevel
    {
      get { return loggingLevel; }
      set { loggingLevel = value; }
    }

    public bool MinimizeToSysTray
    {
      get { return minimizeToSysTray; }
      set { minimizeToSysTray = value; }
    }

    public bool PromptPassword
    {
      get { return promptPassword; }
      set { promptPassword = value; }
    }

    /// <summary>
    /// Like every other public property, this is serialized by XmlSerializer, so its value is
    /// written as element text in the XML.
    /// </summary>
    public string ProxyPassword
    {
      get { return proxyPassword; }
      set { proxyPassword = value; }
    }

    public string ProxyServerAddress
    {
      get { return proxyServerAddress; }
      set { proxyServerAddress = value; }
    }

    /// <summary>
    /// There is no range check, so any int is accepted and kept, including 0, negative numbers or
    /// values above 65535.
    /// </summary>
    public int ProxyServerPort
    {
      get { return proxyServerPort; }
      set { proxyServerPort = value; }
    }

    public string ProxyUsername
    {
      get { return proxyUsername; }
      set { proxyUsername = value; }
    }

    public bool ReadSessionInfo
    {
      get { return readSessionInfo; }
      set { readSessionInfo = value; }
    }

    public bool RenderFormChrome
    {
      get { return renderFormChrome; }
      set { renderFormChrome = value; }
    }

    public bool SaveWindowSettingsOnExit
    {
      get { return saveWindowSettingsOnExit; }
      set { saveWindowSettingsOnExit = value; }
    }

    /// <summary>
    /// Reset does not assign Screen, so it is null on a new instance and keeps its current value
    /// across a later Reset unless XML or a caller sets it.
    /// </summary>
    public string Screen
    {
      get { return screen; }
      set { screen = value; }
    }

    public bool ShowNavigateLabel
    {
      get { return showNavigateLabel; }
      set { showNavigateLabel = value; }
    }

    public bool ShowSelectionInWindowTitle
    {
      get { return showSelectionInWindowTitle; }
      set { showSelectionInWindowTitle = value; }
    }

    public bool ShowSelectionLabel
    {
      get { return showSelectionLabel; }
      set { showSelectionLabel = value; }
    }

    public bool ShowStatusbar
    {
      get { return showStatusbar; }
      set { showStatusbar = value; }
    }

    public bool ShowToolbar
    {
      get { return showToolbar; }
      set { showToolbar = value; }
    }

    /// <summary>
    /// The auto-properties from here on are serialized by XmlSerializer in the same way as the
    /// explicit properties above.
    /// </summary>
    public int SplitterPosition { get; set; }

    public int Theme { get; set; }

    public bool UseEventLog { get; set; }

    public bool UseProxyServer { get; set; }

    public string TreeViewFontName { get; set; }

    public string TreeViewFontSize { get; set; }

    public string TreeViewHighlightType { get; set; }

    /// <summary>
    /// The window bounds are plain ints and are not checked against each other or against any
    /// display, so a width or height of 0 or below is kept as given.
    /// </summary>
    public int WindowHeight { get; set; }

    public int WindowLeft { get; set; }

    public bool WindowMaximized { get; set; }

    public int WindowTop { get; set; }

    public int WindowWidth { get; set; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Overwrites each property it assigns with the value held by Properties.Settings.Default at
    /// the time of the call, discarding whatever was loaded or set before. The setters only store
    /// values, so the order of these assignments has no effect.
    /// </summary>
    public void Reset()
    {
      AutoStartDocument = Properties.Settings.Default.ApplicationSettings_AutoStartDocument;
      AutoStartFile = Properties.Settings.Default.ApplicationSettings_AutoStartFile;
      CheckForUpdateOnStartup = Properties.Settings.Default.ApplicationSettings_CheckForUpdateOnStartup;
      ConfirmClose = Properties.Settings.Default.ApplicationSettings_ConfirmClose;
      ProxyPassword = Properties.Settings.Default.ApplicationSettings_ProxyPassword;
      ProxyServerAddress = Properties.Settings.Default.ApplicationSettings_ProxyServerAddress;
      ProxyServerPort = Properties.Settings.Default.ApplicationSettings_ProxyServerPort;
      ProxyUsername = Properties.Settings.Default.ApplicationSettings_ProxyUsername;
      ReadSessionInfo = Properties.Settings.Default.ApplicationSettings_ReadSessionInfo;
      SaveWindowSettingsOnExit = Properties.Settings.Default.ApplicationSettings_SaveWindowSettingsOnExit;
      ShowSelectionLabel = Properties.Settings.Default.ApplicationSettings_ShowSelectionLabel;
      ShowNavigateLabel = Properties.Settings.Default.ApplicationSettings_ShowNavigateLabel;
      ShowSelectionInWindowTitle = Properties.Settings.Default.ApplicationSettings_ShowSelectionInWindowTitle;
      ShowStatusbar = Properties.Settings.Default.ApplicationSettings_ShowStatusbar;
      ShowToolbar = Properties.Settings.Default.ApplicationSettings_ShowToolbar;
      SplitterPosition = Properties.Settings.Default.ApplicationSettings_SplitterPosition;
      Theme = Properties.Settings.Default.ApplicationSettings_Theme;
      RenderFormChrome = Properties.Settings.Default.ApplicationSettings_RenderFormChrome;
      UseProxyServer = Properties.Settings.Default.ApplicationSettings_UseProxyServer;
      WindowHeight = Properties.Settings.Default.ApplicationSettings_WindowHeight;
      WindowLeft = Properties.Settings.Default.ApplicationSettings_WindowLeft;
      WindowMaximized = Properties.Settings.Default.ApplicationSettings_WindowMaximized;
      WindowTop = Properties.Settings.Default.ApplicationSettings_WindowTop;
      WindowWidth = Properties.Settings.Default.ApplicationSettings_WindowWidth;
      MinimizeToSysTray = Properties.Settings.Default.ApplicationSettings_MinimizeToSystray;
      PromptPassword = Properties.Settings.Default.ApplicationSettings_PromptPassword;
      LoggingLevel = Properties.Settings.Default.ApplicationSettings_LoggingLevel;
      UseEventLog = Properties.Settings.Default.ApplicationSettings_UseEventLog;
      DocumentListColumns = Properties.Settings.Default.ApplicationSettings_DocumentListColumns;
      LegacyTreeStyle = Properties.Settings.Default.ApplicationSettings_LegacyTreeStyle;
      // The tree view font name and size are strings copied without parsing, so they are stored
      // exactly as the settings provide them.
      TreeViewFontName = Properties.Settings.Default.ApplicationSettings_TreeViewFontName;
      TreeViewFontSize = Properties.Settings.Default.ApplicationSettings_TreeViewFontSize;
      TreeViewHighlightType = Properties.Settings.Default.ApplicationSettings_TreeViewHighlightType;
      ListViewFontName = Properties.Settings.Default.ApplicationSettings_ListViewFontName;
      ListViewFontSize = Properties.Settings.Default.ApplicationSettings_ListViewFontSize;
    }

    #endregion
  }
}
