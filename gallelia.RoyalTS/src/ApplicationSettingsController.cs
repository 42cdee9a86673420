/*
 * Binds the shared XML load and save logic of ConfigControllerBase to an ApplicationSettingsData
 * object, which Load later replaces with the file's contents.
 */
namespace gallelia.RoyalTS
{
    public class ApplicationSettingsController: ConfigControllerBase
    {
        public ApplicationSettingsController()
        {
            _ConfigData = new ApplicationSettingsData();
        }

        public ApplicationSettingsData Configuration
        {
            get { return (ApplicationSettingsData)_ConfigData; }
            set { _ConfigData = value; }
        }
    }
}
