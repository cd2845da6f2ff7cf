namespace ScannerUtility
{
    partial class FormAdvancedSettings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdvancedSettings));
            this.buttonRestore = new System.Windows.Forms.Button();
            this.labelRight = new System.Windows.Forms.Label();
            this.labelBottom = new System.Windows.Forms.Label();
            this.labelLeft = new System.Windows.Forms.Label();
            this.labelTop = new System.Windows.Forms.Label();
            this.textBoxImageOffsetBottom = new Library.DigitTextControl();
            this.textBoxImageOffsetLeft = new Library.DigitTextControl();
            this.tabControlAdvancedSettings = new System.Windows.Forms.TabControl();
            this.tabPageImageOffset = new System.Windows.Forms.TabPage();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelImageBaseSize = new System.Windows.Forms.Panel();
            this.panelImageSize = new System.Windows.Forms.Panel();
            this.buttonSave = new System.Windows.Forms.Button();
            this.textBoxImageOffsetTop = new Library.DigitTextControl();
            this.textBoxImageOffsetRight = new Library.DigitTextControl();
            this.toolTipAdvSettings = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlAdvancedSettings.SuspendLayout();
            this.tabPageImageOffset.SuspendLayout();
            this.panelImageBaseSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonRestore
            // 
            this.buttonRestore.BackColor = System.Drawing.Color.Transparent;
            this.buttonRestore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRestore.Location = new System.Drawing.Point(41, 375);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Size = new System.Drawing.Size(80, 22);
            this.buttonRestore.TabIndex = 9;
            this.buttonRestore.Text = "Restore";
            this.buttonRestore.UseVisualStyleBackColor = false;
            this.buttonRestore.Visible = false;
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // labelRight
            // 
            this.labelRight.AutoSize = true;
            this.labelRight.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRight.Location = new System.Drawing.Point(314, 178);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(46, 13);
            this.labelRight.TabIndex = 7;
            this.labelRight.Text = "Richtig";
            // 
            // labelBottom
            // 
            this.labelBottom.AutoSize = true;
            this.labelBottom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBottom.Location = new System.Drawing.Point(152, 329);
            this.labelBottom.Name = "labelBottom";
            this.labelBottom.Size = new System.Drawing.Size(42, 13);
            this.labelBottom.TabIndex = 6;
            this.labelBottom.Text = "Boden";
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeft.Location = new System.Drawing.Point(15, 178);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(46, 13);
            this.labelLeft.TabIndex = 5;
            this.labelLeft.Text = "Verließ";
            // 
            // labelTop
            // 
            this.labelTop.AutoSize = true;
            this.labelTop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTop.Location = new System.Drawing.Point(152, 23);
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new System.Drawing.Size(42, 13);
            this.labelTop.TabIndex = 4;
            this.labelTop.Text = "Spitze";
            // 
            // textBoxImageOffsetBottom
            // 
            this.textBoxImageOffsetBottom.AllowSpace = false;
            this.textBoxImageOffsetBottom.Location = new System.Drawing.Point(155, 345);
            this.textBoxImageOffsetBottom.MaxLength = 6;
            this.textBoxImageOffsetBottom.Name = "textBoxImageOffsetBottom";
            this.textBoxImageOffsetBottom.Size = new System.Drawing.Size(47, 20);
            this.textBoxImageOffsetBottom.TabIndex = 3;
            this.textBoxImageOffsetBottom.Text = "0";
            // 
            // textBoxImageOffsetLeft
            // 
            this.textBoxImageOffsetLeft.AllowSpace = false;
            this.textBoxImageOffsetLeft.Location = new System.Drawing.Point(16, 194);
            this.textBoxImageOffsetLeft.MaxLength = 6;
            this.textBoxImageOffsetLeft.Name = "textBoxImageOffsetLeft";
            this.textBoxImageOffsetLeft.Size = new System.Drawing.Size(44, 20);
            this.textBoxImageOffsetLeft.TabIndex = 1;
            this.textBoxImageOffsetLeft.Text = "0";
            // 
            // tabControlAdvancedSettings
            // 
            this.tabControlAdvancedSettings.Controls.Add(this.tabPageImageOffset);
            this.tabControlAdvancedSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControlAdvancedSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlAdvancedSettings.Location = new System.Drawing.Point(0, 5);
            this.tabControlAdvancedSettings.Name = "tabControlAdvancedSettings";
            this.tabControlAdvancedSettings.SelectedIndex = 0;
            this.tabControlAdvancedSettings.Size = new System.Drawing.Size(403, 464);
            this.tabControlAdvancedSettings.TabIndex = 1;
            // 
            // tabPageImageOffset
            // 
            this.tabPageImageOffset.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageImageOffset.Controls.Add(this.buttonClose);
            this.tabPageImageOffset.Controls.Add(this.panelImageBaseSize);
            this.tabPageImageOffset.Controls.Add(this.buttonSave);
            this.tabPageImageOffset.Controls.Add(this.textBoxImageOffsetTop);
            this.tabPageImageOffset.Controls.Add(this.buttonRestore);
            this.tabPageImageOffset.Controls.Add(this.textBoxImageOffsetLeft);
            this.tabPageImageOffset.Controls.Add(this.textBoxImageOffsetRight);
            this.tabPageImageOffset.Controls.Add(this.labelRight);
            this.tabPageImageOffset.Controls.Add(this.textBoxImageOffsetBottom);
            this.tabPageImageOffset.Controls.Add(this.labelBottom);
            this.tabPageImageOffset.Controls.Add(this.labelTop);
            this.tabPageImageOffset.Controls.Add(this.labelLeft);
            this.tabPageImageOffset.Location = new System.Drawing.Point(4, 22);
            this.tabPageImageOffset.Name = "tabPageImageOffset";
            this.tabPageImageOffset.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImageOffset.Size = new System.Drawing.Size(395, 438);
            this.tabPageImageOffset.TabIndex = 0;
            this.tabPageImageOffset.Text = "Border Adjust";
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(256, 375);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 22);
            this.buttonClose.TabIndex = 11;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelImageBaseSize
            // 
            this.panelImageBaseSize.BackColor = System.Drawing.Color.Transparent;
            this.panelImageBaseSize.Controls.Add(this.panelImageSize);
            this.panelImageBaseSize.Location = new System.Drawing.Point(83, 65);
            this.panelImageBaseSize.Name = "panelImageBaseSize";
            this.panelImageBaseSize.Size = new System.Drawing.Size(200, 260);
            this.panelImageBaseSize.TabIndex = 8;
            // 
            // panelImageSize
            // 
            this.panelImageSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelImageSize.BackgroundImage = global::ScannerUtility.Properties.Resources.ScannerUtilAdvancedPaperIcon_07A;
            this.panelImageSize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelImageSize.Location = new System.Drawing.Point(20, 20);
            this.panelImageSize.Name = "panelImageSize";
            this.panelImageSize.Size = new System.Drawing.Size(160, 220);
            this.panelImageSize.TabIndex = 9;
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(147, 375);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 22);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // textBoxImageOffsetTop
            // 
            this.textBoxImageOffsetTop.AllowSpace = false;
            this.textBoxImageOffsetTop.Location = new System.Drawing.Point(155, 39);
            this.textBoxImageOffsetTop.MaxLength = 6;
            this.textBoxImageOffsetTop.Name = "textBoxImageOffsetTop";
            this.textBoxImageOffsetTop.Size = new System.Drawing.Size(47, 20);
            this.textBoxImageOffsetTop.TabIndex = 0;
            this.textBoxImageOffsetTop.Text = "0";
            // 
            // textBoxImageOffsetRight
            // 
            this.textBoxImageOffsetRight.AllowSpace = false;
            this.textBoxImageOffsetRight.Location = new System.Drawing.Point(312, 194);
            this.textBoxImageOffsetRight.MaxLength = 6;
            this.textBoxImageOffsetRight.Name = "textBoxImageOffsetRight";
            this.textBoxImageOffsetRight.Size = new System.Drawing.Size(46, 20);
            this.textBoxImageOffsetRight.TabIndex = 2;
            this.textBoxImageOffsetRight.Text = "0";
            // 
            // FormAdvancedSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(403, 469);
            this.Controls.Add(this.tabControlAdvancedSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAdvancedSettings";
            this.Text = "Advanced Settings";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAdvancedSettings_FormClosed);
            this.tabControlAdvancedSettings.ResumeLayout(false);
            this.tabPageImageOffset.ResumeLayout(false);
            this.tabPageImageOffset.PerformLayout();
            this.panelImageBaseSize.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelRight;
        private System.Windows.Forms.Label labelBottom;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.Label labelTop;
        private Library.DigitTextControl textBoxImageOffsetBottom;
        private Library.DigitTextControl textBoxImageOffsetLeft;
        private System.Windows.Forms.Button buttonRestore;
        private System.Windows.Forms.Panel LeftBanner;
        private System.Windows.Forms.Panel RightBanner;
        private System.Windows.Forms.Panel TopBanner;
        private System.Windows.Forms.Panel BottomBanner;
        private System.Windows.Forms.TabControl tabControlAdvancedSettings;
        private System.Windows.Forms.TabPage tabPageImageOffset;
        private System.Windows.Forms.Panel panelImageBaseSize;
        private System.Windows.Forms.Panel panelImageSize;
        private System.Windows.Forms.Button buttonSave;
        private Library.DigitTextControl textBoxImageOffsetTop;
        private System.Windows.Forms.ToolTip toolTipAdvSettings;
        private System.Windows.Forms.Button buttonClose;
        private Library.DigitTextControl textBoxImageOffsetRight;
    }
}
