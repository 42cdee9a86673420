/*
 * Shows the tasks held in a TaskSettingsData in a grouped list and lets the user add, edit,
 * delete, reorder, flag for quick access and pick one of them. New and edited values come back
 * through FormTaskDetails dialogs, whose FormClosing handlers check for duplicate names and write
 * straight into TaskSettings.Tasks. Every change edits that list in place and then calls
 * ListViewTasksUpdate to rebuild the whole view, then reselects the affected task by TaskID. Most
 * commands act only when exactly one item is selected. Picking a task stores it in SelectedTask
 * and closes the form, so the caller reads the choice after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace gallelia.RoyalTS {
	/// <summary>
	/// This form allows to edit tasks
	/// </summary>
	public class FormTasks : ComponentFactory.Krypton.Toolkit.KryptonForm {
		#region Object Fields
		/// <summary>
		/// Set by TaskRun just before Close; if the form is closed any other way, it keeps whatever
		/// value it had.
		/// </summary>
		private Task _selectedTask;
		/// <summary>
		/// The Tasks list of this object is edited in place by every command, so the caller sees
		/// the changes through the same instance.
		/// </summary>
		private TaskSettingsData _taskSettings;

		#endregion Object Fields

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <b>FormTasks</b> class.
		/// </summary>
		/// <param name="taskSettings">A <b>TaskSettingsData</b> object.</param>
		public FormTasks(TaskSettingsData taskSettings) {
			// The designer gives the context menu and toolbar their own fixed font, so those two
			// are reset after InitializeComponent; setting them before it would be overwritten.
			Font = SystemFonts.MessageBoxFont;
			InitializeComponent();
			ContextMenuTasks.Font = SystemFonts.MessageBoxFont;
			ToolBarTasks.Font = SystemFonts.MessageBoxFont;

			// Must be set before the form is shown, because the list is first filled from it in
			// the Load handler.
			TaskSettings = taskSettings;
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Gets or sets the selected task.
		/// </summary>
		/// <value>The selected task.</value>
		public Task SelectedTask {
			get { return _selectedTask; }
			set { _selectedTask = value; }
		}

		/// <summary>
		/// Gets or sets the task settings.
		/// </summary>
		/// <value>The task settings.</value>
		public TaskSettingsData TaskSettings {
			get { return _taskSettings; }
			set { _taskSettings = value; }
		}
		#endregion Properties

		#region Control Events

		private void ContextMenuItemTaskDelete_Click(object sender, EventArgs e) {
			TaskDelete();
		}

		private void ContextMenuItemTaskEdit_Click(object sender, EventArgs e) {
			TaskEdit();
		}

		private void ContextMenuItemTaskMoveDown_Click(object sender, EventArgs e) {
			TaskMoveDown();
		}

		private void ContextMenuItemTaskMoveUp_Click(object sender, EventArgs e) {
			TaskMoveUp();
		}

		private void ContextMenuItemTaskNew_Click(object sender, EventArgs e) {
			TaskNew();
		}

		private void ContextMenuItemTaskRun_Click(object sender, EventArgs e) {
			TaskRun();
		}

		private void ContextMenuItemTaskToggleQuickAccess_Click(object sender, EventArgs e) {
			TaskToggleQuickAccess();
		}

		private void FormTask_Load(object sender, EventArgs e) {
			ListViewTasksUpdate();
		}

		/// <summary>
		/// Runs as the edit dialog closes; a result other than OK leaves the task untouched, and
		/// setting e.Cancel keeps the dialog open so the user can change the name.
		/// </summary>
		private void FormTaskDetailsEdit_FormClosing(object sender, FormClosingEventArgs e) {
			FormTaskDetails td = (FormTaskDetails)sender;
			if (td.DialogResult == DialogResult.OK) {
				// The duplicate check is skipped when the trimmed name is unchanged, so renaming
				// "Ping " to "Ping" never asks, since the task would otherwise match itself.
				if (td.OriginalTaskName.Trim() != td.TextBoxTaskName.Text.Trim()) {
					if (TaskSettings.Tasks.FindAll(t => (t.Name == td.TextBoxTaskName.Text.Trim())).Count > 0) {
						if (MessageBox.Show(
							"A task with the name '{0}' already exists. Do you want to continue?".FormatWith(td.TextBoxTaskName.Text.Trim()), "Duplicate Name Exists",
							MessageBoxButtons.YesNo,
							MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No) {
							e.Cancel = true;
							return;
						}
					}
				}

				// The task is located by TaskID rather than by name, because names may repeat once
				// the user accepts a duplicate.
				int selectedTaskIndex = TaskSettings.Tasks.FindIndex(t => (t.TaskID == td.TaskID));
				// Only the name is trimmed; command line, arguments and working directory are
				// stored exactly as typed.
				TaskSettings.Tasks[selectedTaskIndex].Name = td.TextBoxTaskName.Text.Trim();
				TaskSettings.Tasks[selectedTaskIndex].CommandLine = td.TextBoxApplication.Text;
				TaskSettings.Tasks[selectedTaskIndex].Arguments = td.TextBoxParameter.Text;
				TaskSettings.Tasks[selectedTaskIndex].WorkingDirectory = td.TextBoxWorkingDirectory.Text;
				TaskSettings.Tasks[selectedTaskIndex].Confirmation = td.CheckBoxRequiresConfirmation.Checked;
				TaskSettings.Tasks[selectedTaskIndex].QuickAccess = td.CheckBoxQuickAccess.Checked;

				ListViewTasksUpdate();

				// The rebuild clears the selection, so the edited task is selected again by its
				// ID.
				ListViewTasksSelectTask(TaskSettings.Tasks[selectedTaskIndex].TaskID);
			}
		}

		/// <summary>
		/// Same duplicate-name rule as editing, but always checked, since a new task has no
		/// original name; the default button is No.
		/// </summary>
		private void FormTaskDetailsNew_FormClosing(object sender, FormClosingEventArgs e) {
			FormTaskDetails td = (FormTaskDetails)sender;
			if (td.DialogResult == DialogResult.OK) {
				if (TaskSettings.Tasks.FindAll(t => (t.Name == td.TextBoxTaskName.Text.Trim())).Count > 0) {
					if (MessageBox.Show(
						"A task with the name '{0}' already exists. Do you want to continue?".FormatWith(td.TextBoxTaskName.Text.Trim()), "Duplicate Name Exists",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No) {
						e.Cancel = true;
						return;
					}
				}

				Task task = new Task();
				task.Name = td.TextBoxTaskName.Text.Trim();
				task.CommandLine = td.TextBoxApplication.Text;
				task.Arguments = td.TextBoxParameter.Text;
				task.WorkingDirectory = td.TextBoxWorkingDirectory.Text;
				task.Confirmation = td.CheckBoxRequiresConfirmation.Checked;
				task.QuickAccess = td.CheckBoxQuickAccess.Checked;
				// The ID comes from the settings object and is what every other method here uses
				// to find the task again.
				task.TaskID = TaskSettings.TaskIDGetNew();
				// Appended at the end of the list, so it shows last in its group.
				TaskSettings.Tasks.Add(task);

				ListViewTasksUpdate();

				ListViewTasksSelectTask(task.TaskID);
			}
		}

		private void ListViewTasks_DoubleClick(object sender, EventArgs e) {
			TaskRun();
		}

		/// <summary>
		/// Enter arrives as a carriage return, whose character code equals the value of Keys.Enter,
		/// so pressing Enter picks the task like a double click.
		/// </summary>
		private void ListViewTasks_KeyPress(object sender, KeyPressEventArgs e) {
			char keyChar = e.KeyChar;

			switch ((int)keyChar) {
				case (int)Keys.Enter:
					TaskRun();
					break;
			}
		}

		private void ListViewTasks_SelectedIndexChanged(object sender, EventArgs e) {
			ToolBarUpdateControlState();
		}

		#endregion Control Events

		#region Methods

		/// <summary>
		/// Selects the first item whose tagged task has this ID and does nothing if none matches;
		/// MultiSelect is off, so this replaces any earlier selection.
		/// </summary>
		private void ListViewTasksSelectTask(string taskID) {
			foreach (ListViewItem item in ListViewTasks.Items) {
				Task task = (Task)item.Tag;
				if (task.TaskID == taskID) {
					item.Selected = true;
					return;
				}
			}
		}

		/// <summary>
		/// Updates the list view that shows all tasks.
		/// </summary>
		private void ListViewTasksUpdate() {
			// Items are created in list order, so the order of TaskSettings.Tasks is the display
			// order within each group; each item's Tag holds the task itself.
			SuspendLayout();
			ListViewTasks.Items.Clear();
			foreach (Task task in TaskSettings.Tasks) {
				ListViewItem listViewItem = new ListViewItem(task.Name);
				if (task.QuickAccess) {
					// Group indexes follow the designer's AddRange order: index 0 is "Tasks",
					// index 1 is "Quick Access".
					listViewItem.Group = ListViewTasks.Groups[1];
				} else {
					listViewItem.Group = ListViewTasks.Groups[0];
				}
				listViewItem.ImageIndex = 0;
				listViewItem.SubItems.Add(task.CommandLine);
				listViewItem.SubItems.Add(task.Arguments);
				listViewItem.Tag = task;
				ListViewTasks.Items.Add(listViewItem);
			}
			ListViewTasks.Focus();
			// Clearing the items drops the selection, so the command states are refreshed here for
			// the empty selection.
			ToolBarUpdateControlState();
			ResumeLayout();
		}

		/// <summary>
		/// After the user confirms, the task with the selected item's ID is removed and the list
		/// rebuilt; nothing is selected afterwards.
		/// </summary>
		private void TaskDelete() {
			switch (ListViewTasks.SelectedItems.Count) {
				case 1:
					if (
						MessageBox.Show("Do you want to delete the selected task?", "Delete Task", MessageBoxButtons.OKCancel,
										MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK) {
						TaskSettings.Tasks.Remove(TaskSettings.Tasks.Find(t => t.TaskID == ((Task)ListViewTasks.SelectedItems[0].Tag).TaskID));
						
						ListViewTasksUpdate();
					}
					break;
			}
		}

		/// <summary>
		/// Fills a details dialog from the selected task; OriginalTaskName lets the closing handler
		/// tell a rename from an unchanged name, and TaskID tells it which entry to update.
		/// </summary>
		private void TaskEdit() {
			switch (ListViewTasks.SelectedItems.Count) {
				case 1:
					Task task = (Task)ListViewTasks.SelectedItems[0].Tag;

					FormTaskDetails formTaskDetails = new FormTaskDetails();
					formTaskDetails.TextBoxTaskName.Text = task.Name;
					formTaskDetails.TextBoxApplication.Text = task.CommandLine;
					formTaskDetails.TextBoxParameter.Text = task.Arguments;
					formTaskDetails.TextBoxWorkingDirectory.Text = task.WorkingDirectory;
					formTaskDetails.CheckBoxRequiresConfirmation.Checked = task.Confirmation;
					formTaskDetails.CheckBoxQuickAccess.Checked = task.QuickAccess;
					formTaskDetails.TaskID = task.TaskID;
					formTaskDetails.OriginalTaskName = task.Name;
					formTaskDetails.FormClosing += new FormClosingEventHandler(FormTaskDetailsEdit_FormClosing);
					formTaskDetails.ShowDialog(this);
					break;
			}
		}

		/// <summary>
		/// Moves the task past the next task with the same QuickAccess flag, so it moves one place
		/// within its own group. Example: [A(q), B(n), C(q)], move A: nextIndex is 2, insert at 3
		/// gives [A,B,C,A], then removing index 0 gives [B,C,A]. Inserting before removing is safe
		/// because the insert point is always after currentIndex; with no later match nothing
		/// changes.
		/// </summary>
		private void TaskMoveDown() {
			switch (ListViewTasks.SelectedItems.Count) {
				case 1:
					int currentIndex = TaskSettings.Tasks.FindIndex(t => t.TaskID == ((Task)ListViewTasks.SelectedItems[0].Tag).TaskID);
					Task currentTask = TaskSettings.Tasks[currentIndex];
					int nextIndex = TaskSettings.Tasks.FindIndex(currentIndex + 1, t => t.QuickAccess == currentTask.QuickAccess);
					if (nextIndex != -1) {
						TaskSettings.Tasks.Insert(nextIndex + 1, currentTask);
						TaskSettings.Tasks.RemoveAt(currentIndex);
						ListViewTasksUpdate();
						ListViewTasksSelectTask(currentTask.TaskID);
					}
					break;
			}
		}

		/// <summary>
		/// Scans backwards for the previous task with the same flag, removes the task, then inserts
		/// it at that index. Example: [A(n), B(q), C(n)], move C: B is skipped, A matches at 0,
		/// result [C,A,B]. With no match the task goes to index 0, ahead only of tasks in the other
		/// group, so its place in its own group does not change.
		/// </summary>
		private void TaskMoveUp() {
			switch (ListViewTasks.SelectedItems.Count) {
				case 1:
					int currentIndex = TaskSettings.Tasks.FindIndex(t => t.TaskID == ((Task)ListViewTasks.SelectedItems[0].Tag).TaskID);
					Task currentTask = TaskSettings.Tasks[currentIndex];
					int nextIndex = currentIndex;
					bool foundNextIndex = false;
					while (!foundNextIndex && nextIndex > 0) {
						nextIndex--;
						if (TaskSettings.Tasks[nextIndex].QuickAccess == currentTask.QuickAccess) {
							foundNextIndex = true;
						}
					}
					TaskSettings.Tasks.RemoveAt(currentIndex);
					TaskSettings.Tasks.Insert(nextIndex, currentTask);
					ListViewTasksUpdate();
					ListViewTasksSelectTask(currentTask.TaskID);
					break;
			}
		}

		/// <summary>
		/// The dialog starts empty; the task is only added by the closing handler when the dialog
		/// ends with OK.
		/// </summary>
		private void TaskNew() {
			FormTaskDetails formTaskDetails = new FormTaskDetails();
			formTaskDetails.FormClosing += new FormClosingEventHandler(FormTaskDetailsNew_FormClosing);
			formTaskDetails.ShowDialog(this);
		}

		/// <summary>
		/// Stores the chosen task and closes the form; nothing is run here, and the caller reads
		/// SelectedTask afterwards.
		/// </summary>
		private void TaskRun() {
			switch (ListViewTasks.SelectedItems.Count) {
				case 1:
					SelectedTask = (Task)ListViewTasks.SelectedItems[0].Tag;
					Close();
					break;
			}
		}

		/// <summary>
		/// Flips the flag on the stored task; the rebuild then shows it in the other group, and
		/// reselecting it refreshes the check marks.
		/// </summary>
		private void TaskToggleQuickAccess() {
			switch (ListViewTasks.SelectedItems.Count) {
				case 1:
					Task task = TaskSettings.Tasks.Find(t => t.TaskID == ((Task)ListViewTasks.SelectedItems[0].Tag).TaskID);
					task.QuickAccess = !task.QuickAccess;
					ListViewTasksUpdate();
					ListViewTasksSelectTask(task.TaskID);
					break;
			}
		}

		/// <summary>
		/// Delete, edit, quick access and select need exactly one selected item; new, move up and
		/// move down are left enabled, and their methods ignore the click unless one item is
		/// selected.
		/// </summary>
		private void ToolBarUpdateControlState() {
			ToolTasksDelete.Enabled = (ListViewTasks.SelectedItems.Count == 1);
			ToolTasksEdit.Enabled = (ListViewTasks.SelectedItems.Count == 1);
			ToolTasksQuickAccess.Enabled = (ListViewTasks.SelectedItems.Count == 1);
			ContextMenuItemTasksDelete.Enabled = (ListViewTasks.SelectedItems.Count == 1);
			ContextMenuItemTasksEdit.Enabled = (ListViewTasks.SelectedItems.Count == 1);
			ContextMenuItemTasksQuickAccess.Enabled = (ListViewTasks.SelectedItems.Count == 1);
			switch (ListViewTasks.SelectedItems.Count) {
				case 1:
					Task task = (Task)ListViewTasks.SelectedItems[0].Tag;
					// The toolbar button flips its own check on click, and this line sets it back
					// to match the task's actual flag.
					ToolTasksQuickAccess.Checked = task.QuickAccess;
					ContextMenuItemTasksQuickAccess.Checked = task.QuickAccess;
					break;
			}
			ToolTaskRun.Enabled = (ListViewTasks.SelectedItems.Count == 1);
			ContextMenuItemTaskRun.Enabled = (ListViewTasks.SelectedItems.Count == 1);
		}

		#endregion Methods

		#region ToolBar/Contextmenu Events

		private void ToolTaskDelete_Click(object sender, EventArgs e) {
			TaskDelete();
		}

		private void ToolTaskEdit_Click(object sender, EventArgs e) {
			TaskEdit();
		}

		private void ToolTaskHelp_Click(object sender, EventArgs e) {
			// Opens the help page for this form through the shell.
			ShellExtensions.ShellExecute("http://www.vendor.example/rtshelp/tasks.html");
		}

		private void ToolTaskMoveDown_Click(object sender, EventArgs e) {
			TaskMoveDown();
		}

		private void ToolTaskMoveUp_Click(object sender, EventArgs e) {
			TaskMoveUp();
		}

		private void ToolTaskNew_Click(object sender, EventArgs e) {
			TaskNew();
		}

		private void ToolTaskRun_Click(object sender, EventArgs e) {
			TaskRun();
		}

		private void ToolTaskToggleQuickAccess_Click(object sender, EventArgs e) {
			TaskToggleQuickAccess();
		}

		#endregion ToolBar/Contextmenu Events

		#region Dispose
		/// <summary>
		/// Disposes the designer's component container, which holds the context menu and image
		/// list.
		/// </summary>
		protected override void Dispose( bool disposing ) { if( disposing && ( components != null ) ) components.Dispose(); base.Dispose( disposing ); }
		#region Designer generated code

		/// <summary>
		/// The order of the two groups added here sets the indexes used by ListViewTasksUpdate;
		/// swapping them would put tasks into the wrong group.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroupMoreTasks = new System.Windows.Forms.ListViewGroup("Tasks", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroupQuickAccess = new System.Windows.Forms.ListViewGroup("Quick Access", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTasks));
            this.ListViewTasks = new System.Windows.Forms.ListView();
            this.ColumnTaskName = new System.Windows.Forms.ColumnHeader();
            this.ColumnCommand = new System.Windows.Forms.ColumnHeader();
            this.ColumnArguments = new System.Windows.Forms.ColumnHeader();
            this.ContextMenuTasks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenuItemTasksNew = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuItemTasksDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuItemTasksEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuItemTasksSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenuItemTasksQuickAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuItemTasksSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenuItemTasksMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuItemTasksMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuItemTasksSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenuItemTaskRun = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageListTasks = new System.Windows.Forms.ImageList(this.components);
            this.ToolBarTasks = new System.Windows.Forms.ToolStrip();
            this.ToolTasksNew = new System.Windows.Forms.ToolStripButton();
            this.ToolTasksDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolTasksEdit = new System.Windows.Forms.ToolStripButton();
            this.ToolTasksSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolTasksQuickAccess = new System.Windows.Forms.ToolStripButton();
            this.ToolTasksSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolTasksMoveUp = new System.Windows.Forms.ToolStripButton();
            this.ToolTasksMoveDown = new System.Windows.Forms.ToolStripButton();
            this.ToolTasksSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolTaskRun = new System.Windows.Forms.ToolStripButton();
            this.ToolTasksHelp = new System.Windows.Forms.ToolStripButton();
            this.ContextMenuTasks.SuspendLayout();
            this.ToolBarTasks.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListViewTasks
            // 
            this.ListViewTasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnTaskName,
            this.ColumnCommand,
            this.ColumnArguments});
            this.ListViewTasks.ContextMenuStrip = this.ContextMenuTasks;
            this.ListViewTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewTasks.FullRowSelect = true;
            listViewGroupMoreTasks.Header = "Tasks";
            listViewGroupMoreTasks.Name = "listViewGroupMoreTasks";
            listViewGroupQuickAccess.Header = "Quick Access";
            listViewGroupQuickAccess.Name = "listViewGroupQuickAccess";
            this.ListViewTasks.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroupMoreTasks,
            listViewGroupQuickAccess});
            this.ListViewTasks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListViewTasks.Location = new System.Drawing.Point(0, 25);
            this.ListViewTasks.MultiSelect = false;
            this.ListViewTasks.Name = "ListViewTasks";
            this.ListViewTasks.Size = new System.Drawing.Size(501, 331);
            this.ListViewTasks.SmallImageList = this.ImageListTasks;
            this.ListViewTasks.TabIndex = 0;
            this.ListViewTasks.UseCompatibleStateImageBehavior = false;
            this.ListViewTasks.View = System.Windows.Forms.View.Details;
            this.ListViewTasks.SelectedIndexChanged += new System.EventHandler(this.ListViewTasks_SelectedIndexChanged);
            this.ListViewTasks.DoubleClick += new System.EventHandler(this.ListViewTasks_DoubleClick);
            this.ListViewTasks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListViewTasks_KeyPress);
            // 
            // ColumnTaskName
            // 
            this.ColumnTaskName.Text = "Name";
            this.ColumnTaskName.Width = 120;
            // 
            // ColumnCommand
            // 
            this.ColumnCommand.Text = "Command";
            this.ColumnCommand.Width = 250;
            // 
            // ColumnArguments
            // 
            this.ColumnArguments.Text = "Arguments";
            this.ColumnArguments.Width = 150;
            // 
            // ContextMenuTasks
            // 
            this.ContextMenuTasks.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ContextMenuTasks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenuItemTasksNew,
            this.ContextMenuItemTasksDelete,
            this.ContextMenuItemTasksEdit,
            this.ContextMenuItemTasksSeparator1,
            this.ContextMenuItemTasksQuickAccess,
            this.ContextMenuItemTasksSeparator2,
            this.ContextMenuItemTasksMoveUp,
            this.ContextMenuItemTasksMoveDown,
            this.ContextMenuItemTasksSeparator3,
            this.ContextMenuItemTaskRun});
            this.ContextMenuTasks.Name = "cmenuTasks";
            this.ContextMenuTasks.Size = new System.Drawing.Size(187, 176);
            // 
            // ContextMenuItemTasksNew
            // 
            this.ContextMenuItemTasksNew.Image = global::gallelia.RoyalTS.Properties.Resources.EditAdd_Small;
            this.ContextMenuItemTasksNew.Name = "ContextMenuItemTasksNew";
            this.ContextMenuItemTasksNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.ContextMenuItemTasksNew.Size = new System.Drawing.Size(186, 22);
            this.ContextMenuItemTasksNew.Text = "&New...";
            this.ContextMenuItemTasksNew.Click += new System.EventHandler(this.ContextMenuItemTaskNew_Click);
            // 
            // ContextMenuItemTasksDelete
            // 
            this.ContextMenuItemTasksDelete.Enabled = false;
            this.ContextMenuItemTasksDelete.Image = global::gallelia.RoyalTS.Properties.Resources.EditRemove_Small;
            this.ContextMenuItemTasksDelete.Name = "ContextMenuItemTasksDelete";
            this.ContextMenuItemTasksDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.ContextMenuItemTasksDelete.Size = new System.Drawing.Size(186, 22);
            this.ContextMenuItemTasksDelete.Text = "&Delete";
            this.ContextMenuItemTasksDelete.Click += new System.EventHandler(this.ContextMenuItemTaskDelete_Click);
            // 
            // ContextMenuItemTasksEdit
            // 
            this.ContextMenuItemTasksEdit.Enabled = false;
            this.ContextMenuItemTasksEdit.Image = global::gallelia.RoyalTS.Properties.Resources.EditItem_Small;
            this.ContextMenuItemTasksEdit.Name = "ContextMenuItemTasksEdit";
            this.ContextMenuItemTasksEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.ContextMenuItemTasksEdit.Size = new System.Drawing.Size(186, 22);
            this.ContextMenuItemTasksEdit.Text = "&Edit...";
            this.ContextMenuItemTasksEdit.Click += new System.EventHandler(this.ContextMenuItemTaskEdit_Click);
            // 
            // ContextMenuItemTasksSeparator1
            // 
            this.ContextMenuItemTasksSeparator1.Name = "ContextMenuItemTasksSeparator1";
            this.ContextMenuItemTasksSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // ContextMenuItemTasksQuickAccess
            // 
            this.ContextMenuItemTasksQuickAccess.Enabled = false;
            this.ContextMenuItemTasksQuickAccess.Name = "ContextMenuItemTasksQuickAccess";
            this.ContextMenuItemTasksQuickAccess.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.ContextMenuItemTasksQuickAccess.Size = new System.Drawing.Size(186, 22);
            this.ContextMenuItemTasksQuickAccess.Text = "Q&uick Access";
            this.ContextMenuItemTasksQuickAccess.Click += new System.EventHandler(this.ContextMenuItemTaskToggleQuickAccess_Click);
            // 
            // ContextMenuItemTasksSeparator2
            // 
            this.ContextMenuItemTasksSeparator2.Name = "ContextMenuItemTasksSeparator2";
            this.ContextMenuItemTasksSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // ContextMenuItemTasksMoveUp
            // 
            this.ContextMenuItemTasksMoveUp.Image = global::gallelia.RoyalTS.Properties.Resources.EditMoveUp_Small;
            this.ContextMenuItemTasksMoveUp.Name = "ContextMenuItemTasksMoveUp";
            this.ContextMenuItemTasksMoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.ContextMenuItemTasksMoveUp.Size = new System.Drawing.Size(186, 22);
            this.ContextMenuItemTasksMoveUp.Text = "Move &Up";
            this.ContextMenuItemTasksMoveUp.Click += new System.EventHandler(this.ContextMenuItemTaskMoveUp_Click);
            // 
            // ContextMenuItemTasksMoveDown
            // 
            this.ContextMenuItemTasksMoveDown.Image = global::gallelia.RoyalTS.Properties.Resources.EditMoveDown_Small;
            this.ContextMenuItemTasksMoveDown.Name = "ContextMenuItemTasksMoveDown";
            this.ContextMenuItemTasksMoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.ContextMenuItemTasksMoveDown.Size = new System.Drawing.Size(186, 22);
            this.ContextMenuItemTasksMoveDown.Text = "Move D&own";
            this.ContextMenuItemTasksMoveDown.Click += new System.EventHandler(this.ContextMenuItemTaskMoveDown_Click);
            // 
            // ContextMenuItemTasksSeparator3
            // 
            this.ContextMenuItemTasksSeparator3.Name = "ContextMenuItemTasksSeparator3";
            this.ContextMenuItemTasksSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // ContextMenuItemTaskRun
            // 
            this.ContextMenuItemTaskRun.Enabled = false;
            this.ContextMenuItemTaskRun.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsTasks_Small;
            this.ContextMenuItemTaskRun.Name = "ContextMenuItemTaskRun";
            this.ContextMenuItemTaskRun.Size = new System.Drawing.Size(186, 22);
            this.ContextMenuItemTaskRun.Text = "&Select Task";
            this.ContextMenuItemTaskRun.Click += new System.EventHandler(this.ContextMenuItemTaskRun_Click);
            // 
            // ImageListTasks
            // 
            this.ImageListTasks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListTasks.ImageStream")));
            this.ImageListTasks.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListTasks.Images.SetKeyName(0, "ToolsTasksItem_small.png");
            // 
            // ToolBarTasks
            // 
            this.ToolBarTasks.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ToolBarTasks.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolBarTasks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolTasksNew,
            this.ToolTasksDelete,
            this.ToolTasksEdit,
            this.ToolTasksSeparator1,
            this.ToolTasksQuickAccess,
            this.ToolTasksSeparator2,
            this.ToolTasksMoveUp,
            this.ToolTasksMoveDown,
            this.ToolTasksSeparator3,
            this.ToolTaskRun,
            this.ToolTasksHelp});
            this.ToolBarTasks.Location = new System.Drawing.Point(0, 0);
            this.ToolBarTasks.Name = "ToolBarTasks";
            this.ToolBarTasks.Size = new System.Drawing.Size(501, 25);
            this.ToolBarTasks.TabIndex = 1;
            this.ToolBarTasks.Text = "Tasks";
            // 
            // ToolTasksNew
            // 
            this.ToolTasksNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolTasksNew.Image = global::gallelia.RoyalTS.Properties.Resources.EditAdd_Small;
            this.ToolTasksNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolTasksNew.Name = "ToolTasksNew";
            this.ToolTasksNew.Size = new System.Drawing.Size(23, 22);
            this.ToolTasksNew.Text = "New Task...";
            this.ToolTasksNew.Click += new System.EventHandler(this.ToolTaskNew_Click);
            // 
            // ToolTasksDelete
            // 
            this.ToolTasksDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolTasksDelete.Enabled = false;
            this.ToolTasksDelete.Image = global::gallelia.RoyalTS.Properties.Resources.EditRemove_Small;
            this.ToolTasksDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolTasksDelete.Name = "ToolTasksDelete";
            this.ToolTasksDelete.Size = new System.Drawing.Size(23, 22);
            this.ToolTasksDelete.Text = "Delete selected task";
            this.ToolTasksDelete.Click += new System.EventHandler(this.ToolTaskDelete_Click);
            // 
            // ToolTasksEdit
            // 
            this.ToolTasksEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolTasksEdit.Enabled = false;
            this.ToolTasksEdit.Image = global::gallelia.RoyalTS.Properties.Resources.EditItem_Small;
            this.ToolTasksEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolTasksEdit.Name = "ToolTasksEdit";
            this.ToolTasksEdit.Size = new System.Drawing.Size(23, 22);
            this.ToolTasksEdit.Text = "Edit selected task";
            this.ToolTasksEdit.Click += new System.EventHandler(this.ToolTaskEdit_Click);
            // 
            // ToolTasksSeparator1
            // 
            this.ToolTasksSeparator1.Name = "ToolTasksSeparator1";
            this.ToolTasksSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolTasksQuickAccess
            // 
            this.ToolTasksQuickAccess.CheckOnClick = true;
            this.ToolTasksQuickAccess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolTasksQuickAccess.Enabled = false;
            this.ToolTasksQuickAccess.Image = ((System.Drawing.Image)(resources.GetObject("ToolTasksQuickAccess.Image")));
            this.ToolTasksQuickAccess.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolTasksQuickAccess.Name = "ToolTasksQuickAccess";
            this.ToolTasksQuickAccess.Size = new System.Drawing.Size(81, 22);
            this.ToolTasksQuickAccess.Text = "Quick Access";
            this.ToolTasksQuickAccess.ToolTipText = "Put selected task into the quick access menu.";
            this.ToolTasksQuickAccess.Click += new System.EventHandler(this.ToolTaskToggleQuickAccess_Click);
            // 
            // ToolTasksSeparator2
            // 
            this.ToolTasksSeparator2.Name = "ToolTasksSeparator2";
            this.ToolTasksSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolTasksMoveUp
            // 
            this.ToolTasksMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolTasksMoveUp.Image = global::gallelia.RoyalTS.Properties.Resources.EditMoveUp_Small;
            this.ToolTasksMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolTasksMoveUp.Name = "ToolTasksMoveUp";
            this.ToolTasksMoveUp.Size = new System.Drawing.Size(23, 22);
            this.ToolTasksMoveUp.Text = "Move selected task up";
            this.ToolTasksMoveUp.Click += new System.EventHandler(this.ToolTaskMoveUp_Click);
            // 
            // ToolTasksMoveDown
            // 
            this.ToolTasksMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolTasksMoveDown.Image = global::gallelia.RoyalTS.Properties.Resources.EditMoveDown_Small;
            this.ToolTasksMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolTasksMoveDown.Name = "ToolTasksMoveDown";
            this.ToolTasksMoveDown.Size = new System.Drawing.Size(23, 22);
            this.ToolTasksMoveDown.Text = "Move selected task down.";
            this.ToolTasksMoveDown.Click += new System.EventHandler(this.ToolTaskMoveDown_Click);
            // 
            // ToolTasksSeparator3
            // 
            this.ToolTasksSeparator3.Name = "ToolTasksSeparator3";
            this.ToolTasksSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolTaskRun
            // 
            this.ToolTaskRun.Enabled = false;
            this.ToolTaskRun.Image = global::gallelia.RoyalTS.Properties.Resources.ToolsTasks_Small;
            this.ToolTaskRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolTaskRun.Name = "ToolTaskRun";
            this.ToolTaskRun.Size = new System.Drawing.Size(85, 22);
            this.ToolTaskRun.Text = "Select Task";
            this.ToolTaskRun.Click += new System.EventHandler(this.ToolTaskRun_Click);
            // 
            // ToolTasksHelp
            // 
            this.ToolTasksHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolTasksHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolTasksHelp.Image = global::gallelia.RoyalTS.Properties.Resources.HelpIndex_Small;
            this.ToolTasksHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolTasksHelp.Name = "ToolTasksHelp";
            this.ToolTasksHelp.Size = new System.Drawing.Size(23, 22);
            this.ToolTasksHelp.Text = "Help";
            this.ToolTasksHelp.Click += new System.EventHandler(this.ToolTaskHelp_Click);
            // 
            // FormTasks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(501, 356);
            this.Controls.Add(this.ListViewTasks);
            this.Controls.Add(this.ToolBarTasks);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTasks";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tasks";
            this.Load += new System.EventHandler(this.FormTask_Load);
            this.ContextMenuTasks.ResumeLayout(false);
            this.ToolBarTasks.ResumeLayout(false);
            this.ToolBarTasks.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion Designer generated code

		#endregion Dispose

		#region Global Fields
		/// <summary>
		/// Each item's Tag holds a Task from TaskSettings.Tasks; the command methods cast it back
		/// and use its TaskID.
		/// </summary>
		private System.Windows.Forms.ListView ListViewTasks;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip ToolBarTasks;
		private System.Windows.Forms.ColumnHeader ColumnTaskName;
		private System.Windows.Forms.ColumnHeader ColumnCommand;
		private System.Windows.Forms.ToolStripButton ToolTasksNew;
		private System.Windows.Forms.ToolStripButton ToolTasksDelete;
		private System.Windows.Forms.ToolStripButton ToolTasksEdit;
		private System.Windows.Forms.ToolStripSeparator ToolTasksSeparator2;
		private System.Windows.Forms.ToolStripButton ToolTasksMoveUp;
		private System.Windows.Forms.ToolStripButton ToolTasksMoveDown;
		private System.Windows.Forms.ToolStripSeparator ToolTasksSeparator3;
		private System.Windows.Forms.ToolStripButton ToolTaskRun;
		private System.Windows.Forms.ToolStripSeparator ToolTasksSeparator1;
		private System.Windows.Forms.ToolStripButton ToolTasksQuickAccess;
		private System.Windows.Forms.ContextMenuStrip ContextMenuTasks;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItemTasksNew;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItemTasksDelete;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItemTasksEdit;
		private System.Windows.Forms.ToolStripSeparator ContextMenuItemTasksSeparator1;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItemTasksQuickAccess;
		private System.Windows.Forms.ToolStripSeparator ContextMenuItemTasksSeparator2;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItemTasksMoveUp;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItemTasksMoveDown;
		private System.Windows.Forms.ToolStripSeparator ContextMenuItemTasksSeparator3;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItemTaskRun;
		private System.Windows.Forms.ImageList ImageListTasks;
		private System.Windows.Forms.ColumnHeader ColumnArguments;
		private System.Windows.Forms.ToolStripButton ToolTasksHelp;
		#endregion Global Fields
	}
}
