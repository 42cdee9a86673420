/*
 * Reads and edits the key/value entries of the running program's XML configuration file, held in
 * memory as one shared instance. The instance loads the file or creates a minimal one, and finds
 * or adds the appSettings element that all lookups and edits work within. Edits change only the
 * in-memory document and set a pending-changes flag. Save writes the file when that flag is set,
 * AbandonChanges reloads from disk, and the finalizer makes a last attempt to save.
 */
#region Using Directives

using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

#endregion

namespace gallelia.Utilities
{
	public class AppConfigManager
	{
		protected static AppConfigManager CfgManager;

		#region Private Members

		private string CfgFileName = string.Empty;

		private XmlDocument CfgDocument;
		private XmlElement  CfgElement;

		private bool CfgChanged = false;

		#endregion

		#region Constructor

		/// <summary>
		/// Ends with the appSettings element set. An appSettings section added to a file that was
		/// loaded is not flagged as a change, so it is written only along with a later edit.
		/// </summary>
		private AppConfigManager(string configFileName)
		{
			this.CfgFileName = configFileName;

			if(File.Exists(CfgFileName))
			{
				this.CfgDocument = new XmlDocument();
				this.CfgDocument.Load(CfgFileName);

				// Locate the appSettings element.
				CfgElement = (XmlElement)CfgDocument.SelectSingleNode( "//configuration/appSettings" );
				if (CfgElement == null)
				{
					CreateAppSettingsSection();
				}
			}
			else
			{
				CreateConfigFile();
			}

			this.CfgChanged = false;
		}

		#endregion

		#region Singleton Instance

		public static AppConfigManager SingletonInstance
		{
			get 
			{ 
				return GetConfigManager(); 
			}
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Creates the instance on first use. Each later call returns that same object.
		/// </summary>
		public static AppConfigManager GetConfigManager()
		{
			if(CfgManager == null)
			{
				// The path is the executable's full path plus ".config", so Tool.exe maps to
				// Tool.exe.config.
				CfgManager = new AppConfigManager(Application.ExecutablePath + ".config");
			}		

			return CfgManager;
		}

		#endregion

		/// <summary>
		/// Runs on the finalizer thread with no guaranteed order; it calls Save, so unsaved changes
		/// are written only if CfgDocument is still usable here. A failed write is dropped, since
		/// an exception thrown from a finalizer ends the process.
		/// </summary>
		~AppConfigManager()
		{
			// Note:
			// Changes may have been made that were not persisted (written to
			// file system) so let's try to write the file one more time if
			// necessary.

			try
			{
				this.Save();
			}
			catch(Exception)
			{
				// The configuration file cannot be written; the pending changes are lost
				// rather than letting the exception leave the finalizer.
			}

			finally
			{
				// Get rid of the object...

				this.CfgDocument = null;
			}
		}

		#region Public Methods and Properties

		public bool HasPendingChanges
		{
			get
			{ 
				return CfgChanged; 
			}
		}
      
		public bool KeyExists(string keyName)
		{
			keyName = keyName.Trim();

			XmlElement settingsElement = FindSettingsElement(keyName);

			if (settingsElement == null)
				return false;
		
			return true;
		}

		/// <summary>
		/// A missing key gives a null current value, which never equals the trimmed text, so the
		/// result is false. Both arguments must be non-null, since Trim is called on them.
		/// </summary>
		public bool ValueExists(string keyName, string elementValue)
		{
			keyName      = keyName.Trim();
			elementValue = elementValue.Trim();

			string currentValue = this.GetValue(keyName);

			if (currentValue == elementValue)
				return true;

			return false;
		}

		public string GetValue(string keyName)
		{
			keyName = keyName.Trim();

			XmlElement settingsElement = FindSettingsElement(keyName);

			if (settingsElement != null)
			{
				return settingsElement.GetAttribute("value");
			}
		
			return null;
		}

		/// <summary>
		/// Keys and values are stored trimmed. An existing entry is updated in place; otherwise a
		/// new add element is appended to the end of appSettings.
		/// </summary>
		public void SetValue(string keyName, string newValue)
		{           
			keyName  = keyName.Trim();
			newValue = newValue.Trim();

			if (this.KeyExists(keyName) == true)
			{
				XmlElement settingsElement = GetSettingsElement(keyName);
				settingsElement.SetAttribute("value", newValue);

				this.CfgChanged = true;
			}
			else
			{
				CreateSettingsElement(keyName, newValue);
			}
		}

		/// <summary>
		/// Only the first add element with this key is removed. A later duplicate stays in the
		/// document.
		/// </summary>
		public void Remove(string keyName)
		{
			keyName = keyName.Trim();

			XmlElement settingsElement = GetSettingsElement(keyName);

			if (settingsElement != null)
			{
				settingsElement.ParentNode.RemoveChild(settingsElement);
				this.CfgChanged = true;
			}
		}
		
		/// <summary>
		/// Serializes the in-memory document, indented three characters per level. This includes
		/// edits that have not been saved, and the document itself is not changed.
		/// </summary>
		public string GetText()
		{
			StringWriter sw = new StringWriter();
			XmlTextWriter xw = new XmlTextWriter(sw);
			xw.Indentation = 3;
			xw.Formatting = Formatting.Indented;
			CfgDocument.WriteTo(xw);

			return sw.GetStringBuilder().ToString();
		}

		public void Save()
		{
			try
			{
				// On a failed write the flag stays true, so a later Save or the finalizer tries
				// again.
				if (this.CfgChanged == true)
				{
					CfgDocument.Save(CfgFileName);

					this.CfgChanged = false;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The new document replaces the current one only after it loads. If loading fails, the
		/// in-memory edits and the flag are kept.
		/// </summary>
		public void AbandonChanges()
		{
			XmlDocument document = new XmlDocument();

			try
			{
				document.Load(CfgFileName);
			}
			catch(Exception ex)
			{
				throw ex;
			}

			this.CfgDocument = document;

			CfgElement = (XmlElement)CfgDocument.SelectSingleNode( "//configuration/appSettings" );
			if (CfgElement == null)
			{
				CreateAppSettingsSection();
			}

			this.CfgChanged  = false;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// The new file is written right away, so it exists on disk once the constructor returns.
		/// </summary>
		private void CreateConfigFile()
		{
			this.CfgDocument = new XmlDocument();

			XmlNode header = CfgDocument.CreateNode(XmlNodeType.XmlDeclaration,"","");
			CfgDocument.AppendChild(header);

			XmlNode configNode = CfgDocument.CreateNode(XmlNodeType.Element, "configuration", "");
			CfgDocument.AppendChild(configNode);

			this.CreateAppSettingsSection();
			this.CfgDocument.Save(this.CfgFileName);	
		}

		/// <summary>
		/// Appends to the document's root element.
		/// </summary>
		private void CreateAppSettingsSection()
		{
			CfgElement = CfgDocument.CreateElement("appSettings");
			CfgDocument.DocumentElement.AppendChild(CfgElement);
		}

		private XmlElement CreateSettingsElement(string keyName)
		{
			XmlElement settingsElement = CfgDocument.CreateElement("add");

			settingsElement.SetAttribute("key", keyName);
			settingsElement.SetAttribute("value", "");

			CfgElement.AppendChild(settingsElement);

			CfgChanged = true;

			return settingsElement;
		}

		private XmlElement CreateSettingsElement(string keyName, string newValue)
		{
			XmlElement settingsElement = CreateSettingsElement(keyName);
			settingsElement.SetAttribute("value", newValue);

			CfgChanged = true;

			return settingsElement;
		}

		private XmlElement GetSettingsElement(string keyName)
		{
			return FindSettingsElement(keyName);
		}

		/// <summary>
		/// Returns the first add element, in document order, whose key attribute exactly matches
		/// keyName; the match is case-sensitive. Keys in the file are not trimmed, so a stored key
		/// with surrounding spaces is never found.
		/// </summary>
		private XmlElement FindSettingsElement(string keyName)
		{
			foreach (XmlNode node in CfgElement.ChildNodes)
			{
				XmlElement settingsElement = node as XmlElement;

				if (settingsElement != null && settingsElement.Name == "add" &&
					settingsElement.HasAttribute("key") && settingsElement.GetAttribute("key") == keyName)
				{
					return settingsElement;
				}
			}

			return null;
		}

		private string EncodeString(string valueToEncode)
		{
			return valueToEncode;
		}

		private string DecodeString(string valueToDecode)
		{
			return valueToDecode;
		}
      
		#endregion
	}
}
