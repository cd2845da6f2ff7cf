namespace ScannerUtility
{
    partial class FormScannerDetails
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScannerDetails));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClipToBoard = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxCamera = new System.Windows.Forms.GroupBox();
            this.labelFrontICCDate = new System.Windows.Forms.Label();
            this.labelBackICCDateVal = new System.Windows.Forms.Label();
            this.labelBackICCDate = new System.Windows.Forms.Label();
            this.labelFrontICCDateVal = new System.Windows.Forms.Label();
            this.labelFrontFirmwareVal = new System.Windows.Forms.Label();
            this.labelFrontSerialNum = new System.Windows.Forms.Label();
            this.labelFrontFirmware = new System.Windows.Forms.Label();
            this.labelFrontPCB = new System.Windows.Forms.Label();
            this.labelBackSerialNum = new System.Windows.Forms.Label();
            this.labelBackPCBVal = new System.Windows.Forms.Label();
            this.labelBackFirmware = new System.Windows.Forms.Label();
            this.labelFrontSerialNumVal = new System.Windows.Forms.Label();
            this.labelBackPCB = new System.Windows.Forms.Label();
            this.labelFrontPCBVal = new System.Windows.Forms.Label();
            this.labelBackFirmwareVal = new System.Windows.Forms.Label();
            this.labelBackSerialNumVal = new System.Windows.Forms.Label();
            this.groupBoxCGA = new System.Windows.Forms.GroupBox();
            this.labelCPLD = new System.Windows.Forms.Label();
            this.labelCPLDVal = new System.Windows.Forms.Label();
            this.labelHardwareVal = new System.Windows.Forms.Label();
            this.labelSoftwareVersion = new System.Windows.Forms.Label();
            this.labelHardware = new System.Windows.Forms.Label();
            this.labelHostIF = new System.Windows.Forms.Label();
            this.labelImageProc = new System.Windows.Forms.Label();
            this.labelCameraIF = new System.Windows.Forms.Label();
            this.labelSoftwareVersionVal = new System.Windows.Forms.Label();
            this.labelHostIFVal = new System.Windows.Forms.Label();
            this.labelImageProcVal = new System.Windows.Forms.Label();
            this.labelCameraIFVal = new System.Windows.Forms.Label();
            this.groupBoxMC = new System.Windows.Forms.GroupBox();
            this.labelSecurityString = new System.Windows.Forms.Label();
            this.labelSecurityStringVal = new System.Windows.Forms.Label();
            this.labelControllerId = new System.Windows.Forms.Label();
            this.labelControllerIDVal = new System.Windows.Forms.Label();
            this.labelMCDownloader = new System.Windows.Forms.Label();
            this.labelSPDownloader = new System.Windows.Forms.Label();
            this.labelMCDownloaderVal = new System.Windows.Forms.Label();
            this.labelSPDownloaderVal = new System.Windows.Forms.Label();
            this.labelMCVersionVal = new System.Windows.Forms.Label();
            this.labelScannerModel = new System.Windows.Forms.Label();
            this.labelMCVersion = new System.Windows.Forms.Label();
            this.labelSensorProcessor = new System.Windows.Forms.Label();
            this.labelOIVersion = new System.Windows.Forms.Label();
            this.labelFRImprinterVer = new System.Windows.Forms.Label();
            this.labelFRImprinterName = new System.Windows.Forms.Label();
            this.labelBKImprinterVer = new System.Windows.Forms.Label();
            this.labelBKImprinterName = new System.Windows.Forms.Label();
            this.labelScannerModelVal = new System.Windows.Forms.Label();
            this.labelSensorProcessorVal = new System.Windows.Forms.Label();
            this.labelOIVersionVal = new System.Windows.Forms.Label();
            this.labelFRImprinterVerVal = new System.Windows.Forms.Label();
            this.labelFRImprinterNameVal = new System.Windows.Forms.Label();
            this.labelBKImprinterVerVal = new System.Windows.Forms.Label();
            this.labelBKImprinterNameVal = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogSaveAs = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxCamera.SuspendLayout();
            this.groupBoxCGA.SuspendLayout();
            this.groupBoxMC.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.buttonClipToBoard);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.groupBoxCamera);
            this.panel1.Controls.Add(this.groupBoxCGA);
            this.panel1.Controls.Add(this.groupBoxMC);
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 688);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(25, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(165, 43);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 280;
            this.pictureBox1.TabStop = false;
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSave.Location = new System.Drawing.Point(61, 622);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(122, 37);
            this.buttonSave.TabIndex = 95;
            this.buttonSave.Text = "Save As...";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClipToBoard
            // 
            this.buttonClipToBoard.BackColor = System.Drawing.Color.Transparent;
            this.buttonClipToBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClipToBoard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClipToBoard.Location = new System.Drawing.Point(246, 622);
            this.buttonClipToBoard.Name = "buttonClipToBoard";
            this.buttonClipToBoard.Size = new System.Drawing.Size(122, 37);
            this.buttonClipToBoard.TabIndex = 94;
            this.buttonClipToBoard.Text = "In Zwischenablage kopieren";
            this.buttonClipToBoard.UseVisualStyleBackColor = false;
            this.buttonClipToBoard.Click += new System.EventHandler(this.buttonClipToBoard_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(431, 622);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(122, 37);
            this.buttonClose.TabIndex = 89;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBoxCamera
            // 
            this.groupBoxCamera.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCamera.Controls.Add(this.labelFrontICCDate);
            this.groupBoxCamera.Controls.Add(this.labelBackICCDateVal);
            this.groupBoxCamera.Controls.Add(this.labelBackICCDate);
            this.groupBoxCamera.Controls.Add(this.labelFrontICCDateVal);
            this.groupBoxCamera.Controls.Add(this.labelFrontFirmwareVal);
            this.groupBoxCamera.Controls.Add(this.labelFrontSerialNum);
            this.groupBoxCamera.Controls.Add(this.labelFrontFirmware);
            this.groupBoxCamera.Controls.Add(this.labelFrontPCB);
            this.groupBoxCamera.Controls.Add(this.labelBackSerialNum);
            this.groupBoxCamera.Controls.Add(this.labelBackPCBVal);
            this.groupBoxCamera.Controls.Add(this.labelBackFirmware);
            this.groupBoxCamera.Controls.Add(this.labelFrontSerialNumVal);
            this.groupBoxCamera.Controls.Add(this.labelBackPCB);
            this.groupBoxCamera.Controls.Add(this.labelFrontPCBVal);
            this.groupBoxCamera.Controls.Add(this.labelBackFirmwareVal);
            this.groupBoxCamera.Controls.Add(this.labelBackSerialNumVal);
            this.groupBoxCamera.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCamera.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBoxCamera.Location = new System.Drawing.Point(10, 438);
            this.groupBoxCamera.Name = "groupBoxCamera";
            this.groupBoxCamera.Size = new System.Drawing.Size(580, 168);
            this.groupBoxCamera.TabIndex = 86;
            this.groupBoxCamera.TabStop = false;
            this.groupBoxCamera.Text = "Camera";
            // 
            // labelFrontICCDate
            // 
            this.labelFrontICCDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrontICCDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFrontICCDate.Location = new System.Drawing.Point(12, 127);
            this.labelFrontICCDate.Name = "labelFrontICCDate";
            this.labelFrontICCDate.Size = new System.Drawing.Size(128, 28);
            this.labelFrontICCDate.TabIndex = 81;
            this.labelFrontICCDate.Text = "Front ICC Date";
            this.labelFrontICCDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBackICCDateVal
            // 
            this.labelBackICCDateVal.BackColor = System.Drawing.Color.White;
            this.labelBackICCDateVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBackICCDateVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackICCDateVal.Location = new System.Drawing.Point(422, 127);
            this.labelBackICCDateVal.Name = "labelBackICCDateVal";
            this.labelBackICCDateVal.Size = new System.Drawing.Size(140, 24);
            this.labelBackICCDateVal.TabIndex = 84;
            // 
            // labelBackICCDate
            // 
            this.labelBackICCDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackICCDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBackICCDate.Location = new System.Drawing.Point(295, 127);
            this.labelBackICCDate.Name = "labelBackICCDate";
            this.labelBackICCDate.Size = new System.Drawing.Size(128, 28);
            this.labelBackICCDate.TabIndex = 83;
            this.labelBackICCDate.Text = "Back ICC Date";
            this.labelBackICCDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFrontICCDateVal
            // 
            this.labelFrontICCDateVal.BackColor = System.Drawing.Color.White;
            this.labelFrontICCDateVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFrontICCDateVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrontICCDateVal.Location = new System.Drawing.Point(142, 127);
            this.labelFrontICCDateVal.Name = "labelFrontICCDateVal";
            this.labelFrontICCDateVal.Size = new System.Drawing.Size(140, 24);
            this.labelFrontICCDateVal.TabIndex = 82;
            // 
            // labelFrontFirmwareVal
            // 
            this.labelFrontFirmwareVal.BackColor = System.Drawing.Color.White;
            this.labelFrontFirmwareVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFrontFirmwareVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrontFirmwareVal.Location = new System.Drawing.Point(142, 61);
            this.labelFrontFirmwareVal.Name = "labelFrontFirmwareVal";
            this.labelFrontFirmwareVal.Size = new System.Drawing.Size(140, 24);
            this.labelFrontFirmwareVal.TabIndex = 75;
            // 
            // labelFrontSerialNum
            // 
            this.labelFrontSerialNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrontSerialNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFrontSerialNum.Location = new System.Drawing.Point(12, 28);
            this.labelFrontSerialNum.Name = "labelFrontSerialNum";
            this.labelFrontSerialNum.Size = new System.Drawing.Size(128, 28);
            this.labelFrontSerialNum.TabIndex = 68;
            this.labelFrontSerialNum.Text = "Front Serial #";
            this.labelFrontSerialNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFrontFirmware
            // 
            this.labelFrontFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrontFirmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFrontFirmware.Location = new System.Drawing.Point(12, 61);
            this.labelFrontFirmware.Name = "labelFrontFirmware";
            this.labelFrontFirmware.Size = new System.Drawing.Size(128, 28);
            this.labelFrontFirmware.TabIndex = 69;
            this.labelFrontFirmware.Text = "Front Firmware";
            this.labelFrontFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFrontPCB
            // 
            this.labelFrontPCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrontPCB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFrontPCB.Location = new System.Drawing.Point(12, 94);
            this.labelFrontPCB.Name = "labelFrontPCB";
            this.labelFrontPCB.Size = new System.Drawing.Size(128, 28);
            this.labelFrontPCB.TabIndex = 70;
            this.labelFrontPCB.Text = "Front PCB";
            this.labelFrontPCB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBackSerialNum
            // 
            this.labelBackSerialNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackSerialNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBackSerialNum.Location = new System.Drawing.Point(295, 28);
            this.labelBackSerialNum.Name = "labelBackSerialNum";
            this.labelBackSerialNum.Size = new System.Drawing.Size(128, 28);
            this.labelBackSerialNum.TabIndex = 71;
            this.labelBackSerialNum.Text = "Back Serial #";
            this.labelBackSerialNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBackPCBVal
            // 
            this.labelBackPCBVal.BackColor = System.Drawing.Color.White;
            this.labelBackPCBVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBackPCBVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackPCBVal.Location = new System.Drawing.Point(422, 94);
            this.labelBackPCBVal.Name = "labelBackPCBVal";
            this.labelBackPCBVal.Size = new System.Drawing.Size(140, 24);
            this.labelBackPCBVal.TabIndex = 80;
            // 
            // labelBackFirmware
            // 
            this.labelBackFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackFirmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBackFirmware.Location = new System.Drawing.Point(295, 61);
            this.labelBackFirmware.Name = "labelBackFirmware";
            this.labelBackFirmware.Size = new System.Drawing.Size(128, 28);
            this.labelBackFirmware.TabIndex = 72;
            this.labelBackFirmware.Text = "Back Firmware";
            this.labelBackFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFrontSerialNumVal
            // 
            this.labelFrontSerialNumVal.BackColor = System.Drawing.Color.White;
            this.labelFrontSerialNumVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFrontSerialNumVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrontSerialNumVal.Location = new System.Drawing.Point(142, 28);
            this.labelFrontSerialNumVal.Name = "labelFrontSerialNumVal";
            this.labelFrontSerialNumVal.Size = new System.Drawing.Size(140, 24);
            this.labelFrontSerialNumVal.TabIndex = 74;
            // 
            // labelBackPCB
            // 
            this.labelBackPCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackPCB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBackPCB.Location = new System.Drawing.Point(295, 94);
            this.labelBackPCB.Name = "labelBackPCB";
            this.labelBackPCB.Size = new System.Drawing.Size(128, 28);
            this.labelBackPCB.TabIndex = 79;
            this.labelBackPCB.Text = "Back PCB";
            this.labelBackPCB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFrontPCBVal
            // 
            this.labelFrontPCBVal.BackColor = System.Drawing.Color.White;
            this.labelFrontPCBVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFrontPCBVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrontPCBVal.Location = new System.Drawing.Point(142, 94);
            this.labelFrontPCBVal.Name = "labelFrontPCBVal";
            this.labelFrontPCBVal.Size = new System.Drawing.Size(140, 24);
            this.labelFrontPCBVal.TabIndex = 76;
            // 
            // labelBackFirmwareVal
            // 
            this.labelBackFirmwareVal.BackColor = System.Drawing.Color.White;
            this.labelBackFirmwareVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBackFirmwareVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackFirmwareVal.Location = new System.Drawing.Point(422, 61);
            this.labelBackFirmwareVal.Name = "labelBackFirmwareVal";
            this.labelBackFirmwareVal.Size = new System.Drawing.Size(140, 24);
            this.labelBackFirmwareVal.TabIndex = 78;
            // 
            // labelBackSerialNumVal
            // 
            this.labelBackSerialNumVal.BackColor = System.Drawing.Color.White;
            this.labelBackSerialNumVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBackSerialNumVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackSerialNumVal.Location = new System.Drawing.Point(422, 28);
            this.labelBackSerialNumVal.Name = "labelBackSerialNumVal";
            this.labelBackSerialNumVal.Size = new System.Drawing.Size(140, 24);
            this.labelBackSerialNumVal.TabIndex = 77;
            // 
            // groupBoxCGA
            // 
            this.groupBoxCGA.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCGA.Controls.Add(this.labelCPLD);
            this.groupBoxCGA.Controls.Add(this.labelCPLDVal);
            this.groupBoxCGA.Controls.Add(this.labelHardwareVal);
            this.groupBoxCGA.Controls.Add(this.labelSoftwareVersion);
            this.groupBoxCGA.Controls.Add(this.labelHardware);
            this.groupBoxCGA.Controls.Add(this.labelHostIF);
            this.groupBoxCGA.Controls.Add(this.labelImageProc);
            this.groupBoxCGA.Controls.Add(this.labelCameraIF);
            this.groupBoxCGA.Controls.Add(this.labelSoftwareVersionVal);
            this.groupBoxCGA.Controls.Add(this.labelHostIFVal);
            this.groupBoxCGA.Controls.Add(this.labelImageProcVal);
            this.groupBoxCGA.Controls.Add(this.labelCameraIFVal);
            this.groupBoxCGA.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCGA.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBoxCGA.Location = new System.Drawing.Point(10, 279);
            this.groupBoxCGA.Name = "groupBoxCGA";
            this.groupBoxCGA.Size = new System.Drawing.Size(580, 153);
            this.groupBoxCGA.TabIndex = 85;
            this.groupBoxCGA.TabStop = false;
            this.groupBoxCGA.Text = "CGA";
            // 
            // labelCPLD
            // 
            this.labelCPLD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCPLD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCPLD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCPLD.Location = new System.Drawing.Point(295, 99);
            this.labelCPLD.Name = "labelCPLD";
            this.labelCPLD.Size = new System.Drawing.Size(128, 28);
            this.labelCPLD.TabIndex = 64;
            this.labelCPLD.Text = "CPLD";
            this.labelCPLD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCPLDVal
            // 
            this.labelCPLDVal.BackColor = System.Drawing.Color.White;
            this.labelCPLDVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCPLDVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCPLDVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCPLDVal.Location = new System.Drawing.Point(422, 99);
            this.labelCPLDVal.Name = "labelCPLDVal";
            this.labelCPLDVal.Size = new System.Drawing.Size(140, 24);
            this.labelCPLDVal.TabIndex = 65;
            // 
            // labelHardwareVal
            // 
            this.labelHardwareVal.BackColor = System.Drawing.Color.White;
            this.labelHardwareVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelHardwareVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHardwareVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHardwareVal.Location = new System.Drawing.Point(142, 63);
            this.labelHardwareVal.Name = "labelHardwareVal";
            this.labelHardwareVal.Size = new System.Drawing.Size(140, 24);
            this.labelHardwareVal.TabIndex = 60;
            this.labelHardwareVal.Click += new System.EventHandler(this.labelHardwareVal_Click);
            // 
            // labelSoftwareVersion
            // 
            this.labelSoftwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSoftwareVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSoftwareVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSoftwareVersion.Location = new System.Drawing.Point(12, 27);
            this.labelSoftwareVersion.Name = "labelSoftwareVersion";
            this.labelSoftwareVersion.Size = new System.Drawing.Size(128, 28);
            this.labelSoftwareVersion.TabIndex = 40;
            this.labelSoftwareVersion.Text = "Software Version";
            this.labelSoftwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHardware
            // 
            this.labelHardware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHardware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHardware.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHardware.Location = new System.Drawing.Point(12, 63);
            this.labelHardware.Name = "labelHardware";
            this.labelHardware.Size = new System.Drawing.Size(128, 28);
            this.labelHardware.TabIndex = 41;
            this.labelHardware.Text = "Hardware";
            this.labelHardware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHostIF
            // 
            this.labelHostIF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHostIF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHostIF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHostIF.Location = new System.Drawing.Point(12, 99);
            this.labelHostIF.Name = "labelHostIF";
            this.labelHostIF.Size = new System.Drawing.Size(128, 28);
            this.labelHostIF.TabIndex = 42;
            this.labelHostIF.Text = "Host Interface";
            this.labelHostIF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelImageProc
            // 
            this.labelImageProc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelImageProc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelImageProc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelImageProc.Location = new System.Drawing.Point(295, 27);
            this.labelImageProc.Name = "labelImageProc";
            this.labelImageProc.Size = new System.Drawing.Size(128, 28);
            this.labelImageProc.TabIndex = 43;
            this.labelImageProc.Text = "Image Processor";
            this.labelImageProc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCameraIF
            // 
            this.labelCameraIF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCameraIF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCameraIF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCameraIF.Location = new System.Drawing.Point(295, 63);
            this.labelCameraIF.Name = "labelCameraIF";
            this.labelCameraIF.Size = new System.Drawing.Size(128, 28);
            this.labelCameraIF.TabIndex = 44;
            this.labelCameraIF.Text = "Camera Interface ";
            this.labelCameraIF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSoftwareVersionVal
            // 
            this.labelSoftwareVersionVal.BackColor = System.Drawing.Color.White;
            this.labelSoftwareVersionVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSoftwareVersionVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSoftwareVersionVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSoftwareVersionVal.Location = new System.Drawing.Point(142, 27);
            this.labelSoftwareVersionVal.Name = "labelSoftwareVersionVal";
            this.labelSoftwareVersionVal.Size = new System.Drawing.Size(140, 24);
            this.labelSoftwareVersionVal.TabIndex = 59;
            this.labelSoftwareVersionVal.Click += new System.EventHandler(this.labelSoftwareVersionVal_Click);
            // 
            // labelHostIFVal
            // 
            this.labelHostIFVal.BackColor = System.Drawing.Color.White;
            this.labelHostIFVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelHostIFVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHostIFVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHostIFVal.Location = new System.Drawing.Point(142, 99);
            this.labelHostIFVal.Name = "labelHostIFVal";
            this.labelHostIFVal.Size = new System.Drawing.Size(140, 24);
            this.labelHostIFVal.TabIndex = 61;
            this.labelHostIFVal.Click += new System.EventHandler(this.labelHostIFVal_Click);
            // 
            // labelImageProcVal
            // 
            this.labelImageProcVal.BackColor = System.Drawing.Color.White;
            this.labelImageProcVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelImageProcVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelImageProcVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelImageProcVal.Location = new System.Drawing.Point(422, 27);
            this.labelImageProcVal.Name = "labelImageProcVal";
            this.labelImageProcVal.Size = new System.Drawing.Size(140, 24);
            this.labelImageProcVal.TabIndex = 62;
            // 
            // labelCameraIFVal
            // 
            this.labelCameraIFVal.BackColor = System.Drawing.Color.White;
            this.labelCameraIFVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCameraIFVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCameraIFVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCameraIFVal.Location = new System.Drawing.Point(422, 63);
            this.labelCameraIFVal.Name = "labelCameraIFVal";
            this.labelCameraIFVal.Size = new System.Drawing.Size(140, 24);
            this.labelCameraIFVal.TabIndex = 63;
            // 
            // groupBoxMC
            // 
            this.groupBoxMC.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxMC.Controls.Add(this.labelSecurityString);
            this.groupBoxMC.Controls.Add(this.labelSecurityStringVal);
            this.groupBoxMC.Controls.Add(this.labelControllerId);
            this.groupBoxMC.Controls.Add(this.labelControllerIDVal);
            this.groupBoxMC.Controls.Add(this.labelMCDownloader);
            this.groupBoxMC.Controls.Add(this.labelSPDownloader);
            this.groupBoxMC.Controls.Add(this.labelMCDownloaderVal);
            this.groupBoxMC.Controls.Add(this.labelSPDownloaderVal);
            this.groupBoxMC.Controls.Add(this.labelMCVersionVal);
            this.groupBoxMC.Controls.Add(this.labelScannerModel);
            this.groupBoxMC.Controls.Add(this.labelMCVersion);
            this.groupBoxMC.Controls.Add(this.labelSensorProcessor);
            this.groupBoxMC.Controls.Add(this.labelOIVersion);
            this.groupBoxMC.Controls.Add(this.labelFRImprinterVer);
            this.groupBoxMC.Controls.Add(this.labelFRImprinterName);
            this.groupBoxMC.Controls.Add(this.labelBKImprinterVer);
            this.groupBoxMC.Controls.Add(this.labelBKImprinterName);
            this.groupBoxMC.Controls.Add(this.labelScannerModelVal);
            this.groupBoxMC.Controls.Add(this.labelSensorProcessorVal);
            this.groupBoxMC.Controls.Add(this.labelOIVersionVal);
            this.groupBoxMC.Controls.Add(this.labelFRImprinterVerVal);
            this.groupBoxMC.Controls.Add(this.labelFRImprinterNameVal);
            this.groupBoxMC.Controls.Add(this.labelBKImprinterVerVal);
            this.groupBoxMC.Controls.Add(this.labelBKImprinterNameVal);
            this.groupBoxMC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMC.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBoxMC.Location = new System.Drawing.Point(10, 54);
            this.groupBoxMC.Name = "groupBoxMC";
            this.groupBoxMC.Size = new System.Drawing.Size(580, 219);
            this.groupBoxMC.TabIndex = 84;
            this.groupBoxMC.TabStop = false;
            this.groupBoxMC.Text = "Machine Controller";
            // 
            // labelSecurityString
            // 
            this.labelSecurityString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSecurityString.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecurityString.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSecurityString.Location = new System.Drawing.Point(295, 177);
            this.labelSecurityString.Name = "labelSecurityString";
            this.labelSecurityString.Size = new System.Drawing.Size(128, 28);
            this.labelSecurityString.TabIndex = 67;
            this.labelSecurityString.Text = "Model Security\r\n String";
            this.labelSecurityString.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSecurityStringVal
            // 
            this.labelSecurityStringVal.BackColor = System.Drawing.Color.White;
            this.labelSecurityStringVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSecurityStringVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSecurityStringVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSecurityStringVal.Location = new System.Drawing.Point(422, 177);
            this.labelSecurityStringVal.Name = "labelSecurityStringVal";
            this.labelSecurityStringVal.Size = new System.Drawing.Size(140, 24);
            this.labelSecurityStringVal.TabIndex = 68;
            // 
            // labelControllerId
            // 
            this.labelControllerId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControllerId.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControllerId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControllerId.Location = new System.Drawing.Point(12, 177);
            this.labelControllerId.Name = "labelControllerId";
            this.labelControllerId.Size = new System.Drawing.Size(128, 28);
            this.labelControllerId.TabIndex = 63;
            this.labelControllerId.Text = "Controller ID";
            this.labelControllerId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControllerIDVal
            // 
            this.labelControllerIDVal.BackColor = System.Drawing.Color.White;
            this.labelControllerIDVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControllerIDVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControllerIDVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControllerIDVal.Location = new System.Drawing.Point(142, 177);
            this.labelControllerIDVal.Name = "labelControllerIDVal";
            this.labelControllerIDVal.Size = new System.Drawing.Size(140, 24);
            this.labelControllerIDVal.TabIndex = 64;
            this.labelControllerIDVal.Click += new System.EventHandler(this.labelControllerIDVal_Click);
            // 
            // labelMCDownloader
            // 
            this.labelMCDownloader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMCDownloader.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMCDownloader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMCDownloader.Location = new System.Drawing.Point(12, 146);
            this.labelMCDownloader.Name = "labelMCDownloader";
            this.labelMCDownloader.Size = new System.Drawing.Size(128, 28);
            this.labelMCDownloader.TabIndex = 59;
            this.labelMCDownloader.Text = "Загрузчик\r\nмикропроцессора";
            this.labelMCDownloader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSPDownloader
            // 
            this.labelSPDownloader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSPDownloader.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSPDownloader.Location = new System.Drawing.Point(295, 146);
            this.labelSPDownloader.Name = "labelSPDownloader";
            this.labelSPDownloader.Size = new System.Drawing.Size(128, 28);
            this.labelSPDownloader.TabIndex = 60;
            this.labelSPDownloader.Text = "SP Downloader";
            this.labelSPDownloader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMCDownloaderVal
            // 
            this.labelMCDownloaderVal.BackColor = System.Drawing.Color.White;
            this.labelMCDownloaderVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelMCDownloaderVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMCDownloaderVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMCDownloaderVal.Location = new System.Drawing.Point(142, 146);
            this.labelMCDownloaderVal.Name = "labelMCDownloaderVal";
            this.labelMCDownloaderVal.Size = new System.Drawing.Size(140, 24);
            this.labelMCDownloaderVal.TabIndex = 61;
            this.labelMCDownloaderVal.Click += new System.EventHandler(this.labelMCDownloaderVal_Click);
            // 
            // labelSPDownloaderVal
            // 
            this.labelSPDownloaderVal.BackColor = System.Drawing.Color.White;
            this.labelSPDownloaderVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSPDownloaderVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSPDownloaderVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSPDownloaderVal.Location = new System.Drawing.Point(422, 146);
            this.labelSPDownloaderVal.Name = "labelSPDownloaderVal";
            this.labelSPDownloaderVal.Size = new System.Drawing.Size(140, 24);
            this.labelSPDownloaderVal.TabIndex = 62;
            // 
            // labelMCVersionVal
            // 
            this.labelMCVersionVal.BackColor = System.Drawing.Color.White;
            this.labelMCVersionVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelMCVersionVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMCVersionVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMCVersionVal.Location = new System.Drawing.Point(142, 53);
            this.labelMCVersionVal.Name = "labelMCVersionVal";
            this.labelMCVersionVal.Size = new System.Drawing.Size(140, 24);
            this.labelMCVersionVal.TabIndex = 52;
            this.labelMCVersionVal.Click += new System.EventHandler(this.labelMCVersionVal_Click);
            // 
            // labelScannerModel
            // 
            this.labelScannerModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScannerModel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelScannerModel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelScannerModel.Location = new System.Drawing.Point(12, 22);
            this.labelScannerModel.Name = "labelScannerModel";
            this.labelScannerModel.Size = new System.Drawing.Size(128, 28);
            this.labelScannerModel.TabIndex = 22;
            this.labelScannerModel.Text = "Scanner Model";
            this.labelScannerModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelScannerModel.Click += new System.EventHandler(this.labelScannerModel_Click);
            // 
            // labelMCVersion
            // 
            this.labelMCVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMCVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMCVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMCVersion.Location = new System.Drawing.Point(12, 53);
            this.labelMCVersion.Name = "labelMCVersion";
            this.labelMCVersion.Size = new System.Drawing.Size(128, 28);
            this.labelMCVersion.TabIndex = 24;
            this.labelMCVersion.Text = "Версия микропроцессора";
            this.labelMCVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMCVersion.Click += new System.EventHandler(this.labelMCVersion_Click);
            // 
            // labelSensorProcessor
            // 
            this.labelSensorProcessor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSensorProcessor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSensorProcessor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSensorProcessor.Location = new System.Drawing.Point(12, 84);
            this.labelSensorProcessor.Name = "labelSensorProcessor";
            this.labelSensorProcessor.Size = new System.Drawing.Size(128, 28);
            this.labelSensorProcessor.TabIndex = 25;
            this.labelSensorProcessor.Text = "Sensor Processor";
            this.labelSensorProcessor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSensorProcessor.Click += new System.EventHandler(this.labelSensorProcessor_Click);
            // 
            // labelOIVersion
            // 
            this.labelOIVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOIVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelOIVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOIVersion.Location = new System.Drawing.Point(12, 115);
            this.labelOIVersion.Name = "labelOIVersion";
            this.labelOIVersion.Size = new System.Drawing.Size(128, 28);
            this.labelOIVersion.TabIndex = 26;
            this.labelOIVersion.Text = "Control Panel";
            this.labelOIVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelOIVersion.Click += new System.EventHandler(this.labelOIVersion_Click);
            // 
            // labelFRImprinterVer
            // 
            this.labelFRImprinterVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFRImprinterVer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFRImprinterVer.Location = new System.Drawing.Point(295, 22);
            this.labelFRImprinterVer.Name = "labelFRImprinterVer";
            this.labelFRImprinterVer.Size = new System.Drawing.Size(128, 28);
            this.labelFRImprinterVer.TabIndex = 27;
            this.labelFRImprinterVer.Text = "Front Imprinter Ver\r\nFront\r\n";
            this.labelFRImprinterVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFRImprinterName
            // 
            this.labelFRImprinterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFRImprinterName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFRImprinterName.Location = new System.Drawing.Point(295, 53);
            this.labelFRImprinterName.Name = "labelFRImprinterName";
            this.labelFRImprinterName.Size = new System.Drawing.Size(128, 28);
            this.labelFRImprinterName.TabIndex = 28;
            this.labelFRImprinterName.Text = "Front Imprinter Name";
            this.labelFRImprinterName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBKImprinterVer
            // 
            this.labelBKImprinterVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBKImprinterVer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBKImprinterVer.Location = new System.Drawing.Point(295, 84);
            this.labelBKImprinterVer.Name = "labelBKImprinterVer";
            this.labelBKImprinterVer.Size = new System.Drawing.Size(128, 28);
            this.labelBKImprinterVer.TabIndex = 29;
            this.labelBKImprinterVer.Text = "Back Imprinter Ver";
            this.labelBKImprinterVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBKImprinterName
            // 
            this.labelBKImprinterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBKImprinterName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBKImprinterName.Location = new System.Drawing.Point(295, 115);
            this.labelBKImprinterName.Name = "labelBKImprinterName";
            this.labelBKImprinterName.Size = new System.Drawing.Size(128, 28);
            this.labelBKImprinterName.TabIndex = 30;
            this.labelBKImprinterName.Text = "Back Imprinter Name";
            this.labelBKImprinterName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelScannerModelVal
            // 
            this.labelScannerModelVal.BackColor = System.Drawing.Color.White;
            this.labelScannerModelVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelScannerModelVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScannerModelVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelScannerModelVal.Location = new System.Drawing.Point(142, 22);
            this.labelScannerModelVal.Name = "labelScannerModelVal";
            this.labelScannerModelVal.Size = new System.Drawing.Size(140, 24);
            this.labelScannerModelVal.TabIndex = 50;
            this.labelScannerModelVal.Click += new System.EventHandler(this.labelScannerModelVal_Click);
            // 
            // labelSensorProcessorVal
            // 
            this.labelSensorProcessorVal.BackColor = System.Drawing.Color.White;
            this.labelSensorProcessorVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSensorProcessorVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSensorProcessorVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSensorProcessorVal.Location = new System.Drawing.Point(142, 84);
            this.labelSensorProcessorVal.Name = "labelSensorProcessorVal";
            this.labelSensorProcessorVal.Size = new System.Drawing.Size(140, 24);
            this.labelSensorProcessorVal.TabIndex = 53;
            this.labelSensorProcessorVal.Click += new System.EventHandler(this.labelSensorProcessorVal_Click);
            // 
            // labelOIVersionVal
            // 
            this.labelOIVersionVal.BackColor = System.Drawing.Color.White;
            this.labelOIVersionVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOIVersionVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOIVersionVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOIVersionVal.Location = new System.Drawing.Point(142, 115);
            this.labelOIVersionVal.Name = "labelOIVersionVal";
            this.labelOIVersionVal.Size = new System.Drawing.Size(140, 24);
            this.labelOIVersionVal.TabIndex = 54;
            this.labelOIVersionVal.Click += new System.EventHandler(this.labelOIVersionVal_Click);
            // 
            // labelFRImprinterVerVal
            // 
            this.labelFRImprinterVerVal.BackColor = System.Drawing.Color.White;
            this.labelFRImprinterVerVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFRImprinterVerVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFRImprinterVerVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFRImprinterVerVal.Location = new System.Drawing.Point(422, 22);
            this.labelFRImprinterVerVal.Name = "labelFRImprinterVerVal";
            this.labelFRImprinterVerVal.Size = new System.Drawing.Size(140, 24);
            this.labelFRImprinterVerVal.TabIndex = 55;
            // 
            // labelFRImprinterNameVal
            // 
            this.labelFRImprinterNameVal.BackColor = System.Drawing.Color.White;
            this.labelFRImprinterNameVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFRImprinterNameVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFRImprinterNameVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFRImprinterNameVal.Location = new System.Drawing.Point(422, 53);
            this.labelFRImprinterNameVal.Name = "labelFRImprinterNameVal";
            this.labelFRImprinterNameVal.Size = new System.Drawing.Size(140, 24);
            this.labelFRImprinterNameVal.TabIndex = 56;
            // 
            // labelBKImprinterVerVal
            // 
            this.labelBKImprinterVerVal.BackColor = System.Drawing.Color.White;
            this.labelBKImprinterVerVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBKImprinterVerVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBKImprinterVerVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBKImprinterVerVal.Location = new System.Drawing.Point(422, 84);
            this.labelBKImprinterVerVal.Name = "labelBKImprinterVerVal";
            this.labelBKImprinterVerVal.Size = new System.Drawing.Size(140, 24);
            this.labelBKImprinterVerVal.TabIndex = 57;
            // 
            // labelBKImprinterNameVal
            // 
            this.labelBKImprinterNameVal.BackColor = System.Drawing.Color.White;
            this.labelBKImprinterNameVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBKImprinterNameVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBKImprinterNameVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBKImprinterNameVal.Location = new System.Drawing.Point(422, 115);
            this.labelBKImprinterNameVal.Name = "labelBKImprinterNameVal";
            this.labelBKImprinterNameVal.Size = new System.Drawing.Size(140, 24);
            this.labelBKImprinterNameVal.TabIndex = 58;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.linkLabel2.Location = new System.Drawing.Point(250, 661);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(125, 13);
            this.linkLabel2.TabIndex = 71;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Copy details to clipboard";
            this.linkLabel2.Visible = false;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.linkLabel1.Location = new System.Drawing.Point(104, 661);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(104, 13);
            this.linkLabel1.TabIndex = 70;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Save details to a file";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FormScannerDetails
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 688);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScannerDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scanner Details";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxCamera.ResumeLayout(false);
            this.groupBoxCGA.ResumeLayout(false);
            this.groupBoxMC.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label labelBKImprinterNameVal;
        private System.Windows.Forms.Label labelBKImprinterVerVal;
        private System.Windows.Forms.Label labelFRImprinterNameVal;
        private System.Windows.Forms.Label labelFRImprinterVerVal;
        private System.Windows.Forms.Label labelOIVersionVal;
        private System.Windows.Forms.Label labelSensorProcessorVal;
        private System.Windows.Forms.Label labelMCVersionVal;
        private System.Windows.Forms.Label labelScannerModelVal;
        private System.Windows.Forms.Label labelBKImprinterName;
        private System.Windows.Forms.Label labelBKImprinterVer;
        private System.Windows.Forms.Label labelFRImprinterName;
        private System.Windows.Forms.Label labelFRImprinterVer;
        private System.Windows.Forms.Label labelOIVersion;
        private System.Windows.Forms.Label labelSensorProcessor;
        private System.Windows.Forms.Label labelMCVersion;
        private System.Windows.Forms.Label labelScannerModel;
        private System.Windows.Forms.Label labelBackPCBVal;
        private System.Windows.Forms.Label labelBackPCB;
        private System.Windows.Forms.Label labelBackFirmwareVal;
        private System.Windows.Forms.Label labelBackSerialNumVal;
        private System.Windows.Forms.Label labelFrontPCBVal;
        private System.Windows.Forms.Label labelFrontFirmwareVal;
        private System.Windows.Forms.Label labelFrontSerialNumVal;
        private System.Windows.Forms.Label labelBackFirmware;
        private System.Windows.Forms.Label labelBackSerialNum;
        private System.Windows.Forms.Label labelFrontPCB;
        private System.Windows.Forms.Label labelFrontFirmware;
        private System.Windows.Forms.Label labelFrontSerialNum;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSaveAs;
        private System.Windows.Forms.GroupBox groupBoxMC;
        private System.Windows.Forms.GroupBox groupBoxCGA;
        private System.Windows.Forms.Label labelHardwareVal;
        private System.Windows.Forms.Label labelSoftwareVersion;
        private System.Windows.Forms.Label labelHardware;
        private System.Windows.Forms.Label labelHostIF;
        private System.Windows.Forms.Label labelImageProc;
        private System.Windows.Forms.Label labelCameraIF;
        private System.Windows.Forms.Label labelSoftwareVersionVal;
        private System.Windows.Forms.Label labelHostIFVal;
        private System.Windows.Forms.Label labelImageProcVal;
        private System.Windows.Forms.Label labelCameraIFVal;
        private System.Windows.Forms.GroupBox groupBoxCamera;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelCPLD;
        private System.Windows.Forms.Label labelCPLDVal;
        private System.Windows.Forms.Label labelMCDownloader;
        private System.Windows.Forms.Label labelSPDownloader;
        private System.Windows.Forms.Label labelMCDownloaderVal;
        private System.Windows.Forms.Label labelSPDownloaderVal;
        private System.Windows.Forms.Button buttonClipToBoard;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelControllerId;
        private System.Windows.Forms.Label labelControllerIDVal;
        private System.Windows.Forms.Label labelFrontICCDate;
        private System.Windows.Forms.Label labelBackICCDateVal;
        private System.Windows.Forms.Label labelBackICCDate;
        private System.Windows.Forms.Label labelFrontICCDateVal;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelSecurityString;
        private System.Windows.Forms.Label labelSecurityStringVal;
    }
}
