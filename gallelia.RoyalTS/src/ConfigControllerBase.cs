/*
 * Stores a controller's IConfigData object as XML in a directory whose path may contain
 * environment variables. The file name is the data object's full type name plus ".xml", so a
 * subclass must set _ConfigData before Load, Save or GetConfigFileName is called. Load replaces
 * _ConfigData with the deserialized object only when the file exists; otherwise the current values
 * stay. Both Load and Save create the directory if it is missing.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace gallelia.RoyalTS
{
    public class ConfigControllerBase : IConfigController
    {
        protected IConfigData _ConfigData;

        public void Load(string configPath)
        {
            string cp = Environment.ExpandEnvironmentVariables(configPath);
            if (!Directory.Exists(cp)) Directory.CreateDirectory(cp);
            // The unexpanded path is passed on because GetConfigFileName expands it itself.
            string cfn = GetConfigFileName(configPath);
            // A missing file is not an error: the object already in _ConfigData, such as the
            // defaults a subclass constructor set, is kept.
            if (!File.Exists(cfn)) { return; }

            XmlSerializer xs = new XmlSerializer(_ConfigData.GetType());
            StreamReader sr = new StreamReader(Environment.ExpandEnvironmentVariables(cfn));
            // DTDs are prohibited and no resolver is set, so the reader does not fetch anything
            // outside the file.
            XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });

            _ConfigData = (IConfigData)xs.Deserialize(xr);

            sr.Close();
        }

        public void Save(string configPath)
        {
            string cp = Environment.ExpandEnvironmentVariables(configPath);

            if (!Directory.Exists(cp)) Directory.CreateDirectory(cp);

            // Same name as GetConfigFileName. For example, for ApplicationSettingsData it is
            // "gallelia.RoyalTS.ApplicationSettingsData.xml". An existing file is overwritten.
            string cfn = string.Format("{0}.xml", Path.Combine(cp, _ConfigData.GetType().FullName));
            XmlSerializer xs = new XmlSerializer(_ConfigData.GetType());

            TextWriter textWriter = new StreamWriter(Environment.ExpandEnvironmentVariables(cfn));

            xs.Serialize(textWriter, _ConfigData);

            textWriter.Close();
        }

        public void Reset()
        {
            _ConfigData.Reset();
        }

        public string GetConfigFileName(string configPath)
        {
            string cp = Environment.ExpandEnvironmentVariables(configPath);
            return string.Format("{0}.xml", Path.Combine(cp, _ConfigData.GetType().FullName));
        }
    }
}
