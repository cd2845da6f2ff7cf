namespace ScannerUtility
{
    partial class UserControlImprinter
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlImprinter));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxReservedPrinter = new System.Windows.Forms.GroupBox();
            this.checkBoxImprinterEnable = new System.Windows.Forms.CheckBox();
            this.labeldate = new System.Windows.Forms.Label();
            this.comboBoxDate = new System.Windows.Forms.ComboBox();
            this.buttonEnableImprinter = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxIndexCounter = new System.Windows.Forms.TextBox();
            this.numericUpDownIndexCounter = new System.Windows.Forms.NumericUpDown();
            this.labelInitialValue = new System.Windows.Forms.Label();
            this.labelIncrementalValue = new System.Windows.Forms.Label();
            this.numericUpDownIncremental = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numericUpDowInches = new System.Windows.Forms.NumericUpDown();
            this.radioButtonInches = new System.Windows.Forms.RadioButton();
            this.radioButtonMM = new System.Windows.Forms.RadioButton();
            this.numericUpDownMM = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxRotation = new System.Windows.Forms.ComboBox();
            this.labelImprinterRotation = new System.Windows.Forms.Label();
            this.labelImprinterFont = new System.Windows.Forms.Label();
            this.comboBoxFontSize = new System.Windows.Forms.ComboBox();
            this.labelImprinterWidth = new System.Windows.Forms.Label();
            this.comboBoxFontWidth = new System.Windows.Forms.ComboBox();
            this.textBoxPrintString = new System.Windows.Forms.TextBox();
            this.labelPrintString = new System.Windows.Forms.Label();
            this.labelReservedPrinter = new System.Windows.Forms.Label();
            this.pictureBoxIndexer = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBoxImprinterStatus = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBoxBackImprinterStatus = new System.Windows.Forms.PictureBox();
            this.labelBackImprinterStatus = new System.Windows.Forms.Label();
            this.pictureBoxBackImprinterHead = new System.Windows.Forms.PictureBox();
            this.labelBackImprinerHead = new System.Windows.Forms.Label();
            this.labelBackImprinter = new System.Windows.Forms.Label();
            this.labelFrontImprinter = new System.Windows.Forms.Label();
            this.labelImprinterStatus = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxFrontImprinterStatus = new System.Windows.Forms.PictureBox();
            this.labelFrontImprinterStatus = new System.Windows.Forms.Label();
            this.pictureBoxFrontImprinterHead = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelImprinter = new System.Windows.Forms.Label();
            this.toolTipService = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.groupBoxReservedPrinter.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndexCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIncremental)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDowInches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMM)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndexer)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImprinterStatus)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackImprinterStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackImprinterHead)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFrontImprinterStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFrontImprinterHead)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.groupBoxReservedPrinter);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.panelBottom);
            this.panel1.Controls.Add(this.labelImprinter);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupBoxReservedPrinter
            // 
            this.groupBoxReservedPrinter.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxReservedPrinter.Controls.Add(this.checkBoxImprinterEnable);
            this.groupBoxReservedPrinter.Controls.Add(this.labeldate);
            this.groupBoxReservedPrinter.Controls.Add(this.comboBoxDate);
            this.groupBoxReservedPrinter.Controls.Add(this.buttonEnableImprinter);
            this.groupBoxReservedPrinter.Controls.Add(this.groupBox4);
            this.groupBoxReservedPrinter.Controls.Add(this.groupBox2);
            this.groupBoxReservedPrinter.Controls.Add(this.groupBox1);
            this.groupBoxReservedPrinter.Controls.Add(this.textBoxPrintString);
            this.groupBoxReservedPrinter.Controls.Add(this.labelPrintString);
            this.groupBoxReservedPrinter.Controls.Add(this.labelReservedPrinter);
            this.groupBoxReservedPrinter.Controls.Add(this.pictureBoxIndexer);
            resources.ApplyResources(this.groupBoxReservedPrinter, "groupBoxReservedPrinter");
            this.groupBoxReservedPrinter.Name = "groupBoxReservedPrinter";
            this.groupBoxReservedPrinter.TabStop = false;
            // 
            // checkBoxImprinterEnable
            // 
            resources.ApplyResources(this.checkBoxImprinterEnable, "checkBoxImprinterEnable");
            this.checkBoxImprinterEnable.Checked = true;
            this.checkBoxImprinterEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxImprinterEnable.Name = "checkBoxImprinterEnable";
            this.checkBoxImprinterEnable.UseVisualStyleBackColor = true;
            this.checkBoxImprinterEnable.CheckedChanged += new System.EventHandler(this.checkBoxImprinterEnable_CheckedChanged);
            // 
            // labeldate
            // 
            resources.ApplyResources(this.labeldate, "labeldate");
            this.labeldate.Name = "labeldate";
            // 
            // comboBoxDate
            // 
            this.comboBoxDate.BackColor = System.Drawing.Color.White;
            this.comboBoxDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxDate, "comboBoxDate");
            this.comboBoxDate.FormattingEnabled = true;
            this.comboBoxDate.Name = "comboBoxDate";
            // 
            // buttonEnableImprinter
            // 
            this.buttonEnableImprinter.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonEnableImprinter, "buttonEnableImprinter");
            this.buttonEnableImprinter.Name = "buttonEnableImprinter";
            this.buttonEnableImprinter.UseVisualStyleBackColor = false;
            this.buttonEnableImprinter.Click += new System.EventHandler(this.buttonEnableImprinter_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.textBoxIndexCounter);
            this.groupBox4.Controls.Add(this.numericUpDownIndexCounter);
            this.groupBox4.Controls.Add(this.labelInitialValue);
            this.groupBox4.Controls.Add(this.labelIncrementalValue);
            this.groupBox4.Controls.Add(this.numericUpDownIncremental);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // textBoxIndexCounter
            // 
            this.textBoxIndexCounter.BackColor = System.Drawing.Color.White;
            this.textBoxIndexCounter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxIndexCounter, "textBoxIndexCounter");
            this.textBoxIndexCounter.Name = "textBoxIndexCounter";
            this.textBoxIndexCounter.ReadOnly = true;
            this.textBoxIndexCounter.TextChanged += new System.EventHandler(this.textBoxIndexCounter_TextChanged);
            this.textBoxIndexCounter.Enter += new System.EventHandler(this.textBoxIndexCounter_Enter);
            // 
            // numericUpDownIndexCounter
            // 
            this.numericUpDownIndexCounter.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numericUpDownIndexCounter, "numericUpDownIndexCounter");
            this.numericUpDownIndexCounter.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownIndexCounter.Name = "numericUpDownIndexCounter";
            this.numericUpDownIndexCounter.ReadOnly = true;
            this.numericUpDownIndexCounter.ValueChanged += new System.EventHandler(this.numericUpDownIndexCounter_ValueChanged);
            // 
            // labelInitialValue
            // 
            resources.ApplyResources(this.labelInitialValue, "labelInitialValue");
            this.labelInitialValue.Name = "labelInitialValue";
            // 
            // labelIncrementalValue
            // 
            resources.ApplyResources(this.labelIncrementalValue, "labelIncrementalValue");
            this.labelIncrementalValue.ForeColor = System.Drawing.Color.Black;
            this.labelIncrementalValue.Name = "labelIncrementalValue";
            // 
            // numericUpDownIncremental
            // 
            this.numericUpDownIncremental.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numericUpDownIncremental, "numericUpDownIncremental");
            this.numericUpDownIncremental.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownIncremental.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIncremental.Name = "numericUpDownIncremental";
            this.numericUpDownIncremental.ReadOnly = true;
            this.numericUpDownIncremental.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIncremental.ValueChanged += new System.EventHandler(this.numericUpDownIncremental_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.numericUpDowInches);
            this.groupBox2.Controls.Add(this.radioButtonInches);
            this.groupBox2.Controls.Add(this.radioButtonMM);
            this.groupBox2.Controls.Add(this.numericUpDownMM);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.UseCompatibleTextRendering = true;
            // 
            // numericUpDowInches
            // 
            this.numericUpDowInches.BackColor = System.Drawing.Color.White;
            this.numericUpDowInches.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDowInches, "numericUpDowInches");
            this.numericUpDowInches.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDowInches.Maximum = new decimal(new int[] {
            170,
            0,
            0,
            65536});
            this.numericUpDowInches.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDowInches.Name = "numericUpDowInches";
            this.numericUpDowInches.ReadOnly = true;
            this.numericUpDowInches.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // radioButtonInches
            // 
            resources.ApplyResources(this.radioButtonInches, "radioButtonInches");
            this.radioButtonInches.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonInches.Checked = true;
            this.radioButtonInches.Name = "radioButtonInches";
            this.radioButtonInches.TabStop = true;
            this.radioButtonInches.UseVisualStyleBackColor = false;
            this.radioButtonInches.CheckedChanged += new System.EventHandler(this.radioButtonInches_CheckedChanged);
            // 
            // radioButtonMM
            // 
            resources.ApplyResources(this.radioButtonMM, "radioButtonMM");
            this.radioButtonMM.Name = "radioButtonMM";
            this.radioButtonMM.UseVisualStyleBackColor = true;
            this.radioButtonMM.CheckedChanged += new System.EventHandler(this.radioButtonMM_CheckedChanged);
            // 
            // numericUpDownMM
            // 
            this.numericUpDownMM.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numericUpDownMM, "numericUpDownMM");
            this.numericUpDownMM.Maximum = new decimal(new int[] {
            431,
            0,
            0,
            0});
            this.numericUpDownMM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMM.Name = "numericUpDownMM";
            this.numericUpDownMM.ReadOnly = true;
            this.numericUpDownMM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.comboBoxRotation);
            this.groupBox1.Controls.Add(this.labelImprinterRotation);
            this.groupBox1.Controls.Add(this.labelImprinterFont);
            this.groupBox1.Controls.Add(this.comboBoxFontSize);
            this.groupBox1.Controls.Add(this.labelImprinterWidth);
            this.groupBox1.Controls.Add(this.comboBoxFontWidth);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboBoxRotation
            // 
            this.comboBoxRotation.BackColor = System.Drawing.Color.White;
            this.comboBoxRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxRotation, "comboBoxRotation");
            this.comboBoxRotation.FormattingEnabled = true;
            this.comboBoxRotation.Name = "comboBoxRotation";
            // 
            // labelImprinterRotation
            // 
            resources.ApplyResources(this.labelImprinterRotation, "labelImprinterRotation");
            this.labelImprinterRotation.Name = "labelImprinterRotation";
            // 
            // labelImprinterFont
            // 
            resources.ApplyResources(this.labelImprinterFont, "labelImprinterFont");
            this.labelImprinterFont.Name = "labelImprinterFont";
            // 
            // comboBoxFontSize
            // 
            this.comboBoxFontSize.BackColor = System.Drawing.Color.White;
            this.comboBoxFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxFontSize, "comboBoxFontSize");
            this.comboBoxFontSize.FormattingEnabled = true;
            this.comboBoxFontSize.Name = "comboBoxFontSize";
            // 
            // labelImprinterWidth
            // 
            resources.ApplyResources(this.labelImprinterWidth, "labelImprinterWidth");
            this.labelImprinterWidth.Name = "labelImprinterWidth";
            // 
            // comboBoxFontWidth
            // 
            this.comboBoxFontWidth.BackColor = System.Drawing.Color.White;
            this.comboBoxFontWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxFontWidth, "comboBoxFontWidth");
            this.comboBoxFontWidth.FormattingEnabled = true;
            this.comboBoxFontWidth.Name = "comboBoxFontWidth";
            // 
            // textBoxPrintString
            // 
            this.textBoxPrintString.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxPrintString, "textBoxPrintString");
            this.textBoxPrintString.Name = "textBoxPrintString";
            // 
            // labelPrintString
            // 
            resources.ApplyResources(this.labelPrintString, "labelPrintString");
            this.labelPrintString.Name = "labelPrintString";
            // 
            // labelReservedPrinter
            // 
            resources.ApplyResources(this.labelReservedPrinter, "labelReservedPrinter");
            this.labelReservedPrinter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelReservedPrinter.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelReservedPrinter.Name = "labelReservedPrinter";
            // 
            // pictureBoxIndexer
            // 
            this.pictureBoxIndexer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxIndexer, "pictureBoxIndexer");
            this.pictureBoxIndexer.Name = "pictureBoxIndexer";
            this.pictureBoxIndexer.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.pictureBoxImprinterStatus);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.labelBackImprinter);
            this.groupBox3.Controls.Add(this.labelFrontImprinter);
            this.groupBox3.Controls.Add(this.labelImprinterStatus);
            this.groupBox3.Controls.Add(this.panel2);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // pictureBoxImprinterStatus
            // 
            this.pictureBoxImprinterStatus.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxImprinterStatus, "pictureBoxImprinterStatus");
            this.pictureBoxImprinterStatus.Name = "pictureBoxImprinterStatus";
            this.pictureBoxImprinterStatus.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.pictureBoxBackImprinterStatus);
            this.panel3.Controls.Add(this.labelBackImprinterStatus);
            this.panel3.Controls.Add(this.pictureBoxBackImprinterHead);
            this.panel3.Controls.Add(this.labelBackImprinerHead);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // pictureBoxBackImprinterStatus
            // 
            this.pictureBoxBackImprinterStatus.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxBackImprinterStatus, "pictureBoxBackImprinterStatus");
            this.pictureBoxBackImprinterStatus.Name = "pictureBoxBackImprinterStatus";
            this.pictureBoxBackImprinterStatus.TabStop = false;
            // 
            // labelBackImprinterStatus
            // 
            resources.ApplyResources(this.labelBackImprinterStatus, "labelBackImprinterStatus");
            this.labelBackImprinterStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelBackImprinterStatus.Name = "labelBackImprinterStatus";
            // 
            // pictureBoxBackImprinterHead
            // 
            this.pictureBoxBackImprinterHead.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxBackImprinterHead, "pictureBoxBackImprinterHead");
            this.pictureBoxBackImprinterHead.Name = "pictureBoxBackImprinterHead";
            this.pictureBoxBackImprinterHead.TabStop = false;
            // 
            // labelBackImprinerHead
            // 
            resources.ApplyResources(this.labelBackImprinerHead, "labelBackImprinerHead");
            this.labelBackImprinerHead.BackColor = System.Drawing.Color.Transparent;
            this.labelBackImprinerHead.Name = "labelBackImprinerHead";
            // 
            // labelBackImprinter
            // 
            resources.ApplyResources(this.labelBackImprinter, "labelBackImprinter");
            this.labelBackImprinter.Name = "labelBackImprinter";
            // 
            // labelFrontImprinter
            // 
            resources.ApplyResources(this.labelFrontImprinter, "labelFrontImprinter");
            this.labelFrontImprinter.Name = "labelFrontImprinter";
            // 
            // labelImprinterStatus
            // 
            resources.ApplyResources(this.labelImprinterStatus, "labelImprinterStatus");
            this.labelImprinterStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelImprinterStatus.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelImprinterStatus.Name = "labelImprinterStatus";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.pictureBoxFrontImprinterStatus);
            this.panel2.Controls.Add(this.labelFrontImprinterStatus);
            this.panel2.Controls.Add(this.pictureBoxFrontImprinterHead);
            this.panel2.Controls.Add(this.label5);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // pictureBoxFrontImprinterStatus
            // 
            this.pictureBoxFrontImprinterStatus.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxFrontImprinterStatus, "pictureBoxFrontImprinterStatus");
            this.pictureBoxFrontImprinterStatus.Name = "pictureBoxFrontImprinterStatus";
            this.pictureBoxFrontImprinterStatus.TabStop = false;
            // 
            // labelFrontImprinterStatus
            // 
            resources.ApplyResources(this.labelFrontImprinterStatus, "labelFrontImprinterStatus");
            this.labelFrontImprinterStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelFrontImprinterStatus.Name = "labelFrontImprinterStatus";
            // 
            // pictureBoxFrontImprinterHead
            // 
            this.pictureBoxFrontImprinterHead.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxFrontImprinterHead, "pictureBoxFrontImprinterHead");
            this.pictureBoxFrontImprinterHead.Name = "pictureBoxFrontImprinterHead";
            this.pictureBoxFrontImprinterHead.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // panelBottom
            // 
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBottom_Paint);
            // 
            // labelImprinter
            // 
            resources.ApplyResources(this.labelImprinter, "labelImprinter");
            this.labelImprinter.Name = "labelImprinter";
            // 
            // UserControlImprinter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "UserControlImprinter";
            this.VisibleChanged += new System.EventHandler(this.UserControlImprinter_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxReservedPrinter.ResumeLayout(false);
            this.groupBoxReservedPrinter.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndexCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIncremental)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDowInches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMM)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndexer)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImprinterStatus)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackImprinterStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackImprinterHead)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFrontImprinterStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFrontImprinterHead)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelImprinter;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelBackImprinter;
        private System.Windows.Forms.Label labelFrontImprinter;
        private System.Windows.Forms.Label labelImprinterStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBoxFrontImprinterStatus;
        private System.Windows.Forms.Label labelFrontImprinterStatus;
        private System.Windows.Forms.PictureBox pictureBoxFrontImprinterHead;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBoxBackImprinterStatus;
        private System.Windows.Forms.Label labelBackImprinterStatus;
        private System.Windows.Forms.PictureBox pictureBoxBackImprinterHead;
        private System.Windows.Forms.Label labelBackImprinerHead;
        private System.Windows.Forms.PictureBox pictureBoxImprinterStatus;
        private System.Windows.Forms.Label labelReservedPrinter;
        public System.Windows.Forms.GroupBox groupBoxReservedPrinter;
        private System.Windows.Forms.TextBox textBoxPrintString;
        private System.Windows.Forms.Label labelPrintString;
        private System.Windows.Forms.Label labelImprinterWidth;
        private System.Windows.Forms.ComboBox comboBoxFontWidth;
        private System.Windows.Forms.Label labelImprinterFont;
        private System.Windows.Forms.ComboBox comboBoxFontSize;
        private System.Windows.Forms.TextBox textBoxIndexCounter;
        private System.Windows.Forms.NumericUpDown numericUpDownIndexCounter;
        private System.Windows.Forms.Label labelInitialValue;
        private System.Windows.Forms.NumericUpDown numericUpDowInches;
        private System.Windows.Forms.NumericUpDown numericUpDownMM;
        private System.Windows.Forms.RadioButton radioButtonMM;
        private System.Windows.Forms.RadioButton radioButtonInches;
        private System.Windows.Forms.PictureBox pictureBoxIndexer;
        private System.Windows.Forms.NumericUpDown numericUpDownIncremental;
        private System.Windows.Forms.Label labelIncrementalValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonEnableImprinter;
        private System.Windows.Forms.Label labelImprinterRotation;
        private System.Windows.Forms.ComboBox comboBoxRotation;
        private System.Windows.Forms.Label labeldate;
        private System.Windows.Forms.ComboBox comboBoxDate;
        private System.Windows.Forms.CheckBox checkBoxImprinterEnable;
        private System.Windows.Forms.ToolTip toolTipService;
    }
}
