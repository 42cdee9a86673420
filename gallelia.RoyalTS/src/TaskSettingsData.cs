/*
 * Keeps the task list that is serialized as the TaskSettings XML root, and offers lookup by ID, a
 * name check and new IDs built from GUIDs that no task uses yet.
 */
namespace gallelia.RoyalTS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    [XmlRoot(DataType="string", ElementName="TaskSettings", IsNullable=false, Namespace="http://www.gallelia.net")]
    public class TaskSettingsData : IConfigData
    {
        /// <summary>
        /// Creates a new TaskSettingsData instance with an empty task list.
        /// </summary>
        public TaskSettingsData()
        {
            // Reset assigns a new list, so Tasks is not null right after construction.
            Reset();
        }

        public List<Task> Tasks { get; set; }

        public string GetName(string taskID)
        {
            Task loadedTask = Tasks.Find(t=>t.TaskID==taskID);
            // An ID that no task has gives an empty string, not null.
            if (loadedTask == null)
                return string.Empty;

            return loadedTask.Name;
        }

        public void Reset()
        {
            Tasks = new List<Task>();
        }

        public bool TaskAlreadyExists(string taskName)
        {
            // String == compares ordinally and is case-sensitive, so names differing only in case
            // count as different.
            return Tasks.Where(t => t.Name == taskName).ToArray().Count() > 0;
        }

        public string TaskIDGetNew()
        {
            string ID = null;
            do
            {
                ID = Guid.NewGuid().ToString();
            }
            while (Tasks.Where(t=>t.TaskID == ID).ToArray().Count() > 0);

            return ID;
        }

    }
}
