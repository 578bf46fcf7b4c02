namespace GeoLabel
{
    partial class FrmOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFont = new System.Windows.Forms.Label();
            this.CmbFontName = new System.Windows.Forms.ComboBox();
            this.ImgFTType = new System.Windows.Forms.PictureBox();
            this.LblFTType = new System.Windows.Forms.Label();
            this.TxtFTID = new System.Windows.Forms.TextBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.FTHeight = new System.Windows.Forms.TextBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.FTWidth = new System.Windows.Forms.TextBox();
            this.ImgLock = new System.Windows.Forms.PictureBox();
            this.ImgUnlock = new System.Windows.Forms.PictureBox();
            this.lblTXJ = new System.Windows.Forms.Label();
            this.CmbTXJ = new System.Windows.Forms.ComboBox();
            this.lblLS = new System.Windows.Forms.Label();
            this.LSText = new System.Windows.Forms.TextBox();
            this.CmdGetFTName = new System.Windows.Forms.Button();
            this.CmdApply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFont
            // 
            this.lblFont.Name = "lblFont";
            this.lblFont.Location = new System.Drawing.Point(8, 15);
            this.lblFont.AutoSize = true;
            this.lblFont.Text = "Font:";
            // 
            // CmbFontName
            // 
            this.CmbFontName.Name = "CmbFontName";
            this.CmbFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFontName.Location = new System.Drawing.Point(90, 12);
            this.CmbFontName.Size = new System.Drawing.Size(160, 21);
            this.CmbFontName.SelectedIndexChanged += new System.EventHandler(this.CmbFontName_SelectedIndexChanged);
            // 
            // ImgFTType
            // 
            this.ImgFTType.Name = "ImgFTType";
            this.ImgFTType.Location = new System.Drawing.Point(90, 42);
            this.ImgFTType.Size = new System.Drawing.Size(16, 16);
            // 
            // LblFTType
            // 
            this.LblFTType.Name = "LblFTType";
            this.LblFTType.Location = new System.Drawing.Point(110, 43);
            this.LblFTType.AutoSize = true;
            this.LblFTType.Text = "Unknown";
            // 
            // TxtFTID
            // 
            this.TxtFTID.Name = "TxtFTID";
            this.TxtFTID.Location = new System.Drawing.Point(210, 40);
            this.TxtFTID.Size = new System.Drawing.Size(40, 20);
            this.TxtFTID.ReadOnly = true;
            // 
            // lblHeight
            // 
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Location = new System.Drawing.Point(8, 71);
            this.lblHeight.AutoSize = true;
            this.lblHeight.Text = "Height:";
            // 
            // FTHeight
            // 
            this.FTHeight.Name = "FTHeight";
            this.FTHeight.Location = new System.Drawing.Point(90, 68);
            this.FTHeight.Size = new System.Drawing.Size(70, 20);
            this.FTHeight.TextChanged += new System.EventHandler(this.FTHeight_TextChanged);
            // 
            // lblWidth
            // 
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Location = new System.Drawing.Point(8, 97);
            this.lblWidth.AutoSize = true;
            this.lblWidth.Text = "Width:";
            // 
            // FTWidth
            // 
            this.FTWidth.Name = "FTWidth";
            this.FTWidth.Location = new System.Drawing.Point(90, 94);
            this.FTWidth.Size = new System.Drawing.Size(70, 20);
            // 
            // ImgLock
            // 
            this.ImgLock.Name = "ImgLock";
            this.ImgLock.Image = global::GeoLabel.Properties.Resources.imgLock;
            this.ImgLock.Location = new System.Drawing.Point(170, 83);
            this.ImgLock.Size = new System.Drawing.Size(16, 16);
            this.ImgLock.Visible = false;
            this.ImgLock.Enabled = false;
            this.ImgLock.Click += new System.EventHandler(this.ImgLock_Click);
            // 
            // ImgUnlock
            // 
            this.ImgUnlock.Name = "ImgUnlock";
            this.ImgUnlock.Image = global::GeoLabel.Properties.Resources.imgUnlock;
            this.ImgUnlock.Location = new System.Drawing.Point(170, 83);
            this.ImgUnlock.Size = new System.Drawing.Size(16, 16);
            this.ImgUnlock.Click += new System.EventHandler(this.ImgUnlock_Click);
            // 
            // lblTXJ
            // 
            this.lblTXJ.Name = "lblTXJ";
            this.lblTXJ.Location = new System.Drawing.Point(8, 123);
            this.lblTXJ.AutoSize = true;
            this.lblTXJ.Text = "Justification:";
            // 
            // CmbTXJ
            // 
            this.CmbTXJ.Name = "CmbTXJ";
            this.CmbTXJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbTXJ.Items.AddRange(new object[] {
            "Left Top",
            "Left Center",
            "Left Bottom",
            "Center Top",
            "Center Center",
            "Center Bottom",
            "Right Top",
            "Right Center",
            "Right Bottom"});
            this.CmbTXJ.Location = new System.Drawing.Point(90, 120);
            this.CmbTXJ.Size = new System.Drawing.Size(160, 21);
            // 
            // lblLS
            // 
            this.lblLS.Name = "lblLS";
            this.lblLS.Location = new System.Drawing.Point(8, 149);
            this.lblLS.AutoSize = true;
            this.lblLS.Text = "Line Spacing:";
            // 
            // LSText
            // 
            this.LSText.Name = "LSText";
            this.LSText.Location = new System.Drawing.Point(90, 146);
            this.LSText.Size = new System.Drawing.Size(70, 20);
            this.LSText.ReadOnly = true;
            // 
            // CmdGetFTName
            // 
            this.CmdGetFTName.Name = "CmdGetFTName";
            this.CmdGetFTName.Image = global::GeoLabel.Properties.Resources.crossGetFTName;
            this.CmdGetFTName.Location = new System.Drawing.Point(8, 178);
            this.CmdGetFTName.Size = new System.Drawing.Size(30, 23);
            this.CmdGetFTName.Click += new System.EventHandler(this.CmdGetFTName_Click);
            // 
            // CmdApply
            // 
            this.CmdApply.Name = "CmdApply";
            this.CmdApply.Location = new System.Drawing.Point(175, 178);
            this.CmdApply.Size = new System.Drawing.Size(75, 23);
            this.CmdApply.Text = "Apply";
            this.CmdApply.Click += new System.EventHandler(this.CmdApply_Click);
            // 
            // FrmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 211);
            this.Controls.Add(this.lblFont);
            this.Controls.Add(this.CmbFontName);
            this.Controls.Add(this.ImgFTType);
            this.Controls.Add(this.LblFTType);
            this.Controls.Add(this.TxtFTID);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.FTHeight);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.FTWidth);
            this.Controls.Add(this.ImgLock);
            this.Controls.Add(this.ImgUnlock);
            this.Controls.Add(this.lblTXJ);
            this.Controls.Add(this.CmbTXJ);
            this.Controls.Add(this.lblLS);
            this.Controls.Add(this.LSText);
            this.Controls.Add(this.CmdGetFTName);
            this.Controls.Add(this.CmdApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GeoLabel.Properties.Resources.GeoIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOptions";
            this.Text = "Text Options";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOptions_FormClosed);
            this.Load += new System.EventHandler(this.FrmOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFont;
        public System.Windows.Forms.ComboBox CmbFontName;
        public System.Windows.Forms.PictureBox ImgFTType;
        public System.Windows.Forms.Label LblFTType;
        public System.Windows.Forms.TextBox TxtFTID;
        private System.Windows.Forms.Label lblHeight;
        public System.Windows.Forms.TextBox FTHeight;
        private System.Windows.Forms.Label lblWidth;
        public System.Windows.Forms.TextBox FTWidth;
        public System.Windows.Forms.PictureBox ImgLock;
        public System.Windows.Forms.PictureBox ImgUnlock;
        private System.Windows.Forms.Label lblTXJ;
        public System.Windows.Forms.ComboBox CmbTXJ;
        private System.Windows.Forms.Label lblLS;
        public System.Windows.Forms.TextBox LSText;
        private System.Windows.Forms.Button CmdGetFTName;
        private System.Windows.Forms.Button CmdApply;
    }
}
