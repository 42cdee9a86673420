/*
 * Holds the application's fixed text and settings as public compile-time constants. They are
 * grouped into banner headings, exception messages, web and mail addresses, log lines, dialog
 * messages, status text, version values and license parameters. Callers read them as
 * RTSConstants.NAME, and each value is copied into every assembly that references it when that
 * assembly is built, so an edited value only takes effect after those assemblies are rebuilt. Many
 * strings carry composite-format placeholders such as {0} and {1}, which string.Format fills with
 * one argument per index.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Member names start with their group's prefix (BANNER_, EXC_, URL_, LOG_, MSG_, TEXT_,
    /// VERSION_), and within the message group a _TITLE member pairs with the text of the same
    /// stem, for example MSG_REMOVEITEM with MSG_REMOVEITEM_TITLE.
    /// </summary>
    public class RTSConstants
    {
		#region Header/Subheader
		/// <summary>
		/// Banner text comes in HEADER and SUBHEADER pairs that share a stem, so a new banner needs
		/// both members to follow the pattern.
		/// </summary>
		public const string BANNER_DOCUMENTPROPERTIES_HEADER			= "Setup Document Properties";
		public const string BANNER_DOCUMENTPROPERTIES_SUBHEADER			= "Encrypt and Write-Protect the Document with a Password";
		public const string BANNER_FOLDERPROPERTIES_HEADER				= "Folder Properties";
		public const string BANNER_FOLDERPROPERTIES_SUBHEADER			= "";
		public const string BANNER_OPTIONS_HEADER						= "Application Settings";
		public const string BANNER_OPTIONS_SUBHEADER					= "and Default Values";
		public const string BANNER_PASSWORD_ENCRYPTED_HEADER			= "This Document is Encrypted";
		public const string BANNER_PASSWORD_ENCRYPTED_SUBHEADER			= "Enter the Password used to Encrypt the Document";
		public const string BANNER_PASSWORD_WRITEPROTECT_HEADER			= "This Document is Write-Protected";
		public const string BANNER_PASSWORD_WRITEPROTECT_SUBHEADER		= "Enter the Password used to Write-Protect the Document";
		public const string BANNER_RDC_BULKEDIT_HEADER					= "Apply Changes to Multiple Connections";
		public const string BANNER_RDC_BULKEDIT_SUBHEADER				= "Use Overrides to Change Specific Sections";
		public const string BANNER_RDC_PROPERTIES_HEADER				= "Change the Remote Desktop Client Settings";
		public const string BANNER_RDC_PROPERTIES_SUBHEADER				= "";
		/// <summary>
		/// The wizard has one header and six subheaders whose step number is part of the name, so
		/// another step needs a SUBHEADER7 member plus code that picks it.
		/// </summary>
		public const string BANNER_RDC_WIZARD_HEADER					= "Add New Remote Desktop Client Connection";
		public const string BANNER_RDC_WIZARD_SUBHEADER1				= "Host Information and Credentials";
		public const string BANNER_RDC_WIZARD_SUBHEADER2				= "Additional Information and Notes";
		public const string BANNER_RDC_WIZARD_SUBHEADER3				= "Setup Screen Size and Color Depth";
		public const string BANNER_RDC_WIZARD_SUBHEADER4				= "Advanced Settings and Redirection";
		public const string BANNER_RDC_WIZARD_SUBHEADER5				= "Pre-Connect and Post-Disconnect Tasks";
		public const string BANNER_RDC_WIZARD_SUBHEADER6				= "Specify a Folder or create a New Folder";
		public const string BANNER_SENDMESSAGE_HEADER					= "Send Message to Selected Session(s)";
		public const string BANNER_SENDMESSAGE_SUBHEADER				= "";
		public const string BANNER_TASK_HEADER							= "Configure a Task";
		public const string BANNER_TASK_SUBHEADER						= "";
		#endregion
		#region Exception
		/// <summary>
		/// Unlike most of the following exception texts, this one has no placeholder and can be
		/// used as it stands.
		/// </summary>
		public const string EXC_DOCUMENT_CANNOT_DECRYPT					= "Document is password protected. You need to provide the encryption password.";
		/// <summary>
		/// The placeholder follows the period with nothing after it, so the argument supplies its
		/// own punctuation: string.Format(EXC_DOCUMENT_CANNOT_OPEN, "Access denied.") gives "Cannot
		/// open file. Access denied."
		/// </summary>
		public const string EXC_DOCUMENT_CANNOT_OPEN					= "Cannot open file. {0}";
		/// <summary>
		/// A period follows {0} here and on the next line, so an argument that already ends in a
		/// period produces two in a row.
		/// </summary>
		public const string EXC_DOCUMENT_PREPARE1_ERROR					= "PrepareDocument1 error: {0}.";
		public const string EXC_DOCUMENT_PREPARE2_ERROR					= "PrepareDocument2 error: {0}.";
		/// <summary>
		/// Takes two arguments, the first shown in quotes and the second in parentheses:
		/// string.Format(EXC_ITEMNOTFOUND, 42, "x") gives "Item ID '42' (x) not found."
		/// </summary>
		public const string EXC_ITEMNOTFOUND							= "Item ID '{0}' ({1}) not found.";
		public const string EXC_SESSIONINFORMATION_ERROR				= "The remote server returned no sessions.";
		public const string EXC_WTS_ENUMERATEWTSSESSIONS_FAILED			= "EnumerateWTSSessions error. Error Code: {0}.";
		public const string EXC_WTS_OPENSERVER_ENUMERATE_FAILED			= "EnumerateWTSSession, OpenServerHandle failed. {0}";
		public const string EXC_WTS_OPENSERVERHANDLE_FAILED				= "WTSOpenServerHandle failed. Error code: {0}";
		/// <summary>
		/// Needs three arguments, {0} to {2}; string.Format called with only two throws a
		/// FormatException instead of returning the text.
		/// </summary>
		public const string EXC_WTS_RESETSESSION_FAILED					= "An error occured while resetting the session {0} on {1}. Error: {2}";
		/// <summary>
		/// Also indexes up to {2}, so it must be formatted with three arguments in the order
		/// target, error code, response.
		/// </summary>
		public const string EXC_WTS_SENDMESSAGE_FAILED					= "An error occured while sending a message to {0}. Error Code: {1}, Response: {2}";
		#endregion
		#region License Keys / URLs
		/// <summary>
		/// The same characters appear again as the DesignSignature element inside
		/// LICENSE_PARAMETERS; the two are separate literals, so editing one leaves the other
		/// unchanged.
		/// </summary>
		public const string LICENSE_KEY_SIGNATURE						= "A+Tep4RgzbHg1YuQToJENtAMJ1yGQSxxIn3vX3WxJilzofBgZcnyW9hsraHaSHQiiTC76SWZsvoJHa5eMoXhYHAm+AkdkbonWEu7oNwdgeGlhRdRmzjyNIs+cU3qe+4HwfVutEdDdKITai71ohST+w2xI4jUeCJUHb52Q9grbTa=";
		/// <summary>
		/// Plain address strings with no placeholders; two of them use the mailto scheme with a
		/// subject query rather than http.
		/// </summary>
		public const string URL_ADMINHELP												= "http://www.gallelia.net/rtshelp/admin.html";
		public const string URL_FORUM													= "http://www.gallelia.net/rtshelp/forum.html";
		public const string URL_HELPINDEX												= "http://www.gallelia.net/rtshelp/index.html";
		public const string URL_HOMEPAGE												= "http://www.gallelia.net";
		public const string URL_MAILFEEDBACK											= "mailto:info@gallelia.net?subject=Royal TS Feedback";
		public const string URL_MAILSUPPORT												= "mailto:support@gallelia.net?subject=Blocked License Key";
		public const string URL_VERSION													= "http://www.gallelia.net/c4w/files/rts/version.txt";
		#endregion
		#region Log
		/// <summary>
		/// Log entries mix fixed lines with format strings; a few contain \n, so their entry spans
		/// more than one line.
		/// </summary>
		public const string LOG_APPLICATION_STARTED										= "Application initialized.";
		public const string LOG_APPLICATIONSETTINGS_LOADED								= "Application settings loaded from file '{0}'";
		public const string LOG_APPLICATIONSETTINGS_NOT_LOADED							= "Cannot load application settings from file '{0}'";
		public const string LOG_CHECKFORUPDATES											= "Checking for updates online...";
		public const string LOG_CHECKFORUPDATES_DONE									= "Checked for updates online. Version found: {0}";
		public const string LOG_CHECKFORUPDATES_FAILED									= "Checking for updates failed.";
		public const string LOG_CONNECTION_ADD											= "Connection '{0}' was added to folder '{1}'";
		public const string LOG_CONNECTION_DELETE										= "Connection '{0}' was removed from folder '{1}'";
		/// <summary>
		/// Two IDs on one line, separated by " ; ": string.Format(LOG_CONNECTION_DETAILS, 3, 7)
		/// gives "Folder ID: 3 ; Connection ID: 7".
		/// </summary>
		public const string LOG_CONNECTION_DETAILS										= "Folder ID: {0} ; Connection ID: {1}";
		public const string LOG_CONNECTION_MODIFIED										= "Connection '{0}' was modified.";
		public const string LOG_DISPLAYSETTINGS_CHANGED									= "Display settings changed.";
		public const string LOG_DOCUMENT_CLEARED										= "File was cleared.";
		public const string LOG_DOCUMENT_CREATED										= "Document '{0}' was created.";
		public const string LOG_DOCUMENT_MODIFIED										= "Document '{0}' was modified.";
		public const string LOG_DOCUMENT_OPENED											= "Opened file '{0}'";
		public const string LOG_DOCUMENT_SAVE_FAILED									= "Error while writing document '{0}' to file '{1}': {2}";
		public const string LOG_DOCUMENT_SAVED											= "Document '{0}' was saved to file '{1}'";
		public const string LOG_DOCUMENT_VERSION										= "Document version: {0}";
		public const string LOG_ENSUREFORMVISIBLE										= "Execute 'EnsureFormIsVisible' check.";
		/// <summary>
		/// The \n puts the screen and the flag on separate lines, and the format needs two
		/// arguments.
		/// </summary>
		public const string LOG_ENSUREFORMVISIBLE_DETAILS								= "Screen: {0}\nForm visibility check disabled: {1}";
		public const string LOG_FOLDER_ADD												= "Folder '{0}' was added to the document.";
		public const string LOG_FOLDER_DELETE											= "Folder '{0}' was removed from the document.";
		public const string LOG_FOLDER_MODIFIED											= "Folder '{0}' was modified.";
		/// <summary>
		/// Same text as MSG_ERROR_OPENDOCUMENT in the message group; the log and dialog versions
		/// are separate literals and can drift apart.
		/// </summary>
		public const string LOG_OPENDOCUMENT_FAILED										= "Error opening file '{0}'. {1}";
		public const string LOG_OPTIONS_CHANGED											= "Options changed by user.";
		public const string LOG_REMOTEDESKTOPCLIENT_CONNECTED							= "Remote desktop client '{0}' connected to '{1}'";
		public const string LOG_REMOTEDESKTOPCLIENT_DISCONNECTED						= "Remote desktop client was disconnected: {0}";
		public const string LOG_REMOTEDESKTOPCLIENTSETTINGS_LOADED						= "Default settings for remote desktop client loaded from file '{0}'";
		public const string LOG_REMOTEDESKTOPCLIENTSETTINGS_NOT_LOADED					= "Cannot load default settings for remote desktop client from file '{0}'";
		public const string LOG_SELECTION_CHANGED										= "Selection changed to '{0}'";
		public const string LOG_SESSION_RECONNECTED										= "Session '{0}' was reconnected.";
		public const string LOG_SESSIONINFORMATION_ERROR								= "The remote server '{0}' returned no sessions. Error: {1}";
		public const string LOG_SESSIONINFORMATION_RETRIEVE								= "Retrieving session information from host '{0}'";
		public const string LOG_SETASDEFAULT											= "The configuration of item '{0}' is now set as the new default configuration.";
		/// <summary>
		/// The figure 10 is literal text here and in MSG_SHAREWARENOTICE, MSG_SHAREWARENOTICE2 and
		/// TEXT_UNLICENSED, so these four strings do not follow any limit value held elsewhere and
		/// must be edited together.
		/// </summary>
		public const string LOG_SHAREWARELIMIT											= "Cannot open file '{0}' because the Shareware Version of Royal TS only allows 10 connections per document.";
		public const string LOG_SORT_ALL_ASCENDING										= "All items sorted ascending.";
		public const string LOG_SORT_ALL_DESCENDING										= "All items sorted descending.";
		public const string LOG_SORT_CONNECTION_ASCENDING								= "Sort command completed: Sort all items in folder '{0}' ascending.";
		public const string LOG_SORT_CONNECTION_DESCENDING								= "Sort command completed: Sort all items in folder '{0}' descending.";
		public const string LOG_SORT_FOLDER_ASCENDING									= "Sort command completed: Sort all folder ascending.";
		public const string LOG_SORT_FOLDER_DESCENDING									= "Sort command completed: Sort all folder descending.";
		public const string LOG_TASK_EXECUTE											= "Task '{0}' executed for item '{1}'";
		/// <summary>
		/// Five arguments, {0} to {4}, each on its own line via \n; formatting with fewer than five
		/// throws a FormatException.
		/// </summary>
		public const string LOG_TASK_EXECUTE_DETAULS									= "Command Line: {0}\nArguments: {1}\nWorking Directory: {2}\nTask ID: {3}\nWaitForExit: {4}";
		public const string LOG_TASKSETTINGS_DEFAULT									= "No global tasks found. Creating default tasks...";
		public const string LOG_TASKSETTINGS_LOADED										= "Global task settings loaded from file '{0}'";
		public const string LOG_TASKSETTINGS_NOT_LOADED									= "Cannot load the global task settings from file '{0}'";
		public const string LOG_UILOCK_ERROR											= "Error while locking the UI. Error: {0}";
		public const string LOG_WTS_RESETSESSION_FAILED									= "Reset Session failed: {0}";
		public const string LOG_WTS_SENDMESSAGE_FAILED									= "Send Message failed: {0}";
		/// <summary>
		/// A period is appended after {0}, so an exception message passed as the argument usually
		/// ends with two.
		/// </summary>
		public const string LOG_XML_DESERIALIZE_ERROR									= "Error deserializing XML: {0}.";
		#endregion
		#region Messages
		/// <summary>
		/// Dialog message bodies; most have a matching _TITLE member used as the caption of the
		/// same prompt.
		/// </summary>
		public const string MSG_ACTIVEITEMS												= "Items are still active. If you continue, all active items will be disconnected/closed. Do you want to continue?";
		public const string MSG_ADDITEM_NODOCUMENT										= "To add items, you need to create a document first.";
		public const string MSG_ADDITEM_TITLE											= "Add Item";
		public const string MSG_APPLICATION_QUIT_TITLE									= "Close Royal TS";
		public const string MSG_BULKACTION_CONNECT										= "Do you want to connect to all selected items?";
		public const string MSG_BULKACTION_CONNECTFOLDER								= "Do you want to connect to all the items of the selected folder?";
		public const string MSG_BULKACTION_DISCONNECT									= "Do you want to disconnect from all selected items?";
		public const string MSG_BULKACTION_DISCONNECTFOLDER								= "Do you want to disconnect from all the items of the selected folder?";
		public const string MSG_BULKACTION_TITLE										= "Bulk Action";
		/// <summary>
		/// The \n\n leaves a blank line between the heading and the error text that {0} supplies.
		/// </summary>
		public const string MSG_CHECKFORUPDATES_FAILED									= "Failed to check for updates:\n\nError: {0}";
		/// <summary>
		/// {0} is the version found, and the \n moves the yes/no question onto its own line.
		/// </summary>
		public const string MSG_CHECKFORUPDATES_NEWVERSIONFOUND							= "A new version of Royal TS is available: Version {0}\nDo you want to download the new version now?";
		public const string MSG_CHECKFORUPDATES_NONEWVERSION							= "Your current version is up to date!";
		public const string MSG_CHECKFORUPDATES_TITLE									= "Check for Updates";
		public const string MSG_CLOSEDOCUMENT											= "The current document will be closed. Do you want to continue?";
		public const string MSG_CLOSEDOCUMENT_TITLE										= "Close Document";
		public const string MSG_COMMAND_CANNOT_EXECUTE									= "Unable to execute the command:\n{0}";
		public const string MSG_DOCUMENT_SAVECHANGES									= "The current document has unsaved changes. Do you want to save these changes?";
		/// <summary>
		/// This prompt and the next two quote the duplicate name through {0} and each ends in a
		/// question, so they share MSG_DUPLICATENAME_TITLE as their caption.
		/// </summary>
		public const string MSG_DUPLICATENAME_INDOCUMENT								= "A folder with the name '{0}' already exists in the current document. Do you want to continue?";
		public const string MSG_DUPLICATENAME_INFOLDER									= "An item with the name '{0}' already exists in the current folder. Do you want to continue?";
		public const string MSG_DUPLICATENAME_TASK										= "A task with the name '{0}' already exists. Do you want to continue?";
		public const string MSG_DUPLICATENAME_TITLE										= "Duplicate Name Exists";
		public const string MSG_ERROR_OPENDOCUMENT										= "Error opening file '{0}'. {1}";
		/// <summary>
		/// Needs three arguments: the document name, the file, then the error text.
		/// </summary>
		public const string MSG_ERROR_SAVEDOCUMENT										= "Error saving document '{0}' to file '{1}'. {2}";
		public const string MSG_ERROR_TITLE												= "Application Error";
		public const string MSG_EXECUTECOMMAND											= "Are you sure you want to execute the command '{0}'?";
		public const string MSG_EXECUTECOMMAND_TITLE									= "Execute Command";
		/// <summary>
		/// Has no placeholder, so it can be shown without formatting.
		/// </summary>
		public const string MSG_FIELD_CANNOTREPLACE										= "The password or terminal service gateway password cannot be replaced as parameter because the document is in read-only mode. Open the document properties to provide the write-protection password to enable field replacement.";
		public const string MSG_FIELD_CANNOTREPLACE_TITLE								= "Cannot Replace Field";
		public const string MSG_FOLDERNAME_EMPTY										= "You need to enter a folder name.";
		public const string MSG_FOLDERNAME_TITLE										= "Folder Name";
		public const string MSG_LICENSE_ERROR_TITLE										= "License Key Error";
		public const string MSG_LICENSE_INVALID											= "The entered license key is not a valid key for this product.";
		public const string MSG_LICENSE_TO_ERROR										= "This license key was not issued to the company or person you have entered.";
		public const string MSG_LICENSE_BLOCKED											= "Your license key was blocked. There are several possible reasons for this. For example: the key was stolen or published somewhere on the internet. Royal TS will continue to work in limited shareware mode. Click OK to contact gallelia for more details. We apologize for any inconvenience caused.";
		public const string MSG_LICENSE_VALID											= "Thanks for supporting Royal TS!";
		public const string MSG_LICENSE_VALID_TITLE										= "License is Valid";
		public const string MSG_LOG_ANONYMIZE											= "Do you want to anonymize the log entry? It is recommended when you want to share the log details for troubleshooting.";
		public const string MSG_LOG_ANONYMIZE_TITLE										= "Anonymize Data";
		public const string MSG_LOG_CLEAR												= "Are you sure you want to clear the log?";
		public const string MSG_LOG_CLEAR_TITLE											= "Clear Log";
		public const string MSG_NEWDOCUMENT_TITLE										= "New Document";
		public const string MSG_OPENDOCUMENT_TITLE										= "Open Document";
		public const string MSG_OPTIONS_AUTOSTARTINVALID								= "Enter a .rts file to open on application start.";
		public const string MSG_OPTIONS_AUTOSTARTINVALID_TITLE							= "Auto Start File";
		public const string MSG_PASSWORD_INCORRECT										= "The password you entered is incorrect. Please try again.";
		public const string MSG_PASSWORD_INCORRECT_TITLE								= "Password Incorrect";
        public const string MSG_RDS_ERROR_CLIENTVERSION_TITLE                               = "Remote Desktop Connection Version";
        public const string MSG_RDS_ERROR_CLIENTVERSION                                     = "Your system doesn't meet the minimum requirements to run Royal TS. Remote Desktop Connection 6.1 or higher must be installed. You will be redirected to the System Requirements web page for more information.";
        /// <summary>
        /// An address kept beside the message that refers to it, rather than in the URL group.
        /// </summary>
        public const string MSG_RDS_ERROR_CLIENTVERSION_URL                                 = "http://www.gallelia.net/rtshelp/systemrequirements.html";
		public const string MSG_REMOVEFOLDER											= "Are you sure you want to remove the selected folder '{0}'? All items in this folder will be removed as well.";
		public const string MSG_REMOVEFOLDER_TITLE										= "Remove Folder";
		public const string MSG_REMOVEITEM												= "Are you sure you want to remove the selected item '{0}'?";
		public const string MSG_REMOVEITEM_TITLE										= "Remove Item";
		public const string MSG_REMOVEITEMS												= "Are you sure you want to remove all selected items?";
		public const string MSG_REMOVEITEMS_TITLE										= "Remove Items";
		public const string MSG_REMOVETASK												= "Do you want to delete the selected task?";
		public const string MSG_REMOVETASK_TITLE										= "Delete Task";
		public const string MSG_RESETSESSION											= "Are you sure you want to reset the selected session(s)?";
		public const string MSG_RESETSESSION_TITLE										= "Reset Session";
		public const string MSG_SAVEDOCUMENT_TITLE										= "Save Document";
		public const string MSG_SHAREWARENOTICE											= "The Shareware Version of Royal TS allows only a maximum of 10 connections per document. To open the selected file you need to obtain a license for Royal TS. Do you want to open the License Dialog now?";
		public const string MSG_SHAREWARENOTICE_TITLE									= "Shareware Notice";
		public const string MSG_SHAREWARENOTICE2										= "The Shareware Version of Royal TS allows only a maximum of 10 connections per document. To create more than 10 connections you need to obtain a license for Royal TS. Do you want to open the License Dialog now?";
        /// <summary>
        /// {0} is the task name; the message is a question confirming execution for the current
        /// selection.
        /// </summary>
        public const string MSG_TASK_CONFIRM = "Do you want to execute the Task '{0}' for the currently selected connection(s)?";
        public const string MSG_TASK_CONFIRM_TITLE = "Confirm Task Execution";
        #endregion
		#region Text
		public const string TEXT_BALLOON												= "Double-click to open the main window. Right-click for more options.";
		/// <summary>
		/// Takes two arguments: {0} is the licensee and {1} the number of licenses, as in "This
		/// version is licensed to x (Number of Licenses: 5)".
		/// </summary>
		public const string TEXT_LICENSED												= "This version is licensed to {0} (Number of Licenses: {1})";
		public const string TEXT_UNLICENSED												= "Unregistered Shareware License (Limited to 10 Connections)";
		#endregion
		#region Version Information / Application Constants
		/// <summary>
		/// Three dotted numeric parts; being a const, the value is fixed into each referencing
		/// assembly at its build.
		/// </summary>
		public const string VERSION_CURRENT													= "1.6.10";
		/// <summary>
		/// Repeats the "1.6" of VERSION_CURRENT after a letter prefix, and the ProductName inside
		/// LICENSE_PARAMETERS also ends in 1.6, so all three must be changed together.
		/// </summary>
		public const string VERSION_KMS														= "LBL1.6";
		/// <summary>
		/// A const bool, so any test on it is settled at build time and cannot be changed while the
		/// application runs.
		/// </summary>
		public const bool VERSION_IS_BETA													= false;
		#endregion 
		#region License

        public const string LBL = "<LICENSE_DATA_PLACEHOLDER>";

        /// <summary>
        /// An XML fragment rooted at EncryptedLicenseParameters; the \r\n\t escapes add line breaks
        /// and tab indentation, which an XML parser reads as whitespace between elements. Its
        /// RSAKeyValue holds only Modulus and Exponent, the public half of the .NET RSA XML key
        /// format, with no private elements. DesignSignature repeats LICENSE_KEY_SIGNATURE, and the
        /// remaining elements are plain text values for whatever reads this XML.
        /// </summary>
        public const string LICENSE_PARAMETERS = "<EncryptedLicenseParameters>\r\n\t\t\t\t<ProductName>Royal TS 1.6</ProductName>\r\n\t\t\t\t<RSAKeyValue>\r\n\t\t\t\t<Modulus>n/wu+S5YrqcAZ8lzl8d/WNz7uWMiLCpJsWgOtpoPD1Lj5U4DZhwO4UNWVQRITz1YOVwHMIZY5wi6F+L/jwRGc2VP3s94JW0Mu32izD2unz5fDv3UTyWsSDmMVdrIOW+U5RwbsRPL7jhIrYhJUedvzSqqQM94aKxU+YY3wCqSIR8=</Modulus>\r\n\t\t\t\t<Exponent>AQAB</Exponent>\r\n\t\t\t\t</RSAKeyValue>\r\n\t\t\t\t<DesignSignature>A+Tep4RgzbHg1YuQToJENtAMJ1yGQSxxIn3vX3WxJilzofBgZcnyW9hsraHaSHQiiTC76SWZsvoJHa5eMoXhYHAm+AkdkbonWEu7oNwdgeGlhRdRmzjyNIs+cU3qe+4HwfVutEdDdKITai71ohST+w2xI4jUeCJUHb52Q9grbTa=</DesignSignature>\r\n\t\t\t\t<RuntimeSignature>f1gYh7cRwoT5kcZ5F87HMx7yiJ8BfHdQDjm5St4IsreQsmzujseYMRkGkJjTXgULqfvR1Zc2k92X1Z4lA/dZciK1u0SHticf2qn1St43Tj7Eq9OzE7mo9fCoIWEHN0ZKym2Gvz5kcZFGnhjFgDwJIynJW1a2yINDVo28Izzgc/8=</RuntimeSignature>\r\n\t\t\t\t<KeyStrength>7</KeyStrength>\r\n\t\t\t\t<ChecksumProductInfo>True</ChecksumProductInfo>\r\n\t\t\t\t<TextEncoding>Base32</TextEncoding>\r\n\t\t\t\t<ShortSerialNo>False</ShortSerialNo>\r\n\t\t\t</EncryptedLicenseParameters>";

        #endregion

        /// <summary>
        /// The only constructor is private, so no code outside the class can create an instance and
        /// the class is used only through its constants.
        /// </summary>
        private RTSConstants()
        {
        }
    }
}
