/*
 * A WinForms user control that shows and edits five custom text fields and the HTML notes of an
 * RTSConnection. SetControls copies a connection's values into the controls, and ModifyConnection
 * copies the edited values back onto a connection. InitializeComponent builds the layout: a group
 * box holding a table of label and text box rows, with an HTML text box below it.
 */
using GvS.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace gallelia.RoyalTS.RemoteDesktop
{
    public class PropertyPageNotes : UserControl
    {
        private System.Windows.Forms.GroupBox GroupBoxNotes;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private TextBox TextBoxCustomField1;
        private Label LabelCustomField1;
        private Label LabelCustomField2;
        private TextBox TextBoxCustomField2;
        private Label LabelCustomField3;
        private TextBox TextBoxCustomField3;
        private Label LabelCustomField4;
        private TextBox TextBoxCustomField4;
        private Label LabelCustomField5;
        private TextBox TextBoxCustomField5;
        private Label LabelNotes;
        private HtmlTextbox HtmlTextboxNotes;
        private TableLayoutPanel TableLayoutPanelCustomFields;

        public PropertyPageNotes()
        {
            // Child controls that don't set their own Font inherit this system message-box font.
            Font = System.Drawing.SystemFonts.MessageBoxFont;
            
            InitializeComponent();

            
        }

        /// <summary>
        /// Overwrites all six fields on the connection with the current control text; an empty
        /// TextBox writes an empty string.
        /// </summary>
        public void ModifyConnection(ref RTSConnection ModifiedConnection)
        {
            ModifiedConnection.CustomField1 = TextBoxCustomField1.Text;
            ModifiedConnection.CustomField2 = TextBoxCustomField2.Text;
            ModifiedConnection.CustomField3 = TextBoxCustomField3.Text;
            ModifiedConnection.CustomField4 = TextBoxCustomField4.Text;
            ModifiedConnection.CustomField5 = TextBoxCustomField5.Text;
            ModifiedConnection.Notes = HtmlTextboxNotes.Text;
        }

        /// <summary>
        /// Loads values into the controls, the reverse of ModifyConnection; a null connection
        /// throws.
        /// </summary>
        public void SetControls(RTSConnection currentConnection)
        {
            TextBoxCustomField1.Text = currentConnection.CustomField1;
            TextBoxCustomField2.Text = currentConnection.CustomField2;
            TextBoxCustomField3.Text = currentConnection.CustomField3;
            TextBoxCustomField4.Text = currentConnection.CustomField4;
            TextBoxCustomField5.Text = currentConnection.CustomField5;
            HtmlTextboxNotes.Text = currentConnection.Notes;
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Table row 0 is a 2px spacer and rows 1 to 5 hold the fields at 32px each, so field 5
        /// starts at 2+4×32=130.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBoxNotes = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelCustomFields = new System.Windows.Forms.TableLayoutPanel();
            this.LabelCustomField1 = new System.Windows.Forms.Label();
            this.TextBoxCustomField5 = new System.Windows.Forms.TextBox();
            this.LabelCustomField5 = new System.Windows.Forms.Label();
            this.TextBoxCustomField4 = new System.Windows.Forms.TextBox();
            this.LabelCustomField4 = new System.Windows.Forms.Label();
            this.TextBoxCustomField3 = new System.Windows.Forms.TextBox();
            this.LabelCustomField3 = new System.Windows.Forms.Label();
            this.TextBoxCustomField2 = new System.Windows.Forms.TextBox();
            this.LabelCustomField2 = new System.Windows.Forms.Label();
            this.TextBoxCustomField1 = new System.Windows.Forms.TextBox();
            this.LabelNotes = new System.Windows.Forms.Label();
            this.HtmlTextboxNotes = new GvS.Controls.HtmlTextbox();
            this.GroupBoxNotes.SuspendLayout();
            this.TableLayoutPanelCustomFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxNotes
            // 
            this.GroupBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBoxNotes.Controls.Add(this.TableLayoutPanelCustomFields);
            this.GroupBoxNotes.Controls.Add(this.LabelNotes);
            this.GroupBoxNotes.Controls.Add(this.HtmlTextboxNotes);
            this.GroupBoxNotes.Location = new System.Drawing.Point(3, 3);
            this.GroupBoxNotes.Name = "GroupBoxNotes";
            this.GroupBoxNotes.Padding = new System.Windows.Forms.Padding(4);
            this.GroupBoxNotes.Size = new System.Drawing.Size(494, 414);
            this.GroupBoxNotes.TabIndex = 0;
            this.GroupBoxNotes.TabStop = false;
            this.GroupBoxNotes.Text = "Custom Fields and Notes";
            // 
            // TableLayoutPanelCustomFields
            // 
            this.TableLayoutPanelCustomFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanelCustomFields.ColumnCount = 3;
            this.TableLayoutPanelCustomFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayoutPanelCustomFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelCustomFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TableLayoutPanelCustomFields.Controls.Add(this.LabelCustomField1, 0, 1);
            this.TableLayoutPanelCustomFields.Controls.Add(this.TextBoxCustomField5, 1, 5);
            this.TableLayoutPanelCustomFields.Controls.Add(this.LabelCustomField5, 0, 5);
            this.TableLayoutPanelCustomFields.Controls.Add(this.TextBoxCustomField4, 1, 4);
            this.TableLayoutPanelCustomFields.Controls.Add(this.LabelCustomField4, 0, 4);
            this.TableLayoutPanelCustomFields.Controls.Add(this.TextBoxCustomField3, 1, 3);
            this.TableLayoutPanelCustomFields.Controls.Add(this.LabelCustomField3, 0, 3);
            this.TableLayoutPanelCustomFields.Controls.Add(this.TextBoxCustomField2, 1, 2);
            this.TableLayoutPanelCustomFields.Controls.Add(this.LabelCustomField2, 0, 2);
            this.TableLayoutPanelCustomFields.Controls.Add(this.TextBoxCustomField1, 1, 1);
            this.TableLayoutPanelCustomFields.Location = new System.Drawing.Point(7, 20);
            this.TableLayoutPanelCustomFields.Name = "TableLayoutPanelCustomFields";
            this.TableLayoutPanelCustomFields.RowCount = 8;
            this.TableLayoutPanelCustomFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.TableLayoutPanelCustomFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelCustomFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelCustomFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelCustomFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelCustomFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TableLayoutPanelCustomFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelCustomFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelCustomFields.Size = new System.Drawing.Size(480, 169);
            this.TableLayoutPanelCustomFields.TabIndex = 0;
            // 
            // LabelCustomField1
            // 
            this.LabelCustomField1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCustomField1.Location = new System.Drawing.Point(3, 2);
            this.LabelCustomField1.Name = "LabelCustomField1";
            this.LabelCustomField1.Size = new System.Drawing.Size(94, 32);
            this.LabelCustomField1.TabIndex = 0;
            this.LabelCustomField1.Text = "Custom Field &1:";
            this.LabelCustomField1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCustomField5
            // 
            this.TextBoxCustomField5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxCustomField5.Location = new System.Drawing.Point(103, 139);
            this.TextBoxCustomField5.Name = "TextBoxCustomField5";
            this.TextBoxCustomField5.Size = new System.Drawing.Size(364, 20);
            this.TextBoxCustomField5.TabIndex = 9;
            // 
            // LabelCustomField5
            // 
            this.LabelCustomField5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCustomField5.Location = new System.Drawing.Point(3, 130);
            this.LabelCustomField5.Name = "LabelCustomField5";
            this.LabelCustomField5.Size = new System.Drawing.Size(94, 32);
            this.LabelCustomField5.TabIndex = 8;
            this.LabelCustomField5.Text = "Custom Field &5:";
            this.LabelCustomField5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCustomField4
            // 
            this.TextBoxCustomField4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxCustomField4.Location = new System.Drawing.Point(103, 107);
            this.TextBoxCustomField4.Name = "TextBoxCustomField4";
            this.TextBoxCustomField4.Size = new System.Drawing.Size(364, 20);
            this.TextBoxCustomField4.TabIndex = 7;
            // 
            // LabelCustomField4
            // 
            this.LabelCustomField4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCustomField4.Location = new System.Drawing.Point(3, 98);
            this.LabelCustomField4.Name = "LabelCustomField4";
            this.LabelCustomField4.Size = new System.Drawing.Size(94, 32);
            this.LabelCustomField4.TabIndex = 6;
            this.LabelCustomField4.Text = "Custom Field &4:";
            this.LabelCustomField4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCustomField3
            // 
            this.TextBoxCustomField3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxCustomField3.Location = new System.Drawing.Point(103, 75);
            this.TextBoxCustomField3.Name = "TextBoxCustomField3";
            this.TextBoxCustomField3.Size = new System.Drawing.Size(364, 20);
            this.TextBoxCustomField3.TabIndex = 5;
            // 
            // LabelCustomField3
            // 
            this.LabelCustomField3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCustomField3.Location = new System.Drawing.Point(3, 66);
            this.LabelCustomField3.Name = "LabelCustomField3";
            this.LabelCustomField3.Size = new System.Drawing.Size(94, 32);
            this.LabelCustomField3.TabIndex = 4;
            this.LabelCustomField3.Text = "Custom Field &3:";
            this.LabelCustomField3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCustomField2
            // 
            this.TextBoxCustomField2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxCustomField2.Location = new System.Drawing.Point(103, 43);
            this.TextBoxCustomField2.Name = "TextBoxCustomField2";
            this.TextBoxCustomField2.Size = new System.Drawing.Size(364, 20);
            this.TextBoxCustomField2.TabIndex = 3;
            // 
            // LabelCustomField2
            // 
            this.LabelCustomField2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCustomField2.Location = new System.Drawing.Point(3, 34);
            this.LabelCustomField2.Name = "LabelCustomField2";
            this.LabelCustomField2.Size = new System.Drawing.Size(94, 32);
            this.LabelCustomField2.TabIndex = 2;
            this.LabelCustomField2.Text = "Custom Field &2:";
            this.LabelCustomField2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxCustomField1
            // 
            this.TextBoxCustomField1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxCustomField1.Location = new System.Drawing.Point(103, 11);
            this.TextBoxCustomField1.Name = "TextBoxCustomField1";
            this.TextBoxCustomField1.Size = new System.Drawing.Size(364, 20);
            this.TextBoxCustomField1.TabIndex = 1;
            // 
            // LabelNotes
            // 
            this.LabelNotes.AutoSize = true;
            this.LabelNotes.Location = new System.Drawing.Point(10, 201);
            this.LabelNotes.Name = "LabelNotes";
            this.LabelNotes.Size = new System.Drawing.Size(38, 13);
            this.LabelNotes.TabIndex = 1;
            this.LabelNotes.Text = "&Notes:";
            // 
            // HtmlTextboxNotes
            // 
            this.HtmlTextboxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HtmlTextboxNotes.Fonts = new string[] {
        "Corbel",
        "Corbel, Verdana, Arial, Helvetica, sans-serif",
        "Georgia, Times New Roman, Times, serif",
        "Consolas, Courier New, Courier, monospace"};
            this.HtmlTextboxNotes.IllegalPatterns = new string[] {
        "<script.*?>",
        "<\\w+\\s+.*?(j|java|vb|ecma)script:.*?>",
        "<\\w+(\\s+|\\s+.*?\\s+)on\\w+\\s*=.+?>",
        "</?input.*?>"};
            this.HtmlTextboxNotes.Location = new System.Drawing.Point(7, 217);
            this.HtmlTextboxNotes.Name = "HtmlTextboxNotes";
            this.HtmlTextboxNotes.Padding = new System.Windows.Forms.Padding(1);
            this.HtmlTextboxNotes.ShowHtmlSource = false;
            this.HtmlTextboxNotes.Size = new System.Drawing.Size(480, 190);
            this.HtmlTextboxNotes.TabIndex = 2;
            this.HtmlTextboxNotes.ToolbarStyle = GvS.Controls.ToolbarStyles.Compact;
            // 
            // PropertyPageNotes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.GroupBoxNotes);
            this.Name = "PropertyPageNotes";
            this.Size = new System.Drawing.Size(500, 420);
            this.GroupBoxNotes.ResumeLayout(false);
            this.GroupBoxNotes.PerformLayout();
            this.TableLayoutPanelCustomFields.ResumeLayout(false);
            this.TableLayoutPanelCustomFields.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
