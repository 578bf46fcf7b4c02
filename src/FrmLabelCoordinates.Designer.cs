namespace GeoLabel
{
    partial class FrmLabelCoordinates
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
            this.gpBoxAnnotation = new System.Windows.Forms.GroupBox();
            this.CmbOrder = new System.Windows.Forms.ComboBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.ChkExpandForm = new System.Windows.Forms.CheckBox();
            this.gpBoxOffset = new System.Windows.Forms.GroupBox();
            this.OffsetY = new System.Windows.Forms.TextBox();
            this.OffsetX = new System.Windows.Forms.TextBox();
            this.lblYOffset = new System.Windows.Forms.Label();
            this.lblXOffset = new System.Windows.Forms.Label();
            this.gpBoxOptions = new System.Windows.Forms.GroupBox();
            this.CmdOptions = new System.Windows.Forms.Button();
            this.CmbSeparator = new System.Windows.Forms.ComboBox();
            this.LblSeparator = new System.Windows.Forms.Label();
            this.TxtPrecisao = new System.Windows.Forms.NumericUpDown();
            this.LblPrecision = new System.Windows.Forms.Label();
            this.CmbFormat = new System.Windows.Forms.ComboBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.CmdAnnotate = new System.Windows.Forms.Button();
            this.LblStatus = new System.Windows.Forms.Label();
            this.gpBoxAnnotation.SuspendLayout();
            this.gpBoxOffset.SuspendLayout();
            this.gpBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecisao)).BeginInit();
            this.SuspendLayout();
            // 
            // gpBoxAnnotation
            // 
            this.gpBoxAnnotation.Controls.Add(this.CmbOrder);
            this.gpBoxAnnotation.Controls.Add(this.lblOrder);
            this.gpBoxAnnotation.Controls.Add(this.ChkExpandForm);
            this.gpBoxAnnotation.Controls.Add(this.gpBoxOffset);
            this.gpBoxAnnotation.Controls.Add(this.gpBoxOptions);
            this.gpBoxAnnotation.Controls.Add(this.CmbSeparator);
            this.gpBoxAnnotation.Controls.Add(this.LblSeparator);
            this.gpBoxAnnotation.Controls.Add(this.TxtPrecisao);
            this.gpBoxAnnotation.Controls.Add(this.LblPrecision);
            this.gpBoxAnnotation.Controls.Add(this.CmbFormat);
            this.gpBoxAnnotation.Controls.Add(this.lblFormat);
            this.gpBoxAnnotation.Location = new System.Drawing.Point(5, 5);
            this.gpBoxAnnotation.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.gpBoxAnnotation.Name = "gpBoxAnnotation";
            this.gpBoxAnnotation.Size = new System.Drawing.Size(250, 208);
            this.gpBoxAnnotation.TabIndex = 0;
            this.gpBoxAnnotation.TabStop = false;
            this.gpBoxAnnotation.Text = "Annotation Settings";
            // 
            // CmbOrder
            // 
            this.CmbOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.CmbOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbOrder.FormattingEnabled = true;
            this.CmbOrder.Items.AddRange(new object[] {
            "Latitude/Longitude",
            "Longitude/Latitude"});
            this.CmbOrder.Location = new System.Drawing.Point(80, 75);
            this.CmbOrder.Name = "CmbOrder";
            this.CmbOrder.Size = new System.Drawing.Size(150, 21);
            this.CmbOrder.TabIndex = 7;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(8, 78);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(65, 13);
            this.lblOrder.TabIndex = 6;
            this.lblOrder.Text = "Label Order:";
            // 
            // ChkExpandForm
            // 
            this.ChkExpandForm.AutoSize = true;
            this.ChkExpandForm.Location = new System.Drawing.Point(6, 102);
            this.ChkExpandForm.Name = "ChkExpandForm";
            this.ChkExpandForm.Size = new System.Drawing.Size(141, 17);
            this.ChkExpandForm.TabIndex = 3;
            this.ChkExpandForm.Text = "Show Additional Options";
            this.ChkExpandForm.UseVisualStyleBackColor = true;
            this.ChkExpandForm.CheckedChanged += new System.EventHandler(this.ChkExpandForm_CheckedChanged);
            // 
            // gpBoxOffset
            // 
            this.gpBoxOffset.Controls.Add(this.OffsetY);
            this.gpBoxOffset.Controls.Add(this.OffsetX);
            this.gpBoxOffset.Controls.Add(this.lblYOffset);
            this.gpBoxOffset.Controls.Add(this.lblXOffset);
            this.gpBoxOffset.Location = new System.Drawing.Point(9, 125);
            this.gpBoxOffset.Name = "gpBoxOffset";
            this.gpBoxOffset.Size = new System.Drawing.Size(109, 70);
            this.gpBoxOffset.TabIndex = 4;
            this.gpBoxOffset.TabStop = false;
            this.gpBoxOffset.Text = "Offset options:";
            // 
            // OffsetY
            // 
            this.OffsetY.AcceptsReturn = true;
            this.OffsetY.AcceptsTab = true;
            this.OffsetY.Location = new System.Drawing.Point(30, 39);
            this.OffsetY.Name = "OffsetY";
            this.OffsetY.Size = new System.Drawing.Size(70, 20);
            this.OffsetY.TabIndex = 3;
            this.OffsetY.Enter += new System.EventHandler(this.OffsetY_Enter);
            this.OffsetY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Offset_KeyPress);
            // 
            // OffsetX
            // 
            this.OffsetX.AcceptsReturn = true;
            this.OffsetX.AcceptsTab = true;
            this.OffsetX.Location = new System.Drawing.Point(30, 17);
            this.OffsetX.Name = "OffsetX";
            this.OffsetX.Size = new System.Drawing.Size(70, 20);
            this.OffsetX.TabIndex = 2;
            this.OffsetX.Enter += new System.EventHandler(this.OffsetX_Enter);
            this.OffsetX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Offset_KeyPress);
            // 
            // lblYOffset
            // 
            this.lblYOffset.AutoSize = true;
            this.lblYOffset.Location = new System.Drawing.Point(6, 42);
            this.lblYOffset.Name = "lblYOffset";
            this.lblYOffset.Size = new System.Drawing.Size(17, 13);
            this.lblYOffset.TabIndex = 1;
            this.lblYOffset.Text = "Y:";
            // 
            // lblXOffset
            // 
            this.lblXOffset.AutoSize = true;
            this.lblXOffset.Location = new System.Drawing.Point(7, 20);
            this.lblXOffset.Name = "lblXOffset";
            this.lblXOffset.Size = new System.Drawing.Size(17, 13);
            this.lblXOffset.TabIndex = 0;
            this.lblXOffset.Text = "X:";
            // 
            // gpBoxOptions
            // 
            this.gpBoxOptions.Controls.Add(this.CmdOptions);
            this.gpBoxOptions.Location = new System.Drawing.Point(130, 125);
            this.gpBoxOptions.Name = "gpBoxOptions";
            this.gpBoxOptions.Size = new System.Drawing.Size(100, 70);
            this.gpBoxOptions.TabIndex = 5;
            this.gpBoxOptions.TabStop = false;
            this.gpBoxOptions.Text = "Options:";
            // 
            // CmdOptions
            // 
            this.CmdOptions.AutoSize = true;
            this.CmdOptions.Image = global::GeoLabel.Properties.Resources.Properties;
            this.CmdOptions.Location = new System.Drawing.Point(25, 20);
            this.CmdOptions.Name = "CmdOptions";
            this.CmdOptions.Size = new System.Drawing.Size(51, 38);
            this.CmdOptions.TabIndex = 0;
            this.CmdOptions.UseVisualStyleBackColor = true;
            this.CmdOptions.Click += new System.EventHandler(this.CmdOptions_Click);
            // 
            // CmbSeparator
            // 
            this.CmbSeparator.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.CmbSeparator.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbSeparator.FormattingEnabled = true;
            this.CmbSeparator.Items.AddRange(new object[] {
            "NL",
            ",",
            ";",
            "|",
            "/"});
            this.CmbSeparator.Location = new System.Drawing.Point(177, 48);
            this.CmbSeparator.Name = "CmbSeparator";
            this.CmbSeparator.Size = new System.Drawing.Size(53, 21);
            this.CmbSeparator.TabIndex = 5;
            // 
            // LblSeparator
            // 
            this.LblSeparator.AutoSize = true;
            this.LblSeparator.Location = new System.Drawing.Point(122, 51);
            this.LblSeparator.Name = "LblSeparator";
            this.LblSeparator.Size = new System.Drawing.Size(56, 13);
            this.LblSeparator.TabIndex = 4;
            this.LblSeparator.Text = "Separator:";
            // 
            // TxtPrecisao
            // 
            this.TxtPrecisao.Location = new System.Drawing.Point(80, 49);
            this.TxtPrecisao.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TxtPrecisao.Name = "TxtPrecisao";
            this.TxtPrecisao.ReadOnly = true;
            this.TxtPrecisao.Size = new System.Drawing.Size(36, 20);
            this.TxtPrecisao.TabIndex = 3;
            this.TxtPrecisao.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // LblPrecision
            // 
            this.LblPrecision.AutoSize = true;
            this.LblPrecision.Location = new System.Drawing.Point(8, 51);
            this.LblPrecision.Name = "LblPrecision";
            this.LblPrecision.Size = new System.Drawing.Size(53, 13);
            this.LblPrecision.TabIndex = 2;
            this.LblPrecision.Text = "Precision:";
            // 
            // CmbFormat
            // 
            this.CmbFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbFormat.CausesValidation = false;
            this.CmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFormat.FormattingEnabled = true;
            this.CmbFormat.Items.AddRange(new object[] {
            "-DD°MM'SS.ss\"",
            "-DD:MM:SS.ss",
            "DD°MM'Ss.ss\"\"N/S E/W",
            "N/S E/W DD°MM'Ss.ss\"",
            "-DD.DDDD°",
            "-DD°MM'"});
            this.CmbFormat.Location = new System.Drawing.Point(80, 22);
            this.CmbFormat.Name = "CmbFormat";
            this.CmbFormat.Size = new System.Drawing.Size(150, 21);
            this.CmbFormat.TabIndex = 1;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(6, 25);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(68, 13);
            this.lblFormat.TabIndex = 0;
            this.lblFormat.Text = "Label format:";
            // 
            // CmdAnnotate
            // 
            this.CmdAnnotate.Location = new System.Drawing.Point(182, 219);
            this.CmdAnnotate.Name = "CmdAnnotate";
            this.CmdAnnotate.Size = new System.Drawing.Size(75, 23);
            this.CmdAnnotate.TabIndex = 3;
            this.CmdAnnotate.Text = "Place";
            this.CmdAnnotate.UseVisualStyleBackColor = true;
            this.CmdAnnotate.Click += new System.EventHandler(this.CmdAnnotate_Click);
            // 
            // LblStatus
            // 
            this.LblStatus.AutoSize = true;
            this.LblStatus.Location = new System.Drawing.Point(5, 216);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(33, 13);
            this.LblStatus.TabIndex = 4;
            this.LblStatus.Text = "Idle...";
            // 
            // FrmLabelCoordinates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 229);
            this.Controls.Add(this.LblStatus);
            this.Controls.Add(this.CmdAnnotate);
            this.Controls.Add(this.gpBoxAnnotation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(268, 286);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(268, 196);
            this.Name = "FrmLabelCoordinates";
            this.Text = "Label Geographic Coordinates (Addin)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLabelCoordinates_FormClosed);
            this.Load += new System.EventHandler(this.FrmLabelCoordinates_Load);
            this.gpBoxAnnotation.ResumeLayout(false);
            this.gpBoxAnnotation.PerformLayout();
            this.gpBoxOffset.ResumeLayout(false);
            this.gpBoxOffset.PerformLayout();
            this.gpBoxOptions.ResumeLayout(false);
            this.gpBoxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecisao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFormat;
        public System.Windows.Forms.NumericUpDown TxtPrecisao;
        private System.Windows.Forms.Label LblPrecision;
        public System.Windows.Forms.ComboBox CmbFormat;
        public System.Windows.Forms.ComboBox CmbSeparator;
        private System.Windows.Forms.Label LblSeparator;
        private System.Windows.Forms.CheckBox ChkExpandForm;
        private System.Windows.Forms.GroupBox gpBoxOffset;
        private System.Windows.Forms.Label lblYOffset;
        private System.Windows.Forms.Label lblXOffset;
        private System.Windows.Forms.GroupBox gpBoxOptions;
        public System.Windows.Forms.GroupBox gpBoxAnnotation;
        public System.Windows.Forms.Button CmdAnnotate;
        public System.Windows.Forms.TextBox OffsetY;
        public System.Windows.Forms.TextBox OffsetX;
        public System.Windows.Forms.ComboBox CmbOrder;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.Button CmdOptions;
        public System.Windows.Forms.Label LblStatus;
    }
}
