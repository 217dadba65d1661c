namespace Plate3
{
    partial class frmAction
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
            this.pnlSerial = new System.Windows.Forms.Panel();
            this.grpSerialStopBit = new System.Windows.Forms.GroupBox();
            this.cboStopBit = new System.Windows.Forms.ComboBox();
            this.grpSerialParity = new System.Windows.Forms.GroupBox();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.grpSerialBits = new System.Windows.Forms.GroupBox();
            this.cboBits = new System.Windows.Forms.ComboBox();
            this.grpSerialCode = new System.Windows.Forms.GroupBox();
            this.txtSerialCode = new System.Windows.Forms.TextBox();
            this.grpSerialDelay = new System.Windows.Forms.GroupBox();
            this.cboSerialDelay = new System.Windows.Forms.ComboBox();
            this.grpSerialFormat = new System.Windows.Forms.GroupBox();
            this.cboFormat = new System.Windows.Forms.ComboBox();
            this.grpSerialSpeed = new System.Windows.Forms.GroupBox();
            this.cboSerialSpeed = new System.Windows.Forms.ComboBox();
            this.grpSerialPort = new System.Windows.Forms.GroupBox();
            this.rbSerialPort1 = new System.Windows.Forms.RadioButton();
            this.rbSerialPort0 = new System.Windows.Forms.RadioButton();
            this.grpName = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pnlRelay = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboRelayMode = new System.Windows.Forms.ComboBox();
            this.grpRelayHold = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboRelayHold = new System.Windows.Forms.ComboBox();
            this.grpRelayRelease = new System.Windows.Forms.GroupBox();
            this.cboRelayDelay = new System.Windows.Forms.ComboBox();
            this.grpRelayOutput = new System.Windows.Forms.GroupBox();
            this.cboRelayOutput = new System.Windows.Forms.ComboBox();
            this.pnlIR = new System.Windows.Forms.Panel();
            this.btnAddProntoHex = new System.Windows.Forms.Button();
            this.btnAddIRFile = new System.Windows.Forms.Button();
            this.grpIRDelay = new System.Windows.Forms.GroupBox();
            this.cboIRDelay = new System.Windows.Forms.ComboBox();
            this.grpIRCode = new System.Windows.Forms.GroupBox();
            this.cboIRCode = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlSplash = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpSplashDelay = new System.Windows.Forms.GroupBox();
            this.cboSplashDelay = new System.Windows.Forms.ComboBox();
            this.picSplash = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboCommandType = new System.Windows.Forms.ComboBox();
            this.pnlSerial.SuspendLayout();
            this.grpSerialStopBit.SuspendLayout();
            this.grpSerialParity.SuspendLayout();
            this.grpSerialBits.SuspendLayout();
            this.grpSerialCode.SuspendLayout();
            this.grpSerialDelay.SuspendLayout();
            this.grpSerialFormat.SuspendLayout();
            this.grpSerialSpeed.SuspendLayout();
            this.grpSerialPort.SuspendLayout();
            this.grpName.SuspendLayout();
            this.pnlRelay.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpRelayHold.SuspendLayout();
            this.grpRelayRelease.SuspendLayout();
            this.grpRelayOutput.SuspendLayout();
            this.pnlIR.SuspendLayout();
            this.grpIRDelay.SuspendLayout();
            this.grpIRCode.SuspendLayout();
            this.pnlSplash.SuspendLayout();
            this.grpSplashDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSerial
            // 
            this.pnlSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSerial.Controls.Add(this.grpSerialStopBit);
            this.pnlSerial.Controls.Add(this.grpSerialParity);
            this.pnlSerial.Controls.Add(this.grpSerialBits);
            this.pnlSerial.Controls.Add(this.grpSerialCode);
            this.pnlSerial.Controls.Add(this.grpSerialDelay);
            this.pnlSerial.Controls.Add(this.grpSerialFormat);
            this.pnlSerial.Controls.Add(this.grpSerialSpeed);
            this.pnlSerial.Controls.Add(this.grpSerialPort);
            this.pnlSerial.Location = new System.Drawing.Point(13, 72);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.Size = new System.Drawing.Size(413, 188);
            this.pnlSerial.TabIndex = 0;
            // 
            // grpSerialStopBit
            // 
            this.grpSerialStopBit.Controls.Add(this.cboStopBit);
            this.grpSerialStopBit.Location = new System.Drawing.Point(315, 9);
            this.grpSerialStopBit.Name = "grpSerialStopBit";
            this.grpSerialStopBit.Size = new System.Drawing.Size(89, 51);
            this.grpSerialStopBit.TabIndex = 7;
            this.grpSerialStopBit.TabStop = false;
            this.grpSerialStopBit.Text = "Stop Bit";
            // 
            // cboStopBit
            // 
            this.cboStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBit.FormattingEnabled = true;
            this.cboStopBit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cboStopBit.Location = new System.Drawing.Point(13, 18);
            this.cboStopBit.Name = "cboStopBit";
            this.cboStopBit.Size = new System.Drawing.Size(59, 21);
            this.cboStopBit.TabIndex = 3;
            // 
            // grpSerialParity
            // 
            this.grpSerialParity.Controls.Add(this.cboParity);
            this.grpSerialParity.Location = new System.Drawing.Point(111, 66);
            this.grpSerialParity.Name = "grpSerialParity";
            this.grpSerialParity.Size = new System.Drawing.Size(119, 51);
            this.grpSerialParity.TabIndex = 6;
            this.grpSerialParity.TabStop = false;
            this.grpSerialParity.Text = "Parity";
            // 
            // cboParity
            // 
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.cboParity.Location = new System.Drawing.Point(13, 18);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(97, 21);
            this.cboParity.TabIndex = 5;
            // 
            // grpSerialBits
            // 
            this.grpSerialBits.Controls.Add(this.cboBits);
            this.grpSerialBits.Location = new System.Drawing.Point(6, 66);
            this.grpSerialBits.Name = "grpSerialBits";
            this.grpSerialBits.Size = new System.Drawing.Size(89, 51);
            this.grpSerialBits.TabIndex = 5;
            this.grpSerialBits.TabStop = false;
            this.grpSerialBits.Text = "Bits";
            // 
            // cboBits
            // 
            this.cboBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBits.FormattingEnabled = true;
            this.cboBits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cboBits.Location = new System.Drawing.Point(13, 18);
            this.cboBits.Name = "cboBits";
            this.cboBits.Size = new System.Drawing.Size(59, 21);
            this.cboBits.TabIndex = 4;
            // 
            // grpSerialCode
            // 
            this.grpSerialCode.Controls.Add(this.txtSerialCode);
            this.grpSerialCode.Location = new System.Drawing.Point(6, 123);
            this.grpSerialCode.Name = "grpSerialCode";
            this.grpSerialCode.Size = new System.Drawing.Size(281, 51);
            this.grpSerialCode.TabIndex = 4;
            this.grpSerialCode.TabStop = false;
            this.grpSerialCode.Text = "Code";
            // 
            // txtSerialCode
            // 
            this.txtSerialCode.Location = new System.Drawing.Point(11, 20);
            this.txtSerialCode.Name = "txtSerialCode";
            this.txtSerialCode.Size = new System.Drawing.Size(259, 20);
            this.txtSerialCode.TabIndex = 7;
            this.txtSerialCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerialCode_KeyDown);
            // 
            // grpSerialDelay
            // 
            this.grpSerialDelay.Controls.Add(this.cboSerialDelay);
            this.grpSerialDelay.Location = new System.Drawing.Point(249, 66);
            this.grpSerialDelay.Name = "grpSerialDelay";
            this.grpSerialDelay.Size = new System.Drawing.Size(155, 51);
            this.grpSerialDelay.TabIndex = 3;
            this.grpSerialDelay.TabStop = false;
            this.grpSerialDelay.Text = "Delay (ms)";
            // 
            // cboSerialDelay
            // 
            this.cboSerialDelay.FormattingEnabled = true;
            this.cboSerialDelay.Items.AddRange(new object[] {
            "0",
            "10",
            "100",
            "1000"});
            this.cboSerialDelay.Location = new System.Drawing.Point(20, 18);
            this.cboSerialDelay.Name = "cboSerialDelay";
            this.cboSerialDelay.Size = new System.Drawing.Size(121, 21);
            this.cboSerialDelay.TabIndex = 6;
            this.cboSerialDelay.Text = "0";
            this.cboSerialDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_KeyDown);
            // 
            // grpSerialFormat
            // 
            this.grpSerialFormat.Controls.Add(this.cboFormat);
            this.grpSerialFormat.Location = new System.Drawing.Point(309, 123);
            this.grpSerialFormat.Name = "grpSerialFormat";
            this.grpSerialFormat.Size = new System.Drawing.Size(95, 51);
            this.grpSerialFormat.TabIndex = 2;
            this.grpSerialFormat.TabStop = false;
            this.grpSerialFormat.Text = "Format";
            // 
            // cboFormat
            // 
            this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormat.FormattingEnabled = true;
            this.cboFormat.Items.AddRange(new object[] {
            "Hex",
            "ASCII"});
            this.cboFormat.Location = new System.Drawing.Point(16, 20);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new System.Drawing.Size(63, 21);
            this.cboFormat.TabIndex = 8;
            // 
            // grpSerialSpeed
            // 
            this.grpSerialSpeed.Controls.Add(this.cboSerialSpeed);
            this.grpSerialSpeed.Location = new System.Drawing.Point(141, 9);
            this.grpSerialSpeed.Name = "grpSerialSpeed";
            this.grpSerialSpeed.Size = new System.Drawing.Size(146, 51);
            this.grpSerialSpeed.TabIndex = 1;
            this.grpSerialSpeed.TabStop = false;
            this.grpSerialSpeed.Text = "Speed";
            // 
            // cboSerialSpeed
            // 
            this.cboSerialSpeed.FormattingEnabled = true;
            this.cboSerialSpeed.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200",
            "128000"});
            this.cboSerialSpeed.Location = new System.Drawing.Point(10, 18);
            this.cboSerialSpeed.Name = "cboSerialSpeed";
            this.cboSerialSpeed.Size = new System.Drawing.Size(121, 21);
            this.cboSerialSpeed.TabIndex = 2;
            // 
            // grpSerialPort
            // 
            this.grpSerialPort.Controls.Add(this.rbSerialPort1);
            this.grpSerialPort.Controls.Add(this.rbSerialPort0);
            this.grpSerialPort.Location = new System.Drawing.Point(6, 9);
            this.grpSerialPort.Name = "grpSerialPort";
            this.grpSerialPort.Size = new System.Drawing.Size(122, 51);
            this.grpSerialPort.TabIndex = 0;
            this.grpSerialPort.TabStop = false;
            this.grpSerialPort.Text = "Port";
            // 
            // rbSerialPort1
            // 
            this.rbSerialPort1.AutoSize = true;
            this.rbSerialPort1.Location = new System.Drawing.Point(75, 19);
            this.rbSerialPort1.Name = "rbSerialPort1";
            this.rbSerialPort1.Size = new System.Drawing.Size(31, 17);
            this.rbSerialPort1.TabIndex = 1;
            this.rbSerialPort1.Text = "2";
            this.rbSerialPort1.UseVisualStyleBackColor = true;
            // 
            // rbSerialPort0
            // 
            this.rbSerialPort0.AutoSize = true;
            this.rbSerialPort0.Checked = true;
            this.rbSerialPort0.Location = new System.Drawing.Point(20, 19);
            this.rbSerialPort0.Name = "rbSerialPort0";
            this.rbSerialPort0.Size = new System.Drawing.Size(31, 17);
            this.rbSerialPort0.TabIndex = 0;
            this.rbSerialPort0.TabStop = true;
            this.rbSerialPort0.Text = "1";
            this.rbSerialPort0.UseVisualStyleBackColor = true;
            // 
            // grpName
            // 
            this.grpName.Controls.Add(this.txtName);
            this.grpName.Location = new System.Drawing.Point(247, 15);
            this.grpName.Name = "grpName";
            this.grpName.Size = new System.Drawing.Size(177, 51);
            this.grpName.TabIndex = 5;
            this.grpName.TabStop = false;
            this.grpName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(6, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(162, 20);
            this.txtName.TabIndex = 0;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // pnlRelay
            // 
            this.pnlRelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRelay.Controls.Add(this.groupBox1);
            this.pnlRelay.Controls.Add(this.grpRelayHold);
            this.pnlRelay.Controls.Add(this.grpRelayRelease);
            this.pnlRelay.Controls.Add(this.grpRelayOutput);
            this.pnlRelay.Location = new System.Drawing.Point(876, 72);
            this.pnlRelay.Name = "pnlRelay";
            this.pnlRelay.Size = new System.Drawing.Size(413, 188);
            this.pnlRelay.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboRelayMode);
            this.groupBox1.Location = new System.Drawing.Point(206, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(155, 51);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Action";
            // 
            // cboRelayMode
            // 
            this.cboRelayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRelayMode.FormattingEnabled = true;
            this.cboRelayMode.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "TOGGLE",
            "TIMED"});
            this.cboRelayMode.Location = new System.Drawing.Point(20, 18);
            this.cboRelayMode.Name = "cboRelayMode";
            this.cboRelayMode.Size = new System.Drawing.Size(121, 21);
            this.cboRelayMode.TabIndex = 0;
            this.cboRelayMode.SelectedIndexChanged += new System.EventHandler(this.cboRelayMode_SelectedIndexChanged);
            // 
            // grpRelayHold
            // 
            this.grpRelayHold.Controls.Add(this.label2);
            this.grpRelayHold.Controls.Add(this.cboRelayHold);
            this.grpRelayHold.Location = new System.Drawing.Point(16, 66);
            this.grpRelayHold.Name = "grpRelayHold";
            this.grpRelayHold.Size = new System.Drawing.Size(155, 108);
            this.grpRelayHold.TabIndex = 4;
            this.grpRelayHold.TabStop = false;
            this.grpRelayHold.Text = "Hold (ms)";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(17, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 41);
            this.label2.TabIndex = 7;
            this.label2.Text = "In TIMED mode, the relay will stay on for this value and then turn off.";
            // 
            // cboRelayHold
            // 
            this.cboRelayHold.Enabled = false;
            this.cboRelayHold.FormattingEnabled = true;
            this.cboRelayHold.Items.AddRange(new object[] {
            "10",
            "100",
            "1000",
            "10000"});
            this.cboRelayHold.Location = new System.Drawing.Point(20, 18);
            this.cboRelayHold.Name = "cboRelayHold";
            this.cboRelayHold.Size = new System.Drawing.Size(121, 21);
            this.cboRelayHold.TabIndex = 0;
            this.cboRelayHold.Text = "0";
            this.cboRelayHold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_KeyDown);
            // 
            // grpRelayRelease
            // 
            this.grpRelayRelease.Controls.Add(this.cboRelayDelay);
            this.grpRelayRelease.Location = new System.Drawing.Point(206, 66);
            this.grpRelayRelease.Name = "grpRelayRelease";
            this.grpRelayRelease.Size = new System.Drawing.Size(155, 108);
            this.grpRelayRelease.TabIndex = 3;
            this.grpRelayRelease.TabStop = false;
            this.grpRelayRelease.Text = "Delay (ms)";
            // 
            // cboRelayDelay
            // 
            this.cboRelayDelay.FormattingEnabled = true;
            this.cboRelayDelay.Items.AddRange(new object[] {
            "10",
            "100",
            "1000",
            "10000"});
            this.cboRelayDelay.Location = new System.Drawing.Point(20, 18);
            this.cboRelayDelay.Name = "cboRelayDelay";
            this.cboRelayDelay.Size = new System.Drawing.Size(121, 21);
            this.cboRelayDelay.TabIndex = 0;
            this.cboRelayDelay.Text = "0";
            this.cboRelayDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_KeyDown);
            // 
            // grpRelayOutput
            // 
            this.grpRelayOutput.Controls.Add(this.cboRelayOutput);
            this.grpRelayOutput.Location = new System.Drawing.Point(16, 9);
            this.grpRelayOutput.Name = "grpRelayOutput";
            this.grpRelayOutput.Size = new System.Drawing.Size(155, 51);
            this.grpRelayOutput.TabIndex = 1;
            this.grpRelayOutput.TabStop = false;
            this.grpRelayOutput.Text = "Output";
            // 
            // cboRelayOutput
            // 
            this.cboRelayOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRelayOutput.FormattingEnabled = true;
            this.cboRelayOutput.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cboRelayOutput.Location = new System.Drawing.Point(20, 18);
            this.cboRelayOutput.Name = "cboRelayOutput";
            this.cboRelayOutput.Size = new System.Drawing.Size(121, 21);
            this.cboRelayOutput.TabIndex = 0;
            // 
            // pnlIR
            // 
            this.pnlIR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIR.Controls.Add(this.btnAddProntoHex);
            this.pnlIR.Controls.Add(this.btnAddIRFile);
            this.pnlIR.Controls.Add(this.grpIRDelay);
            this.pnlIR.Controls.Add(this.grpIRCode);
            this.pnlIR.Location = new System.Drawing.Point(448, 72);
            this.pnlIR.Name = "pnlIR";
            this.pnlIR.Size = new System.Drawing.Size(413, 188);
            this.pnlIR.TabIndex = 9;
            // 
            // btnAddProntoHex
            // 
            this.btnAddProntoHex.Location = new System.Drawing.Point(279, 120);
            this.btnAddProntoHex.Name = "btnAddProntoHex";
            this.btnAddProntoHex.Size = new System.Drawing.Size(108, 23);
            this.btnAddProntoHex.TabIndex = 5;
            this.btnAddProntoHex.Text = "Add Pronto HEX ...";
            this.btnAddProntoHex.UseVisualStyleBackColor = true;
            this.btnAddProntoHex.Click += new System.EventHandler(this.btnAddProntoHex_Click);
            // 
            // btnAddIRFile
            // 
            this.btnAddIRFile.Location = new System.Drawing.Point(279, 79);
            this.btnAddIRFile.Name = "btnAddIRFile";
            this.btnAddIRFile.Size = new System.Drawing.Size(108, 23);
            this.btnAddIRFile.TabIndex = 4;
            this.btnAddIRFile.Text = "Add IR File ...";
            this.btnAddIRFile.UseVisualStyleBackColor = true;
            this.btnAddIRFile.Click += new System.EventHandler(this.btnAddIRFile_Click);
            // 
            // grpIRDelay
            // 
            this.grpIRDelay.Controls.Add(this.cboIRDelay);
            this.grpIRDelay.Location = new System.Drawing.Point(12, 66);
            this.grpIRDelay.Name = "grpIRDelay";
            this.grpIRDelay.Size = new System.Drawing.Size(155, 51);
            this.grpIRDelay.TabIndex = 3;
            this.grpIRDelay.TabStop = false;
            this.grpIRDelay.Text = "Delay (ms)";
            // 
            // cboIRDelay
            // 
            this.cboIRDelay.FormattingEnabled = true;
            this.cboIRDelay.Items.AddRange(new object[] {
            "0",
            "10",
            "100",
            "1000"});
            this.cboIRDelay.Location = new System.Drawing.Point(20, 18);
            this.cboIRDelay.Name = "cboIRDelay";
            this.cboIRDelay.Size = new System.Drawing.Size(121, 21);
            this.cboIRDelay.TabIndex = 0;
            this.cboIRDelay.Text = "0";
            this.cboIRDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_KeyDown);
            // 
            // grpIRCode
            // 
            this.grpIRCode.Controls.Add(this.cboIRCode);
            this.grpIRCode.Location = new System.Drawing.Point(12, 9);
            this.grpIRCode.Name = "grpIRCode";
            this.grpIRCode.Size = new System.Drawing.Size(375, 51);
            this.grpIRCode.TabIndex = 1;
            this.grpIRCode.TabStop = false;
            this.grpIRCode.Text = "IR Code";
            // 
            // cboIRCode
            // 
            this.cboIRCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIRCode.FormattingEnabled = true;
            this.cboIRCode.Location = new System.Drawing.Point(20, 18);
            this.cboIRCode.Name = "cboIRCode";
            this.cboIRCode.Size = new System.Drawing.Size(334, 21);
            this.cboIRCode.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(296, 284);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(65, 284);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlSplash
            // 
            this.pnlSplash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSplash.Controls.Add(this.label3);
            this.pnlSplash.Controls.Add(this.label1);
            this.pnlSplash.Controls.Add(this.grpSplashDelay);
            this.pnlSplash.Controls.Add(this.picSplash);
            this.pnlSplash.Location = new System.Drawing.Point(1307, 72);
            this.pnlSplash.Name = "pnlSplash";
            this.pnlSplash.Size = new System.Drawing.Size(413, 335);
            this.pnlSplash.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(265, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Click to set image";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(254, 267);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 59);
            this.label1.TabIndex = 5;
            this.label1.Text = "Each button can only have one splash image. Changing it will affect all uses of the splash image for this button";
            // 
            // grpSplashDelay
            // 
            this.grpSplashDelay.Controls.Add(this.cboSplashDelay);
            this.grpSplashDelay.Location = new System.Drawing.Point(254, 9);
            this.grpSplashDelay.Name = "grpSplashDelay";
            this.grpSplashDelay.Size = new System.Drawing.Size(144, 51);
            this.grpSplashDelay.TabIndex = 4;
            this.grpSplashDelay.TabStop = false;
            this.grpSplashDelay.Text = "Delay (ms)";
            // 
            // cboSplashDelay
            // 
            this.cboSplashDelay.FormattingEnabled = true;
            this.cboSplashDelay.Items.AddRange(new object[] {
            "0",
            "10",
            "100",
            "1000"});
            this.cboSplashDelay.Location = new System.Drawing.Point(12, 18);
            this.cboSplashDelay.Name = "cboSplashDelay";
            this.cboSplashDelay.Size = new System.Drawing.Size(121, 21);
            this.cboSplashDelay.TabIndex = 6;
            this.cboSplashDelay.Text = "0";
            // 
            // picSplash
            // 
            this.picSplash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSplash.Location = new System.Drawing.Point(5, 6);
            this.picSplash.Name = "picSplash";
            this.picSplash.Size = new System.Drawing.Size(240, 320);
            this.picSplash.TabIndex = 0;
            this.picSplash.TabStop = false;
            this.picSplash.Click += new System.EventHandler(this.picSplash_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboCommandType);
            this.groupBox3.Location = new System.Drawing.Point(13, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(199, 51);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Command Type";
            // 
            // cboCommandType
            // 
            this.cboCommandType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommandType.FormattingEnabled = true;
            this.cboCommandType.Items.AddRange(new object[] {
            "Serial",
            "Relay",
            "IR",
            "Splash Screen"});
            this.cboCommandType.Location = new System.Drawing.Point(10, 18);
            this.cboCommandType.Name = "cboCommandType";
            this.cboCommandType.Size = new System.Drawing.Size(177, 21);
            this.cboCommandType.TabIndex = 2;
            this.cboCommandType.SelectedIndexChanged += new System.EventHandler(this.cboCommandType_SelectedIndexChanged);
            // 
            // frmAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(436, 322);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pnlSplash);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlIR);
            this.Controls.Add(this.pnlRelay);
            this.Controls.Add(this.grpName);
            this.Controls.Add(this.pnlSerial);
            this.Name = "frmAction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add New Command";
            this.Load += new System.EventHandler(this.frmAction_Load);
            this.pnlSerial.ResumeLayout(false);
            this.grpSerialStopBit.ResumeLayout(false);
            this.grpSerialParity.ResumeLayout(false);
            this.grpSerialBits.ResumeLayout(false);
            this.grpSerialCode.ResumeLayout(false);
            this.grpSerialCode.PerformLayout();
            this.grpSerialDelay.ResumeLayout(false);
            this.grpSerialFormat.ResumeLayout(false);
            this.grpSerialSpeed.ResumeLayout(false);
            this.grpSerialPort.ResumeLayout(false);
            this.grpSerialPort.PerformLayout();
            this.grpName.ResumeLayout(false);
            this.grpName.PerformLayout();
            this.pnlRelay.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpRelayHold.ResumeLayout(false);
            this.grpRelayRelease.ResumeLayout(false);
            this.grpRelayOutput.ResumeLayout(false);
            this.pnlIR.ResumeLayout(false);
            this.grpIRDelay.ResumeLayout(false);
            this.grpIRCode.ResumeLayout(false);
            this.pnlSplash.ResumeLayout(false);
            this.pnlSplash.PerformLayout();
            this.grpSplashDelay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlSerial;
        private System.Windows.Forms.GroupBox grpSerialCode;
        private System.Windows.Forms.TextBox txtSerialCode;
        private System.Windows.Forms.GroupBox grpSerialDelay;
        private System.Windows.Forms.ComboBox cboSerialDelay;
        private System.Windows.Forms.GroupBox grpSerialFormat;
        private System.Windows.Forms.GroupBox grpSerialSpeed;
        private System.Windows.Forms.ComboBox cboSerialSpeed;
        private System.Windows.Forms.GroupBox grpSerialPort;
        private System.Windows.Forms.RadioButton rbSerialPort1;
        private System.Windows.Forms.RadioButton rbSerialPort0;
        private System.Windows.Forms.GroupBox grpName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Panel pnlRelay;
        private System.Windows.Forms.GroupBox grpRelayRelease;
        private System.Windows.Forms.ComboBox cboRelayDelay;
        private System.Windows.Forms.GroupBox grpRelayOutput;
        private System.Windows.Forms.ComboBox cboRelayOutput;
        private System.Windows.Forms.Panel pnlIR;
        private System.Windows.Forms.GroupBox grpIRDelay;
        private System.Windows.Forms.ComboBox cboIRDelay;
        private System.Windows.Forms.GroupBox grpIRCode;
        private System.Windows.Forms.ComboBox cboIRCode;
        private System.Windows.Forms.GroupBox grpRelayHold;
        private System.Windows.Forms.ComboBox cboRelayHold;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboRelayMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAddIRFile;
        private System.Windows.Forms.Button btnAddProntoHex;
        private System.Windows.Forms.ComboBox cboFormat;
        private System.Windows.Forms.GroupBox grpSerialStopBit;
        private System.Windows.Forms.ComboBox cboStopBit;
        private System.Windows.Forms.GroupBox grpSerialParity;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.GroupBox grpSerialBits;
        private System.Windows.Forms.ComboBox cboBits;
        private System.Windows.Forms.Panel pnlSplash;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpSplashDelay;
        private System.Windows.Forms.ComboBox cboSplashDelay;
        private System.Windows.Forms.PictureBox picSplash;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cboCommandType;
    }
}
