/*
 * Stores the licensee name and key and reads or writes them as an XML file. Save writes to the
 * configured path after expanding environment variables. Load looks beside the running assembly
 * first, then at that configured path, and otherwise returns an empty instance whose two fields
 * are null.
 */
using System;
using System.Text;

using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Windows.Forms;

namespace gallelia.RoyalTS.Licensing
{
	public sealed class LicenseSettings
	{

		 
		public string LicensedTo;

		 
		public string LicenseKey;

		#region Save and Load

		public void Save()
		{
			string AppPath = Path.Combine(Environment.ExpandEnvironmentVariables(gallelia.RoyalTS.Properties.Settings.Default.ConfigurationPath), "gallelia.RoyalTS.Lic.xml");

			string DirectoryName = new FileInfo(AppPath).DirectoryName;
			// Without this, the writer fails when the configured folder does not yet exist.
			if (!Directory.Exists(DirectoryName))
			{
				Directory.CreateDirectory(DirectoryName);
			}

			XmlWriter  xtw = new XmlTextWriter(  AppPath ,System.Text.Encoding.UTF8);
			XmlSerializer xser = new XmlSerializer(typeof(LicenseSettings));
			xser.Serialize(xtw,this);
			xtw.Close();
		}

 		 public static LicenseSettings Load()
		{
			LicenseSettings Info = null;
			string AppPath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "gallelia.RoyalTS.Lic.xml");
			string MyDocsPath =  Path.Combine(Environment.ExpandEnvironmentVariables(gallelia.RoyalTS.Properties.Settings.Default.ConfigurationPath), "gallelia.RoyalTS.Lic.xml");


			if (File.Exists(AppPath))
			{
				XmlTextReader xtr = new XmlTextReader(AppPath);
				// A null resolver stops the reader from fetching external resources such as
				// referenced DTDs.
				xtr.XmlResolver = null;
				XmlSerializer xser = new XmlSerializer(typeof(LicenseSettings));
				Info = xser.Deserialize(xtr) as LicenseSettings;
				xtr.Close();
			}
			else if (File.Exists(MyDocsPath))
			{
				XmlTextReader xtr = new XmlTextReader(MyDocsPath);
				xtr.XmlResolver = null;
				XmlSerializer xser = new XmlSerializer(typeof(LicenseSettings));
				Info = xser.Deserialize(xtr) as LicenseSettings;
				xtr.Close();
			}
			else
			{
				// When neither file exists, the caller still gets an object, not null.
				LicenseSettings S = new LicenseSettings();
				Info = S;
			}
			return Info;

			
		}

		#endregion
	}
}
