/*
 * Holds one saved remote desktop connection as public fields that are serialized to XML, with
 * defaults loaded from application settings by Reset, which the constructor runs.
 * GetRemoteDesktopClient copies these fields into a new RemoteDesktopClient, decoding the stored
 * passwords as it goes. Passwords stay encoded in SavedPassword and TSGatewaySavedPassword. The
 * Secure* properties encode on set and decode on get using the Level, Key and DocVersion of
 * FormMain.GetCurrentDocument(), so their results depend on which document is current at the time
 * of the call.
 */
using System;
using gallelia.RoyalTS.RemoteDesktop;
using System.Security.Cryptography;
using gallelia.RoyalTS.Properties;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace gallelia.RoyalTS
{
    public class RTSConnection : ICloneable, IConfigData
    {

        /// <summary>
        /// Member values equal the bits per pixel. GetRemoteDesktopClient casts them by number into
        /// RemoteDesktopClient.ColorDepthInBitsPerPixel, so BPP24_TrueColor passes 24.
        /// </summary>
        public enum ColorDepthEnum
        {
            BPP8_256Colors = 8,
            BPP15_HighColor = 15,
            BPP16_HighColor = 16,
            BPP24_TrueColor = 24,
            BPP32_TrueColor = 32
        }

        /// <summary>
        /// Numbered 0 to 2. Reset casts the integer setting TSC_RedirectAudio to this type, and
        /// GetRemoteDesktopClient casts it on to RemoteDesktopClient.AudioRedirectionModes by
        /// number, so the meaning of each number is shared across all three.
        /// </summary>
        public enum AudioRedirection
        {
            PlayOnClient = 0,
            PlayOnRemote = 1,
            PlayNoSound = 2
        }

        #region Default Connection Properties

        public bool AllowThemes;
        public bool AllowWallpaper;
        public bool AutoReconnect;
        public bool BitmapCaching;
        public bool Clipboard;
        public ColorDepthEnum ColorDepth;
        public bool ConnectToConsole;
        public bool ExternalWindow;
        public bool FullScreen;
        public bool AutoExpand;
        public bool MinimizaMainWindow;
        public int RdpPort;
        public AudioRedirection AudioSetting;
        public bool RedirectDisks;
        public bool RedirectPorts;
        public bool RedirectPrinters;
        public bool RedirectSmartCard;
        public bool SavePassword;
        public bool SmartSize;
        public bool SmartReconnect;
        public int PropertySplitterPosition;
        public bool HideProperties;
        public bool HideTSCNavigation;
        public bool AllowBackgroundInput;
        public bool EnableWindowsKeys;
        public string Notes = string.Empty;
        public bool RedirectDirectX;
        public bool AudioCaptureRedirection;
        public bool EnableTSGateway;
        public string TSGatewayServer;
        public int TSGatewayUsageMethod;
        public string TSGatewayDomain = string.Empty;
        public string TSGatewayUser = string.Empty;
        /// <summary>
        /// Holds the encoded gateway password. Read and write the plain form through
        /// SecureTSGatewayPassword.
        /// </summary>
        public string TSGatewaySavedPassword = string.Empty;
        public int TSGatewayLogonMethod;
        public bool TSGatewayUseConnectionCredentials;
        public int AuthenticationLevel;
        public int AutoSessionInfo;
        /// <summary>
        /// Holds the encoded connection password, which SecurePassword decodes on read. HasPassword
        /// tests only the length of this stored form.
        /// </summary>
        public string SavedPassword = string.Empty;
        public bool NetworkLevelAuthentication;
        public bool FontSmoothing;
        public bool DesktopComposition;
        /// <summary>
        /// These task flags are not assigned by Reset, and neither are SavePassword, Notes or the
        /// gateway domain, user and saved password. They start at false or empty and keep any value
        /// they held before a Reset.
        /// </summary>
        public bool PreConnectTaskWait;
        public bool PostDisconnectTaskConditionLast;
        public bool PostDisconnectTaskWait;
        public bool PreConnectTaskConditionFirst;

        #endregion

        #region Connection Properties

        /// <summary>
        /// Reset replaces this with a fresh GUID string, so the empty initializer never survives
        /// construction.
        /// </summary>
        public string ConnectionID = string.Empty;
        public string ConnectionName = string.Empty;

        public string CustomField1 = string.Empty;
        public string CustomField2 = string.Empty;
        public string CustomField3 = string.Empty;
        public string CustomField4 = string.Empty;
        public string CustomField5 = string.Empty;

        public string Description = string.Empty;
        public string Domain = string.Empty;
        public string Host = string.Empty;
        public string KeyboardLayoutStr = string.Empty;

        /// <summary>
        /// Reset restores -1 here and in Top. The value is handed unchanged to
        /// RemoteDesktopClient.ExternalLeft.
        /// </summary>
        public int Left = -1;

        public string PhysicalAddress = string.Empty;
        public string PostDisconnectTaskID = string.Empty;
        public string PreConnectTaskID = string.Empty;
        public string RedirectDisksList = string.Empty;
        public string Screen = string.Empty;
        public bool ScreenRemembered = true;

        public int Top = -1;
        public string User = string.Empty;

        #endregion

        #region Secure Password

        /// <summary>
        /// Left out of XML so that only the encoded SavedPassword is serialized. Setting an empty
        /// string, or setting it while no document is current, stores an empty string.
        /// </summary>
        [XmlIgnore]
        public string SecurePassword
        {
            get { return DecryptPassword(SavedPassword); }
            set { SavedPassword = EncryptPassword(value); }
        }


        /// <summary>
        /// Gateway counterpart of SecurePassword, applying the same encode and decode rules to
        /// TSGatewaySavedPassword.
        /// </summary>
        [XmlIgnore]
        public string SecureTSGatewayPassword
        {
            get { return DecryptPassword(TSGatewaySavedPassword); }
            set { TSGatewaySavedPassword = EncryptPassword(value); }
        }

        #endregion

        #region Checked States

        /// <summary>
        /// These runtime flags are excluded from XML serialization, so a deserialized connection
        /// starts with both false.
        /// </summary>
        [XmlIgnore]
        public bool ConnectedWithOptions;
        [XmlIgnore]
        public bool CurrentlyConnected;

        #endregion

        /// <summary>
        /// Field initializers run first. Reset then overwrites most of them with settings values
        /// and assigns a new ConnectionID.
        /// </summary>
        public RTSConnection()
        {
            Reset();
        }

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone makes a shallow field copy that includes ConnectionID. The copy and its
        /// source share an ID until one of them changes it, and IndexOfID then returns whichever of
        /// the two sits first.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Joins the two as Domain\User when Domain has any non-blank character, and otherwise
        /// returns User alone. Domain "CORP" and User "alice" give CORP\alice, while Domain "  "
        /// gives alice. Domain must not be null because Trim is called on it.
        /// </summary>
        public string GetRemoteCredentials()
        {
            if (Domain.Trim().Length > 0)
                return "{0}\\{1}".FormatWith(Domain, User);
            else
                return User;
        }


        public RemoteDesktopClient GetRemoteDesktopClient()
        {
            // Reset TS gateway

            if (EnableTSGateway)
            {
                EnableTSGateway = false;
                TSGatewayUsageMethod = 1;
            }

            var rstc = new RemoteDesktopClient();
            rstc.ConnectionID = ConnectionID;
            rstc.ConnectionName = ConnectionName;
            rstc.Server = Host;
            rstc.RDPPort = RdpPort;
            rstc.UserName = GetRemoteCredentials();
            // SecurePassword decodes using the current document, so this must run while the
            // matching document is current.
            rstc.Password = SecurePassword;
            rstc.AutoLogon = SavePassword;
            // With ExternalWindow off the mode is Embedded whatever FullScreen holds. With it on,
            // the mode is FullScreen if FullScreen is set and External otherwise.
            rstc.DisplayMode = ExternalWindow ? (FullScreen ? RemoteDesktopClient.DisplayModes.FullScreen : RemoteDesktopClient.DisplayModes.External) : RemoteDesktopClient.DisplayModes.Embedded;
            // Inverted, so AutoExpand true gives FixedSize false.
            rstc.FixedSize = !AutoExpand;
            rstc.DesktopHeight = DesktopHeight;
            rstc.DesktopWidth = DesktopWidth;
            rstc.ExternalLeft = Left;
            rstc.ExternalTop = Top;
            rstc.ExternalScreen = Screen;
            rstc.ExternalScreenRemembered = ScreenRemembered;
            rstc.ColorDepth = (RemoteDesktopClient.ColorDepthInBitsPerPixel)ColorDepth;

            rstc.SmartSizing = SmartSize;
            rstc.SmartReconnect = SmartReconnect;

            rstc.KeyboardLayoutStr = KeyboardLayoutStr;
            rstc.AudioRedirectionMode = (RemoteDesktopClient.AudioRedirectionModes)AudioSetting;
            rstc.AudioCaptureRedirectionMode = AudioCaptureRedirection;

            // Device Redirection //
            rstc.RedirectDrives = RedirectDisks;
            rstc.Drives = RedirectDisksList;
            rstc.RedirectPorts = RedirectPorts;
            rstc.RedirectPrinters = RedirectPrinters;
            rstc.RedirectSmartCards = RedirectSmartCard;
            rstc.RedirectDirectX = RedirectDirectX;

            // Performance FLags // 
            rstc.AllowWallpaper = AllowWallpaper;
            rstc.AllowThemes = AllowThemes;
            rstc.AllowDesktopComposition = DesktopComposition;
            rstc.AllowFontSmoothing = FontSmoothing;

            // Security // 
            rstc.NetworkLevelAuthentication = NetworkLevelAuthentication;
            // The stored int is cast by number with no range check.
            rstc.AuthenticationLevel = (RemoteDesktopClient.AuthenticationLevels)AuthenticationLevel;

            // Misc. //
            rstc.ConnectToAdministerOrConsole = ConnectToConsole;
            rstc.BitmapPersistence = BitmapCaching;
            rstc.RedirectClipboard = Clipboard;
            rstc.EnableAutoReconnect = AutoReconnect;
            rstc.AllowBackgroundInput = AllowBackgroundInput;
            rstc.KeyboardHookMode = EnableWindowsKeys;

            // Current RTSC Plug-In DLLs //
            rstc.PlugInDLLs = Settings.Default.ApplicationSettings_PlugInDLLs;

            // Gateway Server Settings // 
            rstc.GatewayUsageMethod = (RemoteDesktopClient.GatewayUsageMethods)TSGatewayUsageMethod;
            rstc.GatewayHostName = TSGatewayServer;
            rstc.GatewayCredentialSource = (RemoteDesktopClient.LogonMethods)TSGatewayLogonMethod;

            // The gateway user and password are chosen as a pair. With
            // TSGatewayUseConnectionCredentials set, both come from the connection's own
            // credentials; otherwise both come from the gateway fields.
            rstc.GatewayUserName = TSGatewayUseConnectionCredentials
                                       ? GetRemoteCredentials()
                                       : GetRemoteTSCredentials();

            if (TSGatewayUseConnectionCredentials)
            {
                rstc.GatewayPassword = SecurePassword;
            }
            else
            {
              rstc.GatewayPassword = SecureTSGatewayPassword;

            }
            return rstc;


        }

        /// <summary>
        /// Same joining rule as GetRemoteCredentials, applied to the gateway fields.
        /// TSGatewayDomain "CORP" and TSGatewayUser "bob" give CORP\bob.
        /// </summary>
        public string GetRemoteTSCredentials()
        {
            if (TSGatewayDomain.Trim().Length > 0)
                return "{0}\\{1}".FormatWith(TSGatewayDomain, TSGatewayUser);
            else
                return TSGatewayUser;
        }

        /// <summary>
        /// Loads application-setting defaults into most settings fields, assigns a new ID and
        /// restores the window placement fields. Host, User, Domain, ConnectionName, Description,
        /// the custom fields and both stored passwords are left as they were.
        /// </summary>
        public void Reset()
        {
            // A new ID is made on every call, so resetting an existing connection changes its
            // identity, and IndexOfID lookups by the old ID stop matching.
            ConnectionID = System.Guid.NewGuid().ToString();
            AllowThemes = Settings.Default.TSC_AllowThemes;
            AllowWallpaper = Settings.Default.TSC_AllowWallpaper;
            AuthenticationLevel = Settings.Default.TSC_AuthenticationLevel;
            BitmapCaching = Settings.Default.TSC_CacheBitmaps;
            Clipboard = Settings.Default.TSC_Clipboard;
            // The int setting is cast directly. A stored 24 becomes BPP24_TrueColor, and a number
            // outside the defined members is still accepted by the cast.
            ColorDepth = (ColorDepthEnum)Settings.Default.TSC_ColorDepth;
            ConnectToConsole = Settings.Default.TSC_Console;
            DesktopHeight = Settings.Default.TSC_DesktopHeight;
            DesktopWidth = Settings.Default.TSC_DesktopWidth;
            EnableWindowsKeys = Settings.Default.TSC_EnableWindowsKeys;
            ExternalWindow = Settings.Default.TSC_External;
            FullScreen = Settings.Default.TSC_FullScreen;
            AutoExpand = Settings.Default.TSC_FullScreenAutoExpand;
            MinimizaMainWindow = Settings.Default.TSC_MinimizeMainWindow;
            RdpPort = Settings.Default.TSC_RDPPort;
            AudioSetting = (AudioRedirection)Settings.Default.TSC_RedirectAudio;
            RedirectDisks = Settings.Default.TSC_RedirectDrives;
            RedirectPorts = Settings.Default.TSC_RedirectPorts;
            RedirectPrinters = Settings.Default.TSC_RedirectPrinters;
            RedirectSmartCard = Settings.Default.TSC_RedirectSmartCard;
            SmartSize = Settings.Default.TSC_SmartSize;
            SmartReconnect = Settings.Default.TSC_SmartReconnect;
            PropertySplitterPosition = Settings.Default.TSC_PropetySplitterPosition;
            HideProperties = Settings.Default.TSC_HideProperties;
            HideTSCNavigation = Settings.Default.TSC_HideTSCNavigation;
            AllowBackgroundInput = Settings.Default.TSC_AllowBackgroundInput;
            AutoReconnect = Settings.Default.TSC_AutoReconnect;
            EnableTSGateway = Settings.Default.TSC_EnableTSGateway;
            TSGatewayServer = Settings.Default.TSC_GatewayServer;
            DesktopComposition = Settings.Default.TSC_DesktopComposition;
            FontSmoothing = Settings.Default.TSC_FontSmoothing;
            TSGatewayUsageMethod = Settings.Default.TSC_TSGatewayUsageMethod;
            TSGatewayLogonMethod = Settings.Default.TSC_TSGatewayLogonMethod;
            TSGatewayUseConnectionCredentials = Settings.Default.TSC_TSGatewayUseConnectionCredentials;
            AudioCaptureRedirection = Settings.Default.TSC_AudioCaptureRedirection;
            RedirectDirectX = Settings.Default.TSC_RedirectDirectX;
            AutoSessionInfo = Settings.Default.TSC_AutoSessionInfo;
            NetworkLevelAuthentication = Settings.Default.TSC_NetworkLevelAuthentication;
            Left = -1;
            Top = -1;
            Screen = string.Empty;
            ScreenRemembered = true;

        }

        #endregion

        /// <summary>
        /// Checks only the encoded connection password, not the gateway one, and does no decoding.
        /// </summary>
        public bool HasPassword()
        {
            return SavedPassword.Length > 0;
        }

        /// <summary>
        /// Returns an empty string when the input is empty or no document is current. When
        /// DocVersion is below 2, Level 1 uses DecryptLegacy with the document Key and any other
        /// Level uses SimpleDecrypt. Newer documents use Decrypt with the document Key at Level 1
        /// or with a fixed built-in key string at Level 0. They return the stored text unchanged at
        /// Level 2 and return empty for any other Level.
        /// </summary>
        private string DecryptPassword(string passwordString)
        {
            string s = string.Empty;
            if (passwordString != string.Empty)
            {
                if (FormMain.GetCurrentDocument() != null)
                {
                    if (FormMain.GetCurrentDocument().DocVersion < 2)
                    {
                        if (FormMain.GetCurrentDocument().Level == 1)
                        {
                           
                             s = SecurityExtensions.DecryptLegacy(passwordString, FormMain.GetCurrentDocument().Key);
                        }
                        else
                            s = SecurityExtensions.SimpleDecrypt(passwordString);
                    }
                    else
                    {
                        if (FormMain.GetCurrentDocument().Level == 1)
                            s = SecurityExtensions.Decrypt(passwordString, FormMain.GetCurrentDocument().Key);
                        else if (FormMain.GetCurrentDocument().Level == 0)
                            s = SecurityExtensions.Decrypt(passwordString, "DEFAULT_KEY_PLACEHOLDER");
                        else if (FormMain.GetCurrentDocument().Level == 2)
                            s = passwordString;
                    }
                }
            }

            return s;
        }

        /// <summary>
        /// Follows only the newer Level rules of DecryptPassword, with no DocVersion check.
        /// DecryptPassword reads a written value back through the same rules only when DocVersion
        /// is 2 or more. Empty input, no current document, or a Level other than 0, 1 or 2 yields
        /// an empty string.
        /// </summary>
        private string EncryptPassword(string passwordString)
        {
            string s = string.Empty;
            if (passwordString != string.Empty)
            {
                if (FormMain.GetCurrentDocument() != null)
                {
                    if (FormMain.GetCurrentDocument().Level == 1)
                        s = SecurityExtensions.Encrypt(passwordString, FormMain.GetCurrentDocument().Key);
                    else if (FormMain.GetCurrentDocument().Level == 0)
                        s = SecurityExtensions.Encrypt(passwordString, "DEFAULT_KEY_PLACEHOLDER");
                    else if (FormMain.GetCurrentDocument().Level == 2)
                        s = passwordString;
                }
            }
            return s;
        }
        #region Added Later

        /// <summary>
        /// Set by Reset from settings and passed unchanged to the client's DesktopHeight and
        /// DesktopWidth.
        /// </summary>
        public int DesktopHeight;
        public int DesktopWidth;
        #endregion
    }
}
