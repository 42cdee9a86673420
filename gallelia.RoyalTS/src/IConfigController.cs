namespace gallelia.RoyalTS
{
    /// <summary>
    /// Loads and saves one IConfigData as an XML file in a configuration folder.
    /// </summary>
    public interface IConfigController
    {
        void Load(string configPath);

        void Save(string configPath);

        void Reset();

        string GetConfigFileName(string configPath);
    }
}
