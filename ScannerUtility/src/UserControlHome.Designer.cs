namespace ScannerUtility
{
    partial class UserControlHome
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlHome));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBoxSelfTest = new System.Windows.Forms.TextBox();
            this.pictureBoxInitialise = new System.Windows.Forms.PictureBox();
            this.pictureBoxFaultStatus1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSelfTest1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxInitialiseFailure = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxImprinters = new System.Windows.Forms.TextBox();
            this.textBoxHostConnection = new System.Windows.Forms.TextBox();
            this.pictureBoxImprinters1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNoHostConnection = new System.Windows.Forms.PictureBox();
            this.pictureBoxHostConnection = new System.Windows.Forms.PictureBox();
            this.labelHome = new System.Windows.Forms.Label();
            this.labelScannerName = new System.Windows.Forms.Label();
            this.pictureBoxShield = new System.Windows.Forms.PictureBox();
            this.pictureBoxJam = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.labelBackCameraCalibrate = new System.Windows.Forms.Label();
            this.labelCleanOptics = new System.Windows.Forms.Label();
            this.linkLabelBackCameraCalibrate = new System.Windows.Forms.LinkLabel();
            this.linkLabelFrontCameraCalibrate = new System.Windows.Forms.LinkLabel();
            this.pictureBoxFrontCamera = new System.Windows.Forms.PictureBox();
            this.pictureBoxBackCamera = new System.Windows.Forms.PictureBox();
            this.panelBackCameraCalibrate = new System.Windows.Forms.Panel();
            this.panelFrontCameraCalibrate = new System.Windows.Forms.Panel();
            this.labelFrontCameraCalibrate = new System.Windows.Forms.Label();
            this.linklabelCleanTransportRollers = new System.Windows.Forms.LinkLabel();
            this.linkLabelRefillBackInk = new System.Windows.Forms.LinkLabel();
            this.linkLabelRefillFrontInk = new System.Windows.Forms.LinkLabel();
            this.linkLabelReplaceSkimmerRollers = new System.Windows.Forms.LinkLabel();
            this.linkLabelCleanSkimmerRollers = new System.Windows.Forms.LinkLabel();
            this.linkLabelResetOptics = new System.Windows.Forms.LinkLabel();
            this.pictureBoxTransportClean = new System.Windows.Forms.PictureBox();
            this.pictureBoxSkimeerClean = new System.Windows.Forms.PictureBox();
            this.pictureBoxReplaceSkimmer = new System.Windows.Forms.PictureBox();
            this.pictureBoxFrontInk = new System.Windows.Forms.PictureBox();
            this.pictureBoxBackInk = new System.Windows.Forms.PictureBox();
            this.pictureBoxOpticsClean = new System.Windows.Forms.PictureBox();
            this.panelCleantransportRollers = new System.Windows.Forms.Panel();
            this.labelCleanTransportRollers = new System.Windows.Forms.Label();
            this.panelBackInk = new System.Windows.Forms.Panel();
            this.panelFrontInk = new System.Windows.Forms.Panel();
            this.panelReplRollers = new System.Windows.Forms.Panel();
            this.panelCleanOptics = new System.Windows.Forms.Panel();
            this.panelCleanSkimmerRollers = new System.Windows.Forms.Panel();
            this.labelReplaceSkimmerRollers = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelCleanSkimmerRollers = new System.Windows.Forms.Label();
            this.pictureBoxWrenchBlue = new System.Windows.Forms.PictureBox();
            this.pictureBoxWrenchOrange = new System.Windows.Forms.PictureBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelFrontInk = new System.Windows.Forms.Label();
            this.labelBackInk = new System.Windows.Forms.Label();
            this.timerTest = new System.Windows.Forms.Timer(this.components);
            this.toolTipService = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressEx2 = new ProgressEx.ProgressEx();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInitialise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFaultStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSelfTest1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInitialiseFailure)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImprinters1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoHostConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHostConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShield)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJam)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFrontCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransportClean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSkimeerClean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReplaceSkimmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFrontInk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackInk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpticsClean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWrenchBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWrenchOrange)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.labelHome);
            this.panel1.Controls.Add(this.labelScannerName);
            this.panel1.Controls.Add(this.pictureBoxShield);
            this.panel1.Controls.Add(this.pictureBoxJam);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.progressEx2);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.textBoxSelfTest);
            this.groupBox2.Controls.Add(this.pictureBoxInitialise);
            this.groupBox2.Controls.Add(this.pictureBoxFaultStatus1);
            this.groupBox2.Controls.Add(this.pictureBoxSelfTest1);
            this.groupBox2.Controls.Add(this.pictureBoxInitialiseFailure);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.ForeColor = System.Drawing.Color.Green;
            this.textBox1.Name = "textBox1";
            // 
            // textBoxSelfTest
            // 
            this.textBoxSelfTest.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.textBoxSelfTest.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxSelfTest, "textBoxSelfTest");
            this.textBoxSelfTest.Name = "textBoxSelfTest";
            this.textBoxSelfTest.ReadOnly = true;
            this.textBoxSelfTest.TabStop = false;
            // 
            // pictureBoxInitialise
            // 
            this.pictureBoxInitialise.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxInitialise, "pictureBoxInitialise");
            this.pictureBoxInitialise.Name = "pictureBoxInitialise";
            this.pictureBoxInitialise.TabStop = false;
            // 
            // pictureBoxFaultStatus1
            // 
            this.pictureBoxFaultStatus1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFaultStatus1.ErrorImage = null;
            resources.ApplyResources(this.pictureBoxFaultStatus1, "pictureBoxFaultStatus1");
            this.pictureBoxFaultStatus1.Name = "pictureBoxFaultStatus1";
            this.pictureBoxFaultStatus1.TabStop = false;
            // 
            // pictureBoxSelfTest1
            // 
            this.pictureBoxSelfTest1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxSelfTest1, "pictureBoxSelfTest1");
            this.pictureBoxSelfTest1.Name = "pictureBoxSelfTest1";
            this.pictureBoxSelfTest1.TabStop = false;
            // 
            // pictureBoxInitialiseFailure
            // 
            this.pictureBoxInitialiseFailure.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxInitialiseFailure, "pictureBoxInitialiseFailure");
            this.pictureBoxInitialiseFailure.Name = "pictureBoxInitialiseFailure";
            this.pictureBoxInitialiseFailure.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.textBoxImprinters);
            this.groupBox1.Controls.Add(this.textBoxHostConnection);
            this.groupBox1.Controls.Add(this.pictureBoxImprinters1);
            this.groupBox1.Controls.Add(this.pictureBoxNoHostConnection);
            this.groupBox1.Controls.Add(this.pictureBoxHostConnection);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBoxImprinters
            // 
            this.textBoxImprinters.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxImprinters, "textBoxImprinters");
            this.textBoxImprinters.Name = "textBoxImprinters";
            // 
            // textBoxHostConnection
            // 
            this.textBoxHostConnection.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxHostConnection, "textBoxHostConnection");
            this.textBoxHostConnection.Name = "textBoxHostConnection";
            this.textBoxHostConnection.ReadOnly = true;
            this.textBoxHostConnection.TabStop = false;
            // 
            // pictureBoxImprinters1
            // 
            this.pictureBoxImprinters1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxImprinters1, "pictureBoxImprinters1");
            this.pictureBoxImprinters1.Name = "pictureBoxImprinters1";
            this.pictureBoxImprinters1.TabStop = false;
            // 
            // pictureBoxNoHostConnection
            // 
            this.pictureBoxNoHostConnection.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxNoHostConnection, "pictureBoxNoHostConnection");
            this.pictureBoxNoHostConnection.Name = "pictureBoxNoHostConnection";
            this.pictureBoxNoHostConnection.TabStop = false;
            // 
            // pictureBoxHostConnection
            // 
            this.pictureBoxHostConnection.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxHostConnection, "pictureBoxHostConnection");
            this.pictureBoxHostConnection.Name = "pictureBoxHostConnection";
            this.pictureBoxHostConnection.TabStop = false;
            // 
            // labelHome
            // 
            resources.ApplyResources(this.labelHome, "labelHome");
            this.labelHome.BackColor = System.Drawing.Color.Transparent;
            this.labelHome.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelHome.Name = "labelHome";
            // 
            // labelScannerName
            // 
            resources.ApplyResources(this.labelScannerName, "labelScannerName");
            this.labelScannerName.Name = "labelScannerName";
            // 
            // pictureBoxShield
            // 
            this.pictureBoxShield.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxShield, "pictureBoxShield");
            this.pictureBoxShield.Name = "pictureBoxShield";
            this.pictureBoxShield.TabStop = false;
            // 
            // pictureBoxJam
            // 
            this.pictureBoxJam.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxJam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBoxJam, "pictureBoxJam");
            this.pictureBoxJam.Name = "pictureBoxJam";
            this.pictureBoxJam.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.panel11);
            this.groupBox3.Controls.Add(this.panel10);
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Controls.Add(this.panel12);
            this.groupBox3.Controls.Add(this.labelBackCameraCalibrate);
            this.groupBox3.Controls.Add(this.labelCleanOptics);
            this.groupBox3.Controls.Add(this.linkLabelBackCameraCalibrate);
            this.groupBox3.Controls.Add(this.linkLabelFrontCameraCalibrate);
            this.groupBox3.Controls.Add(this.pictureBoxFrontCamera);
            this.groupBox3.Controls.Add(this.pictureBoxBackCamera);
            this.groupBox3.Controls.Add(this.panelBackCameraCalibrate);
            this.groupBox3.Controls.Add(this.panelFrontCameraCalibrate);
            this.groupBox3.Controls.Add(this.labelFrontCameraCalibrate);
            this.groupBox3.Controls.Add(this.linklabelCleanTransportRollers);
            this.groupBox3.Controls.Add(this.linkLabelRefillBackInk);
            this.groupBox3.Controls.Add(this.linkLabelRefillFrontInk);
            this.groupBox3.Controls.Add(this.linkLabelReplaceSkimmerRollers);
            this.groupBox3.Controls.Add(this.linkLabelCleanSkimmerRollers);
            this.groupBox3.Controls.Add(this.linkLabelResetOptics);
            this.groupBox3.Controls.Add(this.pictureBoxTransportClean);
            this.groupBox3.Controls.Add(this.pictureBoxSkimeerClean);
            this.groupBox3.Controls.Add(this.pictureBoxReplaceSkimmer);
            this.groupBox3.Controls.Add(this.pictureBoxFrontInk);
            this.groupBox3.Controls.Add(this.pictureBoxBackInk);
            this.groupBox3.Controls.Add(this.pictureBoxOpticsClean);
            this.groupBox3.Controls.Add(this.panelCleantransportRollers);
            this.groupBox3.Controls.Add(this.labelCleanTransportRollers);
            this.groupBox3.Controls.Add(this.panelBackInk);
            this.groupBox3.Controls.Add(this.panelFrontInk);
            this.groupBox3.Controls.Add(this.panelReplRollers);
            this.groupBox3.Controls.Add(this.panelCleanOptics);
            this.groupBox3.Controls.Add(this.panelCleanSkimmerRollers);
            this.groupBox3.Controls.Add(this.labelReplaceSkimmerRollers);
            this.groupBox3.Controls.Add(this.panel16);
            this.groupBox3.Controls.Add(this.panel27);
            this.groupBox3.Controls.Add(this.panel24);
            this.groupBox3.Controls.Add(this.panel15);
            this.groupBox3.Controls.Add(this.panel25);
            this.groupBox3.Controls.Add(this.panel26);
            this.groupBox3.Controls.Add(this.panel5);
            this.groupBox3.Controls.Add(this.panel6);
            this.groupBox3.Controls.Add(this.panel9);
            this.groupBox3.Controls.Add(this.panel13);
            this.groupBox3.Controls.Add(this.panel7);
            this.groupBox3.Controls.Add(this.labelCleanSkimmerRollers);
            this.groupBox3.Controls.Add(this.pictureBoxWrenchBlue);
            this.groupBox3.Controls.Add(this.pictureBoxWrenchOrange);
            this.groupBox3.Controls.Add(this.panel14);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.labelFrontInk);
            this.groupBox3.Controls.Add(this.labelBackInk);
            this.groupBox3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // labelBackCameraCalibrate
            // 
            this.labelBackCameraCalibrate.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelBackCameraCalibrate, "labelBackCameraCalibrate");
            this.labelBackCameraCalibrate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBackCameraCalibrate.Name = "labelBackCameraCalibrate";
            // 
            // labelCleanOptics
            // 
            this.labelCleanOptics.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelCleanOptics, "labelCleanOptics");
            this.labelCleanOptics.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCleanOptics.Name = "labelCleanOptics";
            // 
            // linkLabelBackCameraCalibrate
            // 
            resources.ApplyResources(this.linkLabelBackCameraCalibrate, "linkLabelBackCameraCalibrate");
            this.linkLabelBackCameraCalibrate.ForeColor = System.Drawing.Color.Black;
            this.linkLabelBackCameraCalibrate.LinkColor = System.Drawing.Color.Navy;
            this.linkLabelBackCameraCalibrate.Name = "linkLabelBackCameraCalibrate";
            this.linkLabelBackCameraCalibrate.TabStop = true;
            this.linkLabelBackCameraCalibrate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBcakCalibrate_LinkClicked_1);
            // 
            // linkLabelFrontCameraCalibrate
            // 
            resources.ApplyResources(this.linkLabelFrontCameraCalibrate, "linkLabelFrontCameraCalibrate");
            this.linkLabelFrontCameraCalibrate.ForeColor = System.Drawing.Color.Black;
            this.linkLabelFrontCameraCalibrate.LinkColor = System.Drawing.Color.Navy;
            this.linkLabelFrontCameraCalibrate.Name = "linkLabelFrontCameraCalibrate";
            this.linkLabelFrontCameraCalibrate.TabStop = true;
            this.linkLabelFrontCameraCalibrate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFrontCalibrate_LinkClicked_1);
            // 
            // pictureBoxFrontCamera
            // 
            this.pictureBoxFrontCamera.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxFrontCamera, "pictureBoxFrontCamera");
            this.pictureBoxFrontCamera.Name = "pictureBoxFrontCamera";
            this.pictureBoxFrontCamera.TabStop = false;
            // 
            // pictureBoxBackCamera
            // 
            this.pictureBoxBackCamera.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxBackCamera, "pictureBoxBackCamera");
            this.pictureBoxBackCamera.Name = "pictureBoxBackCamera";
            this.pictureBoxBackCamera.TabStop = false;
            // 
            // panelBackCameraCalibrate
            // 
            this.panelBackCameraCalibrate.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.panelBackCameraCalibrate, "panelBackCameraCalibrate");
            this.panelBackCameraCalibrate.Name = "panelBackCameraCalibrate";
            this.panelBackCameraCalibrate.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReminderBar_Paint);
            // 
            // panelFrontCameraCalibrate
            // 
            this.panelFrontCameraCalibrate.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.panelFrontCameraCalibrate, "panelFrontCameraCalibrate");
            this.panelFrontCameraCalibrate.Name = "panelFrontCameraCalibrate";
            this.panelFrontCameraCalibrate.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReminderBar_Paint);
            // 
            // labelFrontCameraCalibrate
            // 
            this.labelFrontCameraCalibrate.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelFrontCameraCalibrate, "labelFrontCameraCalibrate");
            this.labelFrontCameraCalibrate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFrontCameraCalibrate.Name = "labelFrontCameraCalibrate";
            this.labelFrontCameraCalibrate.Click += new System.EventHandler(this.labelFrontCameraCalibrate_Click);
            // 
            // linklabelCleanTransportRollers
            // 
            resources.ApplyResources(this.linklabelCleanTransportRollers, "linklabelCleanTransportRollers");
            this.linklabelCleanTransportRollers.ForeColor = System.Drawing.Color.Black;
            this.linklabelCleanTransportRollers.LinkColor = System.Drawing.Color.Navy;
            this.linklabelCleanTransportRollers.Name = "linklabelCleanTransportRollers";
            this.linklabelCleanTransportRollers.TabStop = true;
            this.linklabelCleanTransportRollers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklabelCleanTransportRollers_LinkClicked);
            // 
            // linkLabelRefillBackInk
            // 
            resources.ApplyResources(this.linkLabelRefillBackInk, "linkLabelRefillBackInk");
            this.linkLabelRefillBackInk.ForeColor = System.Drawing.Color.Black;
            this.linkLabelRefillBackInk.LinkColor = System.Drawing.Color.Navy;
            this.linkLabelRefillBackInk.Name = "linkLabelRefillBackInk";
            this.linkLabelRefillBackInk.TabStop = true;
            this.linkLabelRefillBackInk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRefillBackInk_LinkClicked);
            // 
            // linkLabelRefillFrontInk
            // 
            resources.ApplyResources(this.linkLabelRefillFrontInk, "linkLabelRefillFrontInk");
            this.linkLabelRefillFrontInk.ForeColor = System.Drawing.Color.Black;
            this.linkLabelRefillFrontInk.LinkColor = System.Drawing.Color.Navy;
            this.linkLabelRefillFrontInk.Name = "linkLabelRefillFrontInk";
            this.linkLabelRefillFrontInk.TabStop = true;
            this.linkLabelRefillFrontInk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRefillFrontInk_LinkClicked);
            // 
            // linkLabelReplaceSkimmerRollers
            // 
            resources.ApplyResources(this.linkLabelReplaceSkimmerRollers, "linkLabelReplaceSkimmerRollers");
            this.linkLabelReplaceSkimmerRollers.ForeColor = System.Drawing.Color.Black;
            this.linkLabelReplaceSkimmerRollers.LinkColor = System.Drawing.Color.Navy;
            this.linkLabelReplaceSkimmerRollers.Name = "linkLabelReplaceSkimmerRollers";
            this.linkLabelReplaceSkimmerRollers.TabStop = true;
            this.linkLabelReplaceSkimmerRollers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReplRollers_LinkClicked);
            // 
            // linkLabelCleanSkimmerRollers
            // 
            resources.ApplyResources(this.linkLabelCleanSkimmerRollers, "linkLabelCleanSkimmerRollers");
            this.linkLabelCleanSkimmerRollers.ForeColor = System.Drawing.Color.Black;
            this.linkLabelCleanSkimmerRollers.LinkColor = System.Drawing.Color.Navy;
            this.linkLabelCleanSkimmerRollers.Name = "linkLabelCleanSkimmerRollers";
            this.linkLabelCleanSkimmerRollers.TabStop = true;
            this.linkLabelCleanSkimmerRollers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCleanRollers_LinkClicked);
            // 
            // linkLabelResetOptics
            // 
            resources.ApplyResources(this.linkLabelResetOptics, "linkLabelResetOptics");
            this.linkLabelResetOptics.ForeColor = System.Drawing.Color.Black;
            this.linkLabelResetOptics.LinkColor = System.Drawing.Color.Navy;
            this.linkLabelResetOptics.Name = "linkLabelResetOptics";
            this.linkLabelResetOptics.TabStop = true;
            this.linkLabelResetOptics.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelResetOptics_LinkClicked);
            // 
            // pictureBoxTransportClean
            // 
            this.pictureBoxTransportClean.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxTransportClean, "pictureBoxTransportClean");
            this.pictureBoxTransportClean.Name = "pictureBoxTransportClean";
            this.pictureBoxTransportClean.TabStop = false;
            // 
            // pictureBoxSkimeerClean
            // 
            this.pictureBoxSkimeerClean.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxSkimeerClean, "pictureBoxSkimeerClean");
            this.pictureBoxSkimeerClean.Name = "pictureBoxSkimeerClean";
            this.pictureBoxSkimeerClean.TabStop = false;
            // 
            // pictureBoxReplaceSkimmer
            // 
            this.pictureBoxReplaceSkimmer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxReplaceSkimmer, "pictureBoxReplaceSkimmer");
            this.pictureBoxReplaceSkimmer.Name = "pictureBoxReplaceSkimmer";
            this.pictureBoxReplaceSkimmer.TabStop = false;
            // 
            // pictureBoxFrontInk
            // 
            this.pictureBoxFrontInk.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxFrontInk, "pictureBoxFrontInk");
            this.pictureBoxFrontInk.Name = "pictureBoxFrontInk";
            this.pictureBoxFrontInk.TabStop = false;
            // 
            // pictureBoxBackInk
            // 
            this.pictureBoxBackInk.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxBackInk, "pictureBoxBackInk");
            this.pictureBoxBackInk.Name = "pictureBoxBackInk";
            this.pictureBoxBackInk.TabStop = false;
            // 
            // pictureBoxOpticsClean
            // 
            this.pictureBoxOpticsClean.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxOpticsClean, "pictureBoxOpticsClean");
            this.pictureBoxOpticsClean.Name = "pictureBoxOpticsClean";
            this.pictureBoxOpticsClean.TabStop = false;
            // 
            // panelCleantransportRollers
            // 
            this.panelCleantransportRollers.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.panelCleantransportRollers, "panelCleantransportRollers");
            this.panelCleantransportRollers.Name = "panelCleantransportRollers";
            this.panelCleantransportRollers.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReminderBar_Paint);
            // 
            // labelCleanTransportRollers
            // 
            this.labelCleanTransportRollers.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelCleanTransportRollers, "labelCleanTransportRollers");
            this.labelCleanTransportRollers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCleanTransportRollers.Name = "labelCleanTransportRollers";
            // 
            // panelBackInk
            // 
            this.panelBackInk.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.panelBackInk, "panelBackInk");
            this.panelBackInk.Name = "panelBackInk";
            this.panelBackInk.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReminderBar_Paint);
            // 
            // panelFrontInk
            // 
            this.panelFrontInk.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.panelFrontInk, "panelFrontInk");
            this.panelFrontInk.Name = "panelFrontInk";
            this.panelFrontInk.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReminderBar_Paint);
            // 
            // panelReplRollers
            // 
            this.panelReplRollers.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.panelReplRollers, "panelReplRollers");
            this.panelReplRollers.Name = "panelReplRollers";
            this.panelReplRollers.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReminderBar_Paint);
            // 
            // panelCleanOptics
            // 
            this.panelCleanOptics.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.panelCleanOptics, "panelCleanOptics");
            this.panelCleanOptics.Name = "panelCleanOptics";
            this.panelCleanOptics.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReminderBar_Paint);
            // 
            // panelCleanSkimmerRollers
            // 
            this.panelCleanSkimmerRollers.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.panelCleanSkimmerRollers, "panelCleanSkimmerRollers");
            this.panelCleanSkimmerRollers.Name = "panelCleanSkimmerRollers";
            this.panelCleanSkimmerRollers.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReminderBar_Paint);
            // 
            // labelReplaceSkimmerRollers
            // 
            this.labelReplaceSkimmerRollers.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelReplaceSkimmerRollers, "labelReplaceSkimmerRollers");
            this.labelReplaceSkimmerRollers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelReplaceSkimmerRollers.Name = "labelReplaceSkimmerRollers";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.panel6.TabStop = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // labelCleanSkimmerRollers
            // 
            this.labelCleanSkimmerRollers.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelCleanSkimmerRollers, "labelCleanSkimmerRollers");
            this.labelCleanSkimmerRollers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCleanSkimmerRollers.Name = "labelCleanSkimmerRollers";
            // 
            // pictureBoxWrenchBlue
            // 
            this.pictureBoxWrenchBlue.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxWrenchBlue, "pictureBoxWrenchBlue");
            this.pictureBoxWrenchBlue.Name = "pictureBoxWrenchBlue";
            this.pictureBoxWrenchBlue.TabStop = false;
            // 
            // pictureBoxWrenchOrange
            // 
            this.pictureBoxWrenchOrange.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxWrenchOrange, "pictureBoxWrenchOrange");
            this.pictureBoxWrenchOrange.Name = "pictureBoxWrenchOrange";
            this.pictureBoxWrenchOrange.TabStop = false;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // labelFrontInk
            // 
            this.labelFrontInk.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelFrontInk, "labelFrontInk");
            this.labelFrontInk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFrontInk.Name = "labelFrontInk";
            // 
            // labelBackInk
            // 
            this.labelBackInk.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelBackInk, "labelBackInk");
            this.labelBackInk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBackInk.Name = "labelBackInk";
            // 
            // timerTest
            // 
            this.timerTest.Enabled = true;
            this.timerTest.Interval = 1000;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressEx2
            // 
            this.progressEx2.BackColor = System.Drawing.Color.White;
            this.progressEx2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.progressEx2.DrawingColor = System.Drawing.Color.Lime;
            this.progressEx2.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.progressEx2, "progressEx2");
            this.progressEx2.Maximum = 260;
            this.progressEx2.Minimum = 0;
            this.progressEx2.Name = "progressEx2";
            this.progressEx2.PercentageMode = ProgressEx.ProgressEx.PercentageDrawingMode.None;
            this.progressEx2.Step = 10;
            this.progressEx2.Value = 5;
            // 
            // UserControlHome
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "UserControlHome";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInitialise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFaultStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSelfTest1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInitialiseFailure)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImprinters1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoHostConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHostConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShield)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJam)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFrontCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransportClean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSkimeerClean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReplaceSkimmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFrontInk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackInk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpticsClean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWrenchBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWrenchOrange)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.PictureBox pictureBoxShield;
        public System.Windows.Forms.PictureBox pictureBoxJam;
        public System.Windows.Forms.Timer timerTest;
        private System.Windows.Forms.Label labelScannerName;
        private System.Windows.Forms.ToolTip toolTipService;
        private System.Windows.Forms.Label labelHome;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.LinkLabel linkLabelBackCameraCalibrate;
        private System.Windows.Forms.LinkLabel linkLabelFrontCameraCalibrate;
        private System.Windows.Forms.PictureBox pictureBoxFrontCamera;
        private System.Windows.Forms.PictureBox pictureBoxBackCamera;
        private System.Windows.Forms.Panel panelBackCameraCalibrate;
        private System.Windows.Forms.Label labelBackCameraCalibrate;
        private System.Windows.Forms.Panel panelFrontCameraCalibrate;
        private System.Windows.Forms.Label labelFrontCameraCalibrate;
        private System.Windows.Forms.LinkLabel linklabelCleanTransportRollers;
        private System.Windows.Forms.LinkLabel linkLabelRefillBackInk;
        private System.Windows.Forms.LinkLabel linkLabelRefillFrontInk;
        private System.Windows.Forms.LinkLabel linkLabelReplaceSkimmerRollers;
        private System.Windows.Forms.LinkLabel linkLabelCleanSkimmerRollers;
        private System.Windows.Forms.LinkLabel linkLabelResetOptics;
        private System.Windows.Forms.PictureBox pictureBoxTransportClean;
        private System.Windows.Forms.PictureBox pictureBoxSkimeerClean;
        private System.Windows.Forms.PictureBox pictureBoxReplaceSkimmer;
        private System.Windows.Forms.PictureBox pictureBoxFrontInk;
        private System.Windows.Forms.PictureBox pictureBoxBackInk;
        private System.Windows.Forms.PictureBox pictureBoxOpticsClean;
        private System.Windows.Forms.Panel panelCleantransportRollers;
        private System.Windows.Forms.Label labelCleanTransportRollers;
        private System.Windows.Forms.Panel panelBackInk;
        private System.Windows.Forms.Label labelBackInk;
        private System.Windows.Forms.Panel panelFrontInk;
        private System.Windows.Forms.Label labelCleanOptics;
        private System.Windows.Forms.Panel panelReplRollers;
        private System.Windows.Forms.Panel panelCleanOptics;
        private System.Windows.Forms.Panel panelCleanSkimmerRollers;
        private System.Windows.Forms.Label labelReplaceSkimmerRollers;
        private System.Windows.Forms.Label labelFrontInk;
        private System.Windows.Forms.Label labelCleanSkimmerRollers;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBoxWrenchOrange;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBoxFaultStatus1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxSelfTest;
        private System.Windows.Forms.PictureBox pictureBoxSelfTest1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictureBoxInitialise;
        private System.Windows.Forms.PictureBox pictureBoxInitialiseFailure;
        public ProgressEx.ProgressEx progressEx2;
        private System.Windows.Forms.PictureBox pictureBoxWrenchBlue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxImprinters;
        private System.Windows.Forms.TextBox textBoxHostConnection;
        public System.Windows.Forms.PictureBox pictureBoxImprinters1;
        private System.Windows.Forms.PictureBox pictureBoxNoHostConnection;
        private System.Windows.Forms.PictureBox pictureBoxHostConnection;
    }
}
