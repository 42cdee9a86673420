/*
 * Declares the page's labels, text boxes, group boxes, icons and auto logon check box, which
 * InitializeComponent creates and lays out. The public text boxes and check box are filled from a
 * connection by SetControls and read back by ModifyConnection, so renaming one means changing both
 * methods.
 */
using System.Windows.Forms;

namespace gallelia.RoyalTS.RemoteDesktop
{
  partial class PropertyPageMain
  {
    private System.Windows.Forms.Label LabelName;
    public System.Windows.Forms.TextBox TextBoxName;
    private System.Windows.Forms.Label LabelHost;
    public System.Windows.Forms.TextBox TextBoxHost;
    private System.Windows.Forms.Label LabelUserName;
    public System.Windows.Forms.TextBox TextBoxUserName;
    private System.Windows.Forms.Label LabelDomain;
    public System.Windows.Forms.TextBox TextBoxDomain;
    private System.Windows.Forms.Label LabelPassword;
    public System.Windows.Forms.TextBox TextBoxPassword;
    private System.Windows.Forms.Label LabelDescription;
    public System.Windows.Forms.TextBox TextBoxDescription;
    private System.Windows.Forms.GroupBox GroupBoxRemoteDesktopConnection;
    private System.Windows.Forms.GroupBox GroupBoxCredentials;
    private System.Windows.Forms.PictureBox
      PictureBoxRemoteDesktopConnection;
    private System.Windows.Forms.PictureBox
      PictureBoxCredentials;
    public System.Windows.Forms.CheckBox CheckBoxEnableAutoLogon;
  }
}
