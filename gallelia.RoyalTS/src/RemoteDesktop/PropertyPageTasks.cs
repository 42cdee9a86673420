using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace gallelia.RoyalTS.RemoteDesktop
{
	public partial class PropertyPageTasks: UserControl
	{
		#region Properties
		public string PostDisconnectTaskID
		{
			get { return m_strPostDisconnectTaskID; }
			set { m_strPostDisconnectTaskID = value; }
		}

		public string PreConnectTaskID
		{
			get { return m_strPreConnectTaskID; }
			set { m_strPreConnectTaskID = value; }
		}

		public TaskSettingsData TaskDefinitions
		{
			get { return m_TaskDefinitions; }
			set { m_TaskDefinitions = value; }
		}
		#endregion
		public PropertyPageTasks()
		{
			// make sure all fonts use the regular message box font
			Font = SystemFonts.MessageBoxFont;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region "Public Methods"

		public void LoadTasks(TaskSettingsData taskDefinitions)
		{
			TaskDefinitions = taskDefinitions;

			// set up combos
			this.ComboBoxPreConnectTask.Items.Clear();
			this.ComboBoxPreConnectTask.Items.Add(new ComboBoxItem("< no task selected >", String.Empty));
			this.ComboBoxPostDisconnectTask.Items.Clear();
			this.ComboBoxPostDisconnectTask.Items.Add(new ComboBoxItem("< no task selected >", String.Empty));

			// Index 0 in both combos is always the "no task" entry with an empty ID. The change
			// handlers rely on that position to disable the check boxes. With no task definitions,
			// that entry is the only item.
			foreach (Task t in TaskDefinitions.Tasks)
			{
				this.ComboBoxPreConnectTask.Items.Add(new ComboBoxItem(t.Name, t.TaskID));
				this.ComboBoxPostDisconnectTask.Items.Add(new ComboBoxItem(t.Name, t.TaskID));
			}

			// Clearing the items drops the current selection, so both combos must be reselected
			// from the stored IDs afterwards.
			this.SelectPreConnectTask();
			this.SelectPostDisconnectTask();
		}



		/// <summary>
		/// The IDs come from the fields, not the combos. They match only as long as the change
		/// handlers have kept them in step.
		/// </summary>
		public void ModifyConnection(ref RTSConnection ModifiedConnection)
		{
			ModifiedConnection.PreConnectTaskID = this.PreConnectTaskID;
			ModifiedConnection.PreConnectTaskWait = this.CheckBoxPreConnectTaskWait.Checked;
			ModifiedConnection.PreConnectTaskConditionFirst = this.CheckBoxPreConnectTaskConditionFirst.Checked;
			ModifiedConnection.PostDisconnectTaskID = this.PostDisconnectTaskID;
			ModifiedConnection.PostDisconnectTaskWait = this.CheckBoxPostDisconnectTaskWait.Checked;
			ModifiedConnection.PostDisconnectTaskConditionLast = this.CheckBoxPostDisconnectTaskConditionLast.Checked;
		}

		/// <summary>
		/// Each ID must be assigned before its Select call, because the select reads the field to
		/// find the matching item.
		/// </summary>
		public void SetControls(RTSConnection currentConnection)
		{
			// Set local variables so that when we reload the combo it will auto-select the appropriate item
			this.PreConnectTaskID = currentConnection.PreConnectTaskID;
			this.CheckBoxPreConnectTaskWait.Checked = currentConnection.PreConnectTaskWait;
			this.CheckBoxPreConnectTaskConditionFirst.Checked = currentConnection.PreConnectTaskConditionFirst;

			this.SelectPreConnectTask();

			// Set local variables so that when we reload the combo it will auto-select the appropriate item
			this.PostDisconnectTaskID = currentConnection.PostDisconnectTaskID;
			this.CheckBoxPostDisconnectTaskWait.Checked = currentConnection.PostDisconnectTaskWait;
			this.CheckBoxPostDisconnectTaskConditionLast.Checked = currentConnection.PostDisconnectTaskConditionLast;

			this.SelectPostDisconnectTask();
		}

		#endregion

		#region Private Variables
		string m_strPostDisconnectTaskID;
		string m_strPreConnectTaskID;
		TaskSettingsData m_TaskDefinitions;
		#endregion

		#region "Private Methods"
		private void ButtonManageTasksPostDisconnect_Click(object sender, EventArgs e)
		{
			FormTasks frmTask = new FormTasks(this.TaskDefinitions);
			frmTask.ShowDialog(this);
			// The list is reloaded from the dialog's settings whether or not anything changed, so
			// edits and deletions show up here. When the dialog returns no selected task, the
			// previous ID is kept. If that task was removed, it falls back to "no task".
			this.LoadTasks(frmTask.TaskSettings);
			if (frmTask.SelectedTask != null)
				this.PostDisconnectTaskID = frmTask.SelectedTask.TaskID;
			this.SelectPostDisconnectTask();
		}

		private void ButtonManageTasksPreConnect_Click(object sender, EventArgs e)
		{
			FormTasks frmTask = new FormTasks(this.TaskDefinitions);
			frmTask.ShowDialog(this);
			// The list is reloaded from the dialog's settings whether or not anything changed, so
			// edits and deletions show up here. When the dialog returns no selected task, the
			// previous ID is kept. If that task was removed, it falls back to "no task".
			this.LoadTasks(frmTask.TaskSettings);
			if (frmTask.SelectedTask != null)
				this.PreConnectTaskID = frmTask.SelectedTask.TaskID;
			this.SelectPreConnectTask();
		}

		private void ComboBoxPostDisconnectTask_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Wait and condition only mean something when a task is chosen, so they are disabled
			// on the "no task" entry. Their checked state is kept and still saved.
			this.CheckBoxPostDisconnectTaskWait.Enabled = !(this.ComboBoxPostDisconnectTask.SelectedIndex == 0);
			this.CheckBoxPostDisconnectTaskConditionLast.Enabled = !(this.ComboBoxPostDisconnectTask.SelectedIndex == 0);
			// This keeps the ID field in step with whatever the combo shows. Any selection change,
			// including ones made in code, writes the field back.
			this.PostDisconnectTaskID = ((ComboBoxItem)ComboBoxPostDisconnectTask.SelectedItem).Value.ToString();
		}

		private void ComboBoxPreConnectTask_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CheckBoxPreConnectTaskWait.Enabled = !(this.ComboBoxPreConnectTask.SelectedIndex == 0);
			this.CheckBoxPreConnectTaskConditionFirst.Enabled = !(this.ComboBoxPreConnectTask.SelectedIndex == 0);
			// This keeps the ID field in step with whatever the combo shows. Any selection change,
			// including ones made in code, writes the field back.
			this.PreConnectTaskID = ((ComboBoxItem)ComboBoxPreConnectTask.SelectedItem).Value.ToString();
		}

		private void SelectPostDisconnectTask()
		{
			// The change handler of the next line writes the 'no task' ID into the field, so the
			// ID to look for is kept first.
			string taskID = this.PostDisconnectTaskID;

			// Go to the 'no task selected' item first.
			// Just in case no item will be selected otherwise..
			ComboBoxPostDisconnectTask.SelectedIndex = 0;

			// loop through the items - if we found the id that is currently selected then select it.
			foreach (ComboBoxItem item in ComboBoxPostDisconnectTask.Items)
			{
				if (item.Value.ToString() == taskID)
				{
					ComboBoxPostDisconnectTask.SelectedItem = item;
					break;
				}
			}
		}

		private void SelectPreConnectTask()
		{
			// The change handler of the next line writes the 'no task' ID into the field, so the
			// ID to look for is kept first.
			string taskID = this.PreConnectTaskID;

			// Go to the 'no task selected' item first.
			// Just in case no item will be selected otherwise..
			ComboBoxPreConnectTask.SelectedIndex = 0;

			// loop through the items - if we found the id that is currently selected then select it.
			foreach (ComboBoxItem item in ComboBoxPreConnectTask.Items)
			{
				// The comparison is case-sensitive. A null or unknown ID matches nothing and
				// leaves the "no task" entry selected.
				if (item.Value.ToString() == taskID)
				{
					ComboBoxPreConnectTask.SelectedItem = item;
					break;
				}
			}
		}

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
