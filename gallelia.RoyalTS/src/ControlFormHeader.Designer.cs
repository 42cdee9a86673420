namespace gallelia.RoyalTS
{
    using ComponentFactory.Krypton.Toolkit;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ControlFormHeader : UserControl
    {
        private IContainer components = null;
        private KryptonLabel LabelHeader;
        private KryptonLabel LabelSubHeader;
        public PictureBox PictureBoxIcon;
        private KryptonGroup GroupHeader;

        public ControlFormHeader()
        {
            this.Font = SystemFonts.MessageBoxFont;
            this.InitializeComponent();
        }

        public string HeaderText
        {
            get
            {
                return this.LabelHeader.Text;
            }
            set
            {
                this.LabelHeader.Parent = this.GroupHeader.Panel;
                this.LabelHeader.Text = value;
            }
        }

        public Image Icon
        {
            get
            {
                return this.PictureBoxIcon.Image;
            }
            set
            {
                this.PictureBoxIcon.Parent = this.GroupHeader.Panel;
                this.PictureBoxIcon.Image = value;
            }
        }

        public string SubHeaderText
        {
            get
            {
                return this.LabelSubHeader.Text;
            }
            set
            {
                this.LabelSubHeader.Parent = this.GroupHeader.Panel;
                this.LabelSubHeader.Text = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GroupHeader = new KryptonGroup();
            this.PictureBoxIcon = new PictureBox();
            this.LabelHeader = new KryptonLabel();
            this.LabelSubHeader = new KryptonLabel();
            ((ISupportInitialize) this.GroupHeader).BeginInit();
            ((ISupportInitialize) this.GroupHeader.Panel).BeginInit();
            this.GroupHeader.Panel.SuspendLayout();
            this.GroupHeader.SuspendLayout();
            ((ISupportInitialize) this.PictureBoxIcon).BeginInit();
            base.SuspendLayout();
            this.GroupHeader.Dock = DockStyle.Fill;
            this.GroupHeader.GroupBackStyle = PaletteBackStyle.ControlRibbon;
            this.GroupHeader.GroupBorderStyle = PaletteBorderStyle.ControlForm;
            this.GroupHeader.Location = new Point(0, 0);
            this.GroupHeader.Margin = new Padding(0);
            this.GroupHeader.Name = "GroupHeader";
            this.GroupHeader.PaletteMode = PaletteMode.Global;
            this.GroupHeader.Panel.Controls.Add(this.PictureBoxIcon);
            this.GroupHeader.Panel.Controls.Add(this.LabelHeader);
            this.GroupHeader.Panel.Controls.Add(this.LabelSubHeader);
            this.GroupHeader.Size = new Size(700, 80);
            this.GroupHeader.StateCommon.Back.Image = Properties.Resources.ux2Banner;
            this.GroupHeader.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterLeft;
            this.GroupHeader.StateCommon.Border.DrawBorders = PaletteDrawBorders.Bottom;
            this.GroupHeader.TabIndex = 4;
            this.PictureBoxIcon.BackColor = Color.Transparent;
            this.PictureBoxIcon.BackgroundImageLayout = ImageLayout.None;
            this.PictureBoxIcon.Image = Properties.Resources.ux2BannerIconRoyalTS;
            this.PictureBoxIcon.Location = new Point(13, 8);
            this.PictureBoxIcon.Name = "PictureBoxIcon";
            this.PictureBoxIcon.Size = new Size(0x30, 0x30);
            this.PictureBoxIcon.TabIndex = 4;
            this.PictureBoxIcon.TabStop = false;
            this.LabelHeader.LabelStyle = LabelStyle.TitleControl;
            this.LabelHeader.Location = new Point(0x45, 10);
            this.LabelHeader.Name = "LabelHeader";
            this.LabelHeader.PaletteMode = PaletteMode.Global;
            this.LabelHeader.Size = new Size(0x77, 0x1d);
            this.LabelHeader.TabIndex = 5;
            this.LabelHeader.Text = "Header Text";
            this.LabelHeader.Values.ExtraText = "";
            this.LabelHeader.Values.Image = null;
            this.LabelHeader.Values.Text = "Header Text";
            this.LabelSubHeader.LabelStyle = LabelStyle.NormalControl;
            this.LabelSubHeader.Location = new Point(0x4d, 0x24);
            this.LabelSubHeader.Name = "LabelSubHeader";
            this.LabelSubHeader.PaletteMode = PaletteMode.Global;
            this.LabelSubHeader.Size = new Size(100, 20);
            this.LabelSubHeader.TabIndex = 6;
            this.LabelSubHeader.Text = "Sub Header Text";
            this.LabelSubHeader.Values.ExtraText = "";
            this.LabelSubHeader.Values.Image = null;
            this.LabelSubHeader.Values.Text = "Sub Header Text";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.GroupHeader);
            base.Margin = new Padding(0);
            base.MaximumSize = new Size(0x4b0, 80);
            base.MinimumSize = new Size(200, 80);
            base.Name = "ControlFormHeader";
            base.Size = new Size(700, 80);
            ((ISupportInitialize) this.GroupHeader.Panel).EndInit();
            this.GroupHeader.Panel.ResumeLayout(false);
            this.GroupHeader.Panel.PerformLayout();
            ((ISupportInitialize) this.GroupHeader).EndInit();
            this.GroupHeader.ResumeLayout(false);
            ((ISupportInitialize) this.PictureBoxIcon).EndInit();
            base.ResumeLayout(false);
        }
    }
}
