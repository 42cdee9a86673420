/*
 * Gives the base controller's configuration a typed view as task settings, starting from a new
 * TaskSettingsData.
 */
namespace gallelia.RoyalTS
{
    public class TaskSettingsController: ConfigControllerBase
    {
        public TaskSettingsController()
        {
            _ConfigData = new TaskSettingsData();
        }

        public TaskSettingsData Configuration
        {
            get { return (TaskSettingsData)_ConfigData; }
            set { _ConfigData = value; }
        }
    }
}
