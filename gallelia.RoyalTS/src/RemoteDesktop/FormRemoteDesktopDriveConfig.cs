/*
 * Shows a drive-selection dialog where the user either keeps "All Disk Drives" or picks drives
 * from a checked list. Its radio buttons and list are public so the caller can read the choice. OK
 * and Cancel set DialogResult before closing, so a ShowDialog caller can tell which one was
 * pressed.
 */
using System;
using System.Windows.Forms;
using gallelia.RoyalTS.Controls;
using ComponentFactory.Krypton.Toolkit;

namespace gallelia.RoyalTS.RemoteDesktop
{
    public partial class FormRemoteDesktopDriveConfig : KryptonForm
    {
        #region Constructor / Dispose
        public FormRemoteDesktopDriveConfig()
        {
            // Set the font
            this.Font = System.Drawing.SystemFonts.MessageBoxFont;
            
            InitializeComponent();
        }
        
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion 

        #region Event Handlers
        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void RadioButtonSelectFromList_CheckedChanged(object sender, System.EventArgs e)
        {
            // The list starts disabled because "All Disk Drives" starts checked; after that, this
            // handler keeps the list enabled exactly while "Select from List" is checked.
            CheckedListBoxDrives.Enabled = RadioButtonSelectFromList.Checked;
        }
        #endregion
    }
}
