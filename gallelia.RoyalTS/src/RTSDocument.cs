using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using gallelia.RoyalTS.Properties;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// A connection document: folders (Categories), each with its connections, saved as XML
    /// (.rts) in FileName. Every change raises DocumentChanged; an operation whose last bool
    /// (bulk) is true raises nothing, and its caller refreshes once with DocumentForceRefresh.
    /// Level 0 keeps passwords under a built-in key, level 1 encrypts them with Key, level 2
    /// encrypts the folders and connections as a whole with Key (the header stays readable so
    /// the password can be checked against Signature before decrypting).
    /// </summary>
    [XmlRoot(ElementName = "RTSDocument", IsNullable = false, Namespace = "http://www.gallelia.net")]
    public class RTSDocument
    {
        #region Constants

        /// <summary>
        /// Version written by this program. Documents below 2 keep passwords in the legacy form
        /// (RTSConnection reads them with DecryptLegacy) until ChangeKey rewrites them.
        /// </summary>
        public const int CURRENT_DOC_VERSION = 2;

        #endregion

        #region Document Data

        private string _DocumentName;

        /// <summary>
        /// An empty name means no document is loaded. Setting it marks the document dirty and
        /// raises DocumentChanged.
        /// </summary>
        public string DocumentName
        {
            get { return _DocumentName; }
            set
            {
                _DocumentName = value;
                IsDirty = true;
                OnDocumentChanged(new DocumentChangedEventArgs(SelectedItemID));
            }
        }

        public int DocVersion;

        /// <summary>
        /// Protection level: 0 none, 1 passwords encrypted with Key, 2 whole content encrypted
        /// with Key.
        /// </summary>
        public int Level;

        /// <summary>
        /// Hash (CalculateHash) of the encryption password.
        /// </summary>
        public string Signature;

        /// <summary>
        /// Hash of the password that unlocks a write-protected document.
        /// </summary>
        public string SL2;

        /// <summary>
        /// The write-protection flag ("True"/"False") encrypted with Key.
        /// </summary>
        public string CL2;

        public RTSCategoryCollection Categories;

        /// <summary>
        /// At level 2 only, and only inside the file: the encrypted XML of Categories.
        /// </summary>
        public string Data;

        #endregion

        #region Runtime State

        [XmlIgnore]
        public string FileName;

        [XmlIgnore]
        public bool IsDirty;

        /// <summary>
        /// The encryption password (levels 1 and 2).
        /// </summary>
        [XmlIgnore]
        public string Key;

        /// <summary>
        /// The write-protection password, once entered.
        /// </summary>
        [XmlIgnore]
        public string DocumentPropertyKey;

        [XmlIgnore]
        public string SelectedItemID;

        #endregion

        #region Constructor

        public RTSDocument()
        {
            Initialize();
            IsDirty = false;
        }

        #endregion

        #region Events

        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;

        protected virtual void OnDocumentChanged(DocumentChangedEventArgs e)
        {
            if (DocumentChanged != null)
            {
                DocumentChanged(this, e);
            }
        }

        #endregion

        #region Document

        /// <summary>
        /// Empties the document, file name and passwords included. With raiseEvent the views are
        /// rebuilt (showing no document).
        /// </summary>
        public void DocumentClear(bool raiseEvent)
        {
            Initialize();
            IsDirty = false;
            Log.Instance.Add(LogEntry.Severities.Debug, LogEntry.LOG_ACTION_FILE, RTSConstants.LOG_DOCUMENT_CLEARED, string.Empty);

            if (raiseEvent)
            {
                OnDocumentChanged(new DocumentChangedEventArgs(string.Empty));
            }
        }

        /// <summary>
        /// Raises DocumentChanged, selecting selectedItemID when it is not empty.
        /// </summary>
        public void DocumentForceRefresh(string selectedItemID)
        {
            OnDocumentChanged(new DocumentChangedEventArgs(selectedItemID));
        }

        /// <summary>
        /// Reads FileName and returns the document it holds (a new object, with FileName and Key
        /// carried over). A protected document asks for its password unless Key is already set;
        /// cancelling, a wrong Key at level 2 or an unreadable file throws.
        /// </summary>
        public RTSDocument LoadFromFile()
        {
            RTSDocument document;

            using (StreamReader reader = new StreamReader(FileName))
            {
                document = (RTSDocument)FromXml(typeof(RTSDocument), reader);
            }

            document.FileName = FileName;
            document.Key = Key;

            if (document.Level > 0 && string.IsNullOrEmpty(document.Key))
            {
                FormPassword dlg = new FormPassword();
                dlg.PasswordHash = document.Signature;
                dlg.SetupEncryptionHeader();

                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    throw new Exception(RTSConstants.EXC_DOCUMENT_CANNOT_DECRYPT);
                }

                document.Key = dlg.TextBoxPassword.Text;
            }

            if (document.Level == 2)
            {
                using (StringReader reader = new StringReader(document.Data.Decrypt(document.Key)))
                {
                    document.Categories = (RTSCategoryCollection)FromXml(typeof(RTSCategoryCollection), reader);
                }
            }

            document.Data = null;
            // The setters run while reading; the loaded document starts clean.
            document.IsDirty = false;
            return document;
        }

        /// <summary>
        /// Writes the document to FileName. The file is written only once the XML is complete, so
        /// a failure leaves the previous file and IsDirty as they were.
        /// </summary>
        public void SaveToFile()
        {
            RTSCategoryCollection categories = Categories;
            byte[] xml;

            try
            {
                if (Level == 2)
                {
                    Data = Encoding.UTF8.GetString(ToXml(typeof(RTSCategoryCollection), Categories)).Encrypt(Key);
                    Categories = new RTSCategoryCollection();
                }

                xml = ToXml(typeof(RTSDocument), this);
            }
            finally
            {
                Categories = categories;
                Data = null;
            }

            try
            {
                File.WriteAllBytes(FileName, xml);
            }
            catch (Exception ex)
            {
                Log.Instance.Add(LogEntry.Severities.Error, LogEntry.LOG_ACTION_FILE, RTSConstants.LOG_DOCUMENT_SAVE_FAILED.FormatWith(DocumentName, FileName, ex.Message), ex.ToString());
                throw;
            }

            IsDirty = false;
            Log.Instance.Add(LogEntry.Severities.Information, LogEntry.LOG_ACTION_FILE, RTSConstants.LOG_DOCUMENT_SAVED.FormatWith(DocumentName, FileName), string.Empty);
        }

        /// <summary>
        /// True when the loaded document is write-protected (level 2 with the flag in CL2 set): the
        /// user interface stays read-only until the write-protection password is given.
        /// </summary>
        public bool LockUIAfterLoad()
        {
            if (Level != 2 || string.IsNullOrEmpty(CL2)) return false;

            try
            {
                return bool.Parse(CL2.Decrypt(Key));
            }
            catch (Exception ex)
            {
                Log.Instance.Add(LogEntry.Severities.Error, LogEntry.LOG_ACTION_FILE, RTSConstants.LOG_UILOCK_ERROR.FormatWith(ex.Message), ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Re-encrypts every saved password from oldKey to newKey at the given level and brings
        /// the document to the current version. The passwords go through
        /// RTSConnection.SecurePassword, which works on FormMain's current document, so this is
        /// called on that document.
        /// </summary>
        public void ChangeKey(string oldKey, string newKey, int level)
        {
            List<string[]> passwords = new List<string[]>();

            Key = oldKey;
            foreach (RTSCategory category in Categories)
            {
                foreach (RTSConnection connection in category.Connections)
                {
                    passwords.Add(new string[] { connection.SecurePassword, connection.SecureTSGatewayPassword });
                }
            }

            Key = newKey;
            Level = level;
            DocVersion = CURRENT_DOC_VERSION;

            int index = 0;
            foreach (RTSCategory category in Categories)
            {
                foreach (RTSConnection connection in category.Connections)
                {
                    connection.SecurePassword = passwords[index][0];
                    connection.SecureTSGatewayPassword = passwords[index][1];
                    index++;
                }
            }

            IsDirty = true;
            OnDocumentChanged(new DocumentChangedEventArgs(SelectedItemID));
        }

        /// <summary>
        /// A new ID that no folder or connection of the document uses.
        /// </summary>
        public string GUIDGetNew()
        {
            string id;
            do
            {
                id = Guid.NewGuid().ToString();
            }
            while (FolderGetFromID(id) != null || ConnectionGetFromID(id) != null);

            return id;
        }

        /// <summary>
        /// Stores the connection's settings as the defaults of new connections.
        /// </summary>
        public void SaveConnectionConfig(RTSConnection connection)
        {
            RemoteDesktopClientDefaultsController controller = new RemoteDesktopClientDefaultsController();
            controller.DefaultValues = connection;
            controller.Save(Settings.Default.ConfigurationPath);
        }

        public int GetOverallConnectionCount()
        {
            int count = 0;
            foreach (RTSCategory category in Categories)
            {
                count += category.Connections.Count;
            }
            return count;
        }

        #endregion

        #region Folders

        /// <summary>
        /// Adds the folder itself; an empty CategoryID is given a new ID first. Returns the folder.
        /// </summary>
        public RTSCategory FolderAdd(RTSCategory folder, bool bulk)
        {
            if (string.IsNullOrEmpty(folder.CategoryID))
            {
                folder.CategoryID = GUIDGetNew();
            }

            Categories.Add(folder);
            IsDirty = true;
            LogAdd(LogEntry.LOG_ACTION_EDIT, RTSConstants.LOG_FOLDER_ADD.FormatWith(folder.CategoryName), folder.CategoryID, folder.CategoryName, LogEntry.LOG_ITEMTYPE_FOLDER, string.Empty);

            if (!bulk)
            {
                OnDocumentChanged(new DocumentChangedEventArgs(folder.CategoryID));
            }

            return folder;
        }

        /// <summary>
        /// Takes name and expanded state of modifiedFolder into the document's folder with
        /// originalFolder's ID.
        /// </summary>
        public void FolderEdit(RTSCategory originalFolder, RTSCategory modifiedFolder, bool writeLog, bool bulk)
        {
            RTSCategory folder = FolderGetFromID(originalFolder.CategoryID);
            folder.CategoryName = modifiedFolder.CategoryName;
            folder.IsExpanded = modifiedFolder.IsExpanded;
            IsDirty = true;

            if (writeLog)
            {
                LogAdd(LogEntry.LOG_ACTION_EDIT, RTSConstants.LOG_FOLDER_MODIFIED.FormatWith(folder.CategoryName), folder.CategoryID, folder.CategoryName, LogEntry.LOG_ITEMTYPE_FOLDER, string.Empty);
            }

            if (!bulk)
            {
                OnDocumentChanged(new DocumentChangedEventArgs(folder.CategoryID));
            }
        }

        /// <summary>
        /// Removes the folder and its connections.
        /// </summary>
        public void FolderDelete(RTSCategory folder, bool writeLog, bool bulk)
        {
            Categories.RemoveAt(Categories.IndexOfID(folder.CategoryID));
            IsDirty = true;

            if (writeLog)
            {
                LogAdd(LogEntry.LOG_ACTION_EDIT, RTSConstants.LOG_FOLDER_DELETE.FormatWith(folder.CategoryName), folder.CategoryID, folder.CategoryName, LogEntry.LOG_ITEMTYPE_FOLDER, string.Empty);
            }

            if (!bulk)
            {
                OnDocumentChanged(new DocumentChangedEventArgs(string.Empty));
            }
        }

        public void FolderMoveUp(string categoryID)
        {
            MoveItem(Categories, Categories.IndexOfID(categoryID), -1, categoryID);
        }

        public void FolderMoveDown(string categoryID)
        {
            MoveItem(Categories, Categories.IndexOfID(categoryID), 1, categoryID);
        }

        /// <summary>
        /// Drag and drop: moves the folder sourceID next to the folder destinationID (or the
        /// folder of the connection destinationID): Above before it, Below after it, and dropped
        /// onto it, into its place. Any other destination (the document node) changes nothing.
        /// </summary>
        public void FolderMove(string sourceID, string destinationID, UxHelper.DropMarkerPosition position)
        {
            RTSCategory source = FolderGetFromID(sourceID);
            RTSCategory destination = FolderGetFromID(destinationID) ?? FolderGetFromConnection(ConnectionGetFromID(destinationID));
            if (source == null || destination == null || source == destination) return;

            bool movesDown = Categories.IndexOfID(sourceID) < Categories.IndexOfID(destination.CategoryID);
            Categories.Remove(source);

            int index = Categories.IndexOfID(destination.CategoryID);
            if (position == UxHelper.DropMarkerPosition.Below || (position == UxHelper.DropMarkerPosition.NotVisible && movesDown))
            {
                index++;
            }

            Categories.Insert(index, source);
            IsDirty = true;
            OnDocumentChanged(new DocumentChangedEventArgs(sourceID));
        }

        public void FolderSortAscending()
        {
            FolderSort(FolderComparer.SortAscDesc.Asc, RTSConstants.LOG_SORT_FOLDER_ASCENDING);
        }

        public void FolderSortDescending()
        {
            FolderSort(FolderComparer.SortAscDesc.Desc, RTSConstants.LOG_SORT_FOLDER_DESCENDING);
        }

        private void FolderSort(FolderComparer.SortAscDesc ascDesc, string logMessage)
        {
            Categories.Sort(FolderComparer.SortingFields.Name, ascDesc);
            IsDirty = true;
            Log.Instance.Add(LogEntry.Severities.Information, LogEntry.LOG_ACTION_EDIT, logMessage, string.Empty);
            OnDocumentChanged(new DocumentChangedEventArgs(string.Empty));
        }

        /// <summary>
        /// Null when no folder has the ID.
        /// </summary>
        public RTSCategory FolderGetFromID(string categoryID)
        {
            int index = Categories.IndexOfID(categoryID);
            return index < 0 ? null : Categories[index];
        }

        /// <summary>
        /// The folder holding a connection with the connection's ID; null when there is none.
        /// </summary>
        public RTSCategory FolderGetFromConnection(RTSConnection connection)
        {
            if (connection == null) return null;

            foreach (RTSCategory category in Categories)
            {
                if (category.Connections.IndexOfID(connection.ConnectionID) > -1)
                    return category;
            }
            return null;
        }

        public int FolderGetConnectionCount(RTSCategory folder)
        {
            return FolderGetFromID(folder.CategoryID).Connections.Count;
        }

        public int FolderGetCurrentlyConnectedCount(RTSCategory folder)
        {
            int count = 0;
            foreach (RTSConnection connection in FolderGetFromID(folder.CategoryID).Connections)
            {
                if (connection.CurrentlyConnected) count++;
            }
            return count;
        }

        #endregion

        #region Connections

        /// <summary>
        /// Adds the connection to the folder. A folder with an empty CategoryID is created first
        /// (by its name), and keeps the ID it is given, so further calls with it add to it.
        /// </summary>
        public void ConnectionAdd(RTSCategory folder, RTSConnection connection, bool writeLog, bool bulk)
        {
            RTSCategory target = FolderGetOrAdd(folder);

            if (string.IsNullOrEmpty(connection.ConnectionID))
            {
                connection.ConnectionID = GUIDGetNew();
            }

            target.Connections.Add(connection);
            IsDirty = true;

            if (writeLog)
            {
                LogConnection(RTSConstants.LOG_CONNECTION_ADD.FormatWith(connection.ConnectionName, target.CategoryName), target, connection);
            }

            if (!bulk)
            {
                OnDocumentChanged(new DocumentChangedEventArgs(connection.ConnectionID));
            }
        }

        /// <summary>
        /// Replaces originalConnection (in originalFolder) by modifiedConnection: in its place when
        /// the folder stays, at the end of newFolder otherwise. A newFolder with an empty
        /// CategoryID is created first, as in ConnectionAdd.
        /// </summary>
        public void ConnectionEdit(RTSCategory originalFolder, RTSCategory newFolder, RTSConnection originalConnection, RTSConnection modifiedConnection, bool writeLog, bool bulk)
        {
            RTSCategory target = FolderGetOrAdd(newFolder);
            RTSCategory source = FolderGetFromID(originalFolder.CategoryID);

            int index = source.Connections.IndexOfID(originalConnection.ConnectionID);
            source.Connections.RemoveAt(index);

            if (source == target)
                target.Connections.Insert(index, modifiedConnection);
            else
                target.Connections.Add(modifiedConnection);

            IsDirty = true;

            if (writeLog)
            {
                LogConnection(RTSConstants.LOG_CONNECTION_MODIFIED.FormatWith(modifiedConnection.ConnectionName), target, modifiedConnection);
            }

            if (!bulk)
            {
                OnDocumentChanged(new DocumentChangedEventArgs(modifiedConnection.ConnectionID));
            }
        }

        public void ConnectionDelete(RTSCategory folder, RTSConnection connection, bool writeLog, bool bulk)
        {
            RTSCategory source = FolderGetFromID(folder.CategoryID);
            source.Connections.RemoveAt(source.Connections.IndexOfID(connection.ConnectionID));
            IsDirty = true;

            if (writeLog)
            {
                LogConnection(RTSConstants.LOG_CONNECTION_DELETE.FormatWith(connection.ConnectionName, source.CategoryName), source, connection);
            }

            if (!bulk)
            {
                OnDocumentChanged(new DocumentChangedEventArgs(source.CategoryID));
            }
        }

        /// <summary>
        /// Null when no connection has the ID.
        /// </summary>
        public RTSConnection ConnectionGetFromID(string connectionID)
        {
            foreach (RTSCategory category in Categories)
            {
                int index = category.Connections.IndexOfID(connectionID);
                if (index > -1)
                    return category.Connections[index];
            }
            return null;
        }

        /// <summary>
        /// The state of the document's connection with this one's ID (items of the lists may hold
        /// an older copy).
        /// </summary>
        public bool ConnectionIsCurrentlyConnected(RTSConnection connection)
        {
            RTSConnection current = ConnectionGetFromID(connection.ConnectionID);
            return current != null && current.CurrentlyConnected;
        }

        public void ConnectionSetConnected(RTSConnection connection, bool bulk)
        {
            connection.CurrentlyConnected = true;
            LogAdd(LogEntry.LOG_ACTION_CONNECT, RTSConstants.LOG_REMOTEDESKTOPCLIENT_CONNECTED.FormatWith(connection.ConnectionName, connection.Host), connection.ConnectionID, connection.ConnectionName, LogEntry.LOG_ITEMTYPE_RDC, string.Empty, connection);

            if (!bulk)
            {
                OnDocumentChanged(new DocumentChangedEventArgs(SelectedItemID, connection.ConnectionID, true));
            }
        }

        /// <summary>
        /// Marks the connection disconnected and keeps the external window's last position and
        /// screen with it (the document is dirty only when they changed).
        /// </summary>
        public void ConnectionSetDisconnected(RTSConnection connection, int left, int top, string screen, string message, bool bulk)
        {
            connection.CurrentlyConnected = false;
            connection.ConnectedWithOptions = false;

            if (connection.Left != left || connection.Top != top || connection.Screen != screen)
            {
                connection.Left = left;
                connection.Top = top;
                connection.Screen = screen;
                IsDirty = true;
            }

            LogAdd(LogEntry.LOG_ACTION_DISCONNECT, RTSConstants.LOG_REMOTEDESKTOPCLIENT_DISCONNECTED.FormatWith(message), connection.ConnectionID, connection.ConnectionName, LogEntry.LOG_ITEMTYPE_RDC, string.Empty, connection);

            if (!bulk)
            {
                OnDocumentChanged(new DocumentChangedEventArgs(SelectedItemID, connection.ConnectionID, true));
            }
        }

        public void ConnectionMoveUp(string categoryID, string connectionID)
        {
            RTSConnectionCollection connections = FolderGetFromID(categoryID).Connections;
            MoveItem(connections, connections.IndexOfID(connectionID), -1, connectionID);
        }

        public void ConnectionMoveDown(string categoryID, string connectionID)
        {
            RTSConnectionCollection connections = FolderGetFromID(categoryID).Connections;
            MoveItem(connections, connections.IndexOfID(connectionID), 1, connectionID);
        }

        /// <summary>
        /// Drag and drop: moves (or with copy, copies under a new ID) the connection sourceID onto
        /// destinationID. A folder takes it at its end; next to a connection it goes Above before
        /// it, Below after it, and dropped onto it, into its place. Raises DocumentChanged
        /// selecting selectedItemID, or nothing when that is empty (the caller refreshes).
        /// </summary>
        public void ConnectionMove(string sourceID, string destinationID, UxHelper.DropMarkerPosition position, bool copy, string selectedItemID)
        {
            RTSConnection source = ConnectionGetFromID(sourceID);
            RTSCategory sourceFolder = FolderGetFromConnection(source);
            RTSConnection destination = ConnectionGetFromID(destinationID);
            RTSCategory destinationFolder = FolderGetFromID(destinationID) ?? FolderGetFromConnection(destination);
            if (source == null || destinationFolder == null) return;

            RTSConnection moved = source;
            bool movesDown = false;

            if (copy)
            {
                moved = (RTSConnection)source.Clone();
                moved.ConnectionID = GUIDGetNew();
                moved.CurrentlyConnected = false;
                moved.ConnectedWithOptions = false;
            }
            else
            {
                if (sourceFolder == destinationFolder && destination != null)
                {
                    movesDown = sourceFolder.Connections.IndexOfID(sourceID) < sourceFolder.Connections.IndexOfID(destinationID);
                }
                sourceFolder.Connections.Remove(source);
            }

            if (destination == null)
            {
                destinationFolder.Connections.Add(moved);
            }
            else
            {
                int index = destinationFolder.Connections.IndexOfID(destinationID);
                if (position == UxHelper.DropMarkerPosition.Below || (position == UxHelper.DropMarkerPosition.NotVisible && movesDown))
                {
                    index++;
                }
                destinationFolder.Connections.Insert(index, moved);
            }

            IsDirty = true;

            if (!string.IsNullOrEmpty(selectedItemID))
            {
                OnDocumentChanged(new DocumentChangedEventArgs(selectedItemID));
            }
        }

        public void ConnectionSortAscending(string categoryID)
        {
            ConnectionSort(FolderGetFromID(categoryID), ConnectionComparer.SortAscDesc.Asc, RTSConstants.LOG_SORT_CONNECTION_ASCENDING);
        }

        public void ConnectionSortDescending(string categoryID)
        {
            ConnectionSort(FolderGetFromID(categoryID), ConnectionComparer.SortAscDesc.Desc, RTSConstants.LOG_SORT_CONNECTION_DESCENDING);
        }

        private void ConnectionSort(RTSCategory folder, ConnectionComparer.SortAscDesc ascDesc, string logMessage)
        {
            folder.Connections.Sort(ConnectionComparer.SortingFields.Name, ascDesc);
            IsDirty = true;
            Log.Instance.Add(LogEntry.Severities.Information, LogEntry.LOG_ACTION_EDIT, logMessage.FormatWith(folder.CategoryName), string.Empty);
            OnDocumentChanged(new DocumentChangedEventArgs(string.Empty));
        }

        #endregion

        #region All Items

        /// <summary>
        /// Sorts the folders and the connections of every folder.
        /// </summary>
        public void AllSortAscending()
        {
            AllSort(FolderComparer.SortAscDesc.Asc, ConnectionComparer.SortAscDesc.Asc, RTSConstants.LOG_SORT_ALL_ASCENDING);
        }

        public void AllSortDescending()
        {
            AllSort(FolderComparer.SortAscDesc.Desc, ConnectionComparer.SortAscDesc.Desc, RTSConstants.LOG_SORT_ALL_DESCENDING);
        }

        private void AllSort(FolderComparer.SortAscDesc folderOrder, ConnectionComparer.SortAscDesc connectionOrder, string logMessage)
        {
            Categories.Sort(FolderComparer.SortingFields.Name, folderOrder);
            foreach (RTSCategory category in Categories)
            {
                category.Connections.Sort(ConnectionComparer.SortingFields.Name, connectionOrder);
            }

            IsDirty = true;
            Log.Instance.Add(LogEntry.Severities.Information, LogEntry.LOG_ACTION_EDIT, logMessage, string.Empty);
            OnDocumentChanged(new DocumentChangedEventArgs(string.Empty));
        }

        #endregion

        #region Helpers

        private void Initialize()
        {
            _DocumentName = string.Empty;
            DocVersion = CURRENT_DOC_VERSION;
            Level = 0;
            Signature = string.Empty;
            SL2 = string.Empty;
            CL2 = string.Empty;
            Categories = new RTSCategoryCollection();
            Data = null;
            FileName = string.Empty;
            Key = string.Empty;
            DocumentPropertyKey = string.Empty;
            SelectedItemID = string.Empty;
        }

        /// <summary>
        /// The document's folder with the given folder's ID; a folder with an empty ID is added.
        /// </summary>
        private RTSCategory FolderGetOrAdd(RTSCategory folder)
        {
            if (string.IsNullOrEmpty(folder.CategoryID))
            {
                return FolderAdd(folder, true);
            }
            return FolderGetFromID(folder.CategoryID);
        }

        /// <summary>
        /// Moves the item at index by offset (-1 up, 1 down); at either end nothing changes.
        /// </summary>
        private void MoveItem(IList items, int index, int offset, string selectedItemID)
        {
            if (index < 0 || index + offset < 0 || index + offset >= items.Count) return;

            object item = items[index];
            items.RemoveAt(index);
            items.Insert(index + offset, item);
            IsDirty = true;
            OnDocumentChanged(new DocumentChangedEventArgs(selectedItemID));
        }

        private void LogConnection(string message, RTSCategory folder, RTSConnection connection)
        {
            LogAdd(LogEntry.LOG_ACTION_EDIT, message, connection.ConnectionID, connection.ConnectionName, LogEntry.LOG_ITEMTYPE_RDC, RTSConstants.LOG_CONNECTION_DETAILS.FormatWith(folder.CategoryID, connection.ConnectionID), connection);
        }

        /// <summary>
        /// Adds an information entry about an item; with a connection, its host and user are the
        /// remote ones.
        /// </summary>
        private void LogAdd(string action, string message, string itemID, string itemName, string itemType, string details, RTSConnection connection = null)
        {
            Log.Instance.Add(new LogEntry
            {
                TimeStamp = DateTime.Now,
                Severity = LogEntry.Severities.Information,
                Action = action,
                Message = message,
                Details = details,
                ItemID = itemID,
                ItemName = itemName,
                ItemType = itemType,
                LocalHost = Log.LocalHost,
                LocalUser = Log.LocalUser,
                RemoteHost = connection == null ? string.Empty : connection.Host,
                RemoteUser = connection == null ? string.Empty : connection.GetRemoteCredentials()
            });
        }

        private static byte[] ToXml(Type type, object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new XmlSerializer(type).Serialize(stream, value);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// DTDs are prohibited and there is no resolver, as in ConfigControllerBase.
        /// </summary>
        private static object FromXml(Type type, TextReader textReader)
        {
            using (XmlReader reader = XmlReader.Create(textReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        #endregion
    }
}
