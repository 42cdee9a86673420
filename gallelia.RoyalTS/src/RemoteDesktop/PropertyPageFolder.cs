/*
 * Lets the user either pick an existing folder from a drop-down or choose to create a new one, and
 * exposes the picked folder's ID. LoadCategories fills the list and picks the active option, the
 * radio-button handler enables only the matching input, and FolderID reads or selects an item by
 * ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace gallelia.RoyalTS.RemoteDesktop
{
	public partial class PropertyPageFolder: UserControl
	{		
		public PropertyPageFolder()
		{
			Font = SystemFonts.MessageBoxFont;
			InitializeComponent();
		}

		public string FolderID
		{
			get
			{
				// Empty whenever the new-folder option is checked, even if a list item is
				// selected.
				if (this.RadioButtonExistingFolder.Checked) return ((ComboBoxItem)this.ComboBoxExistingFolder.SelectedItem).Value.ToString();
				
				return string.Empty;
			}

			set
			{
				// Matches on each item's value as a string and selects the first hit; with no
				// match the selection stays unchanged.
				foreach (ComboBoxItem item in ComboBoxExistingFolder.Items)
				{
					if (item.Value.ToString() == value)
					{
						ComboBoxExistingFolder.SelectedItem = item;
						break;
					}
				}
			}
		}

		public void LoadCategories(RTSCategoryCollection currentCollection)
		{
			ComboBoxExistingFolder.Items.Clear();

			// Null or empty input leaves a single placeholder with an empty value and locks the
			// page into new-folder mode.
			if (currentCollection == null || currentCollection.Count == 0)
			{
				ComboBoxExistingFolder.Items.Add(new ComboBoxItem("There is currently no folder available.", string.Empty));
				ComboBoxExistingFolder.SelectedIndex = 0;
				RadioButtonNewFolder.Checked = true;
				RadioButtonExistingFolder.Enabled = false;
				ComboBoxExistingFolder.Enabled = false;
				TextBoxNewFolder.Focus();
				return;
			}

			RadioButtonExistingFolder.Enabled = true;
			ComboBoxExistingFolder.Enabled = true;

			foreach (RTSCategory category in currentCollection)
			{
				ComboBoxExistingFolder.Items.Add(new ComboBoxItem(category.CategoryName, category.CategoryID));
			}

			ComboBoxExistingFolder.SelectedIndex = 0;
			// Checking this raises CheckedChanged, which enables the combo box and disables the
			// new-folder text box.
			RadioButtonExistingFolder.Checked = true;
		}

		private void RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.ComboBoxExistingFolder.Enabled = this.RadioButtonExistingFolder.Checked;
			this.TextBoxNewFolder.Enabled = this.RadioButtonNewFolder.Checked;
		}

	}
}
