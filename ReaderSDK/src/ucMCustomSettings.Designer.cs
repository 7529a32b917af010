namespace ReaderSDK
{
    partial class ucMCustomSettings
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grbCustomBaudrate = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmbParityRS485 = new System.Windows.Forms.ComboBox();
            this.lblAttenRS485 = new System.Windows.Forms.Label();
            this.btnDefBaudrateRS485 = new System.Windows.Forms.Button();
            this.cmbBaudrateRS485 = new System.Windows.Forms.ComboBox();
            this.btnSetBaudrateRS485 = new System.Windows.Forms.Button();
            this.lblBaudrateRS485 = new System.Windows.Forms.Label();
            this.btnGetBaudrateRS485 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbBaudrateRS232 = new System.Windows.Forms.ComboBox();
            this.lblBaudrateRS232 = new System.Windows.Forms.Label();
            this.cmbParityRS232 = new System.Windows.Forms.ComboBox();
            this.lblAttenRS232 = new System.Windows.Forms.Label();
            this.btnDefBaudrateRS232 = new System.Windows.Forms.Button();
            this.btnSetBaudrateRS232 = new System.Windows.Forms.Button();
            this.btnGetBaudrateRS232 = new System.Windows.Forms.Button();
            this.grbGPIO = new System.Windows.Forms.GroupBox();
            this.lblIOMode = new System.Windows.Forms.Label();
            this.lblIODelay = new System.Windows.Forms.Label();
            this.pnlIOInOrOut = new System.Windows.Forms.Panel();
            this.cmbIOInStatus = new System.Windows.Forms.ComboBox();
            this.cmbIOOutStatus = new System.Windows.Forms.ComboBox();
            this.cmbIOType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudIODelay = new System.Windows.Forms.NumericUpDown();
            this.btnIOClose = new System.Windows.Forms.Button();
            this.btnIOOpen = new System.Windows.Forms.Button();
            this.cmbIOIndex = new System.Windows.Forms.ComboBox();
            this.btnIOSet = new System.Windows.Forms.Button();
            this.btnIOGet = new System.Windows.Forms.Button();
            this.lblIOIndex = new System.Windows.Forms.Label();
            this.grbAddress = new System.Windows.Forms.GroupBox();
            this.pnlUserData = new System.Windows.Forms.Panel();
            this.btnSetAddress = new System.Windows.Forms.Button();
            this.lblAddress = new System.Windows.Forms.Label();
            this.btnGetAddress = new System.Windows.Forms.Button();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.pnlDeviceId = new System.Windows.Forms.Panel();
            this.lblDeviceId = new System.Windows.Forms.Label();
            this.btnGetDeviceId = new System.Windows.Forms.Button();
            this.txtDeviceId = new System.Windows.Forms.TextBox();
            this.grbEncryptionMode = new System.Windows.Forms.GroupBox();
            this.btnGetEncryption = new System.Windows.Forms.Button();
            this.btnSetEncryption = new System.Windows.Forms.Button();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.ftxtPassword = new ReaderSDK.Components.FormatTextBox();
            this.lblEncrypt = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.cmbEncrypt = new System.Windows.Forms.ComboBox();
            this.grbCustomBaudrate.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grbGPIO.SuspendLayout();
            this.pnlIOInOrOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).BeginInit();
            this.grbAddress.SuspendLayout();
            this.pnlUserData.SuspendLayout();
            this.pnlDeviceId.SuspendLayout();
            this.grbEncryptionMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbCustomBaudrate
            // 
            this.grbCustomBaudrate.Controls.Add(this.panel5);
            this.grbCustomBaudrate.Controls.Add(this.panel4);
            this.grbCustomBaudrate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbCustomBaudrate.Location = new System.Drawing.Point(3, 149);
            this.grbCustomBaudrate.Name = "grbCustomBaudrate";
            this.grbCustomBaudrate.Size = new System.Drawing.Size(894, 97);
            this.grbCustomBaudrate.TabIndex = 3;
            this.grbCustomBaudrate.TabStop = false;
            this.grbCustomBaudrate.Text = "Custom Uart Baudrate";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.cmbParityRS485);
            this.panel5.Controls.Add(this.lblAttenRS485);
            this.panel5.Controls.Add(this.btnDefBaudrateRS485);
            this.panel5.Controls.Add(this.cmbBaudrateRS485);
            this.panel5.Controls.Add(this.btnSetBaudrateRS485);
            this.panel5.Controls.Add(this.lblBaudrateRS485);
            this.panel5.Controls.Add(this.btnGetBaudrateRS485);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 55);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(888, 36);
            this.panel5.TabIndex = 1;
            // 
            // cmbParityRS485
            // 
            this.cmbParityRS485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityRS485.FormattingEnabled = true;
            this.cmbParityRS485.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN",
            "MARK",
            "SPACE"});
            this.cmbParityRS485.Location = new System.Drawing.Point(205, 6);
            this.cmbParityRS485.Name = "cmbParityRS485";
            this.cmbParityRS485.Size = new System.Drawing.Size(89, 25);
            this.cmbParityRS485.TabIndex = 110;
            this.cmbParityRS485.TabStop = false;
            this.cmbParityRS485.Visible = false;
            // 
            // lblAttenRS485
            // 
            this.lblAttenRS485.AutoSize = true;
            this.lblAttenRS485.ForeColor = System.Drawing.Color.Red;
            this.lblAttenRS485.Location = new System.Drawing.Point(616, 9);
            this.lblAttenRS485.Name = "lblAttenRS485";
            this.lblAttenRS485.Size = new System.Drawing.Size(210, 17);
            this.lblAttenRS485.TabIndex = 108;
            this.lblAttenRS485.Text = "USB version prohibits modification";
            // 
            // btnDefBaudrateRS485
            // 
            this.btnDefBaudrateRS485.AutoSize = true;
            this.btnDefBaudrateRS485.Location = new System.Drawing.Point(420, 2);
            this.btnDefBaudrateRS485.Name = "btnDefBaudrateRS485";
            this.btnDefBaudrateRS485.Size = new System.Drawing.Size(62, 30);
            this.btnDefBaudrateRS485.TabIndex = 106;
            this.btnDefBaudrateRS485.TabStop = false;
            this.btnDefBaudrateRS485.Text = "Defult";
            this.btnDefBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnDefBaudrateRS485.Click += new System.EventHandler(this.btnDefBaudrateRS485_Click);
            // 
            // cmbBaudrateRS485
            // 
            this.cmbBaudrateRS485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrateRS485.FormattingEnabled = true;
            this.cmbBaudrateRS485.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "9600"});
            this.cmbBaudrateRS485.Location = new System.Drawing.Point(110, 6);
            this.cmbBaudrateRS485.Name = "cmbBaudrateRS485";
            this.cmbBaudrateRS485.Size = new System.Drawing.Size(89, 25);
            this.cmbBaudrateRS485.TabIndex = 4;
            this.cmbBaudrateRS485.TabStop = false;
            // 
            // btnSetBaudrateRS485
            // 
            this.btnSetBaudrateRS485.Location = new System.Drawing.Point(552, 2);
            this.btnSetBaudrateRS485.Name = "btnSetBaudrateRS485";
            this.btnSetBaudrateRS485.Size = new System.Drawing.Size(58, 30);
            this.btnSetBaudrateRS485.TabIndex = 1;
            this.btnSetBaudrateRS485.TabStop = false;
            this.btnSetBaudrateRS485.Text = "Set";
            this.btnSetBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnSetBaudrateRS485.Click += new System.EventHandler(this.btnSetBaudrateRS485_Click);
            // 
            // lblBaudrateRS485
            // 
            this.lblBaudrateRS485.AutoSize = true;
            this.lblBaudrateRS485.Location = new System.Drawing.Point(12, 9);
            this.lblBaudrateRS485.Name = "lblBaudrateRS485";
            this.lblBaudrateRS485.Size = new System.Drawing.Size(47, 17);
            this.lblBaudrateRS485.TabIndex = 3;
            this.lblBaudrateRS485.Text = "RS485:";
            // 
            // btnGetBaudrateRS485
            // 
            this.btnGetBaudrateRS485.Location = new System.Drawing.Point(488, 2);
            this.btnGetBaudrateRS485.Name = "btnGetBaudrateRS485";
            this.btnGetBaudrateRS485.Size = new System.Drawing.Size(58, 30);
            this.btnGetBaudrateRS485.TabIndex = 0;
            this.btnGetBaudrateRS485.TabStop = false;
            this.btnGetBaudrateRS485.Text = "Get";
            this.btnGetBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnGetBaudrateRS485.Click += new System.EventHandler(this.btnGetBaudrateRS485_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.cmbBaudrateRS232);
            this.panel4.Controls.Add(this.lblBaudrateRS232);
            this.panel4.Controls.Add(this.cmbParityRS232);
            this.panel4.Controls.Add(this.lblAttenRS232);
            this.panel4.Controls.Add(this.btnDefBaudrateRS232);
            this.panel4.Controls.Add(this.btnSetBaudrateRS232);
            this.panel4.Controls.Add(this.btnGetBaudrateRS232);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(888, 36);
            this.panel4.TabIndex = 2;
            // 
            // cmbBaudrateRS232
            // 
            this.cmbBaudrateRS232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrateRS232.FormattingEnabled = true;
            this.cmbBaudrateRS232.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "9600"});
            this.cmbBaudrateRS232.Location = new System.Drawing.Point(110, 6);
            this.cmbBaudrateRS232.Name = "cmbBaudrateRS232";
            this.cmbBaudrateRS232.Size = new System.Drawing.Size(89, 25);
            this.cmbBaudrateRS232.TabIndex = 2;
            this.cmbBaudrateRS232.TabStop = false;
            // 
            // lblBaudrateRS232
            // 
            this.lblBaudrateRS232.AutoSize = true;
            this.lblBaudrateRS232.Location = new System.Drawing.Point(12, 9);
            this.lblBaudrateRS232.Name = "lblBaudrateRS232";
            this.lblBaudrateRS232.Size = new System.Drawing.Size(47, 17);
            this.lblBaudrateRS232.TabIndex = 0;
            this.lblBaudrateRS232.Text = "RS232:";
            // 
            // cmbParityRS232
            // 
            this.cmbParityRS232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityRS232.FormattingEnabled = true;
            this.cmbParityRS232.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN",
            "MARK",
            "SPACE"});
            this.cmbParityRS232.Location = new System.Drawing.Point(205, 6);
            this.cmbParityRS232.Name = "cmbParityRS232";
            this.cmbParityRS232.Size = new System.Drawing.Size(89, 25);
            this.cmbParityRS232.TabIndex = 108;
            this.cmbParityRS232.TabStop = false;
            this.cmbParityRS232.Visible = false;
            // 
            // lblAttenRS232
            // 
            this.lblAttenRS232.AutoSize = true;
            this.lblAttenRS232.ForeColor = System.Drawing.Color.Red;
            this.lblAttenRS232.Location = new System.Drawing.Point(616, 9);
            this.lblAttenRS232.Name = "lblAttenRS232";
            this.lblAttenRS232.Size = new System.Drawing.Size(210, 17);
            this.lblAttenRS232.TabIndex = 107;
            this.lblAttenRS232.Text = "USB version prohibits modification";
            // 
            // btnDefBaudrateRS232
            // 
            this.btnDefBaudrateRS232.AutoSize = true;
            this.btnDefBaudrateRS232.Location = new System.Drawing.Point(420, 2);
            this.btnDefBaudrateRS232.Name = "btnDefBaudrateRS232";
            this.btnDefBaudrateRS232.Size = new System.Drawing.Size(62, 30);
            this.btnDefBaudrateRS232.TabIndex = 106;
            this.btnDefBaudrateRS232.TabStop = false;
            this.btnDefBaudrateRS232.Text = "Defult";
            this.btnDefBaudrateRS232.UseVisualStyleBackColor = true;
            this.btnDefBaudrateRS232.Click += new System.EventHandler(this.btnDefBaudrateRS232_Click);
            // 
            // btnSetBaudrateRS232
            // 
            this.btnSetBaudrateRS232.Location = new System.Drawing.Point(552, 2);
            this.btnSetBaudrateRS232.Name = "btnSetBaudrateRS232";
            this.btnSetBaudrateRS232.Size = new System.Drawing.Size(58, 30);
            this.btnSetBaudrateRS232.TabIndex = 1;
            this.btnSetBaudrateRS232.TabStop = false;
            this.btnSetBaudrateRS232.Text = "Set";
            this.btnSetBaudrateRS232.UseVisualStyleBackColor = true;
            this.btnSetBaudrateRS232.Click += new System.EventHandler(this.btnSetBaudrateRS232_Click);
            // 
            // btnGetBaudrateRS232
            // 
            this.btnGetBaudrateRS232.Location = new System.Drawing.Point(488, 2);
            this.btnGetBaudrateRS232.Name = "btnGetBaudrateRS232";
            this.btnGetBaudrateRS232.Size = new System.Drawing.Size(58, 30);
            this.btnGetBaudrateRS232.TabIndex = 0;
            this.btnGetBaudrateRS232.TabStop = false;
            this.btnGetBaudrateRS232.Text = "Get";
            this.btnGetBaudrateRS232.UseVisualStyleBackColor = true;
            this.btnGetBaudrateRS232.Click += new System.EventHandler(this.btnGetBaudrateRS232_Click);
            // 
            // grbGPIO
            // 
            this.grbGPIO.Controls.Add(this.lblIOMode);
            this.grbGPIO.Controls.Add(this.lblIODelay);
            this.grbGPIO.Controls.Add(this.pnlIOInOrOut);
            this.grbGPIO.Controls.Add(this.label2);
            this.grbGPIO.Controls.Add(this.nudIODelay);
            this.grbGPIO.Controls.Add(this.btnIOClose);
            this.grbGPIO.Controls.Add(this.btnIOOpen);
            this.grbGPIO.Controls.Add(this.cmbIOIndex);
            this.grbGPIO.Controls.Add(this.btnIOSet);
            this.grbGPIO.Controls.Add(this.btnIOGet);
            this.grbGPIO.Controls.Add(this.lblIOIndex);
            this.grbGPIO.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPIO.Location = new System.Drawing.Point(3, 246);
            this.grbGPIO.Name = "grbGPIO";
            this.grbGPIO.Size = new System.Drawing.Size(894, 92);
            this.grbGPIO.TabIndex = 8;
            this.grbGPIO.TabStop = false;
            this.grbGPIO.Text = "GPIO Control";
            // 
            // lblIOMode
            // 
            this.lblIOMode.AutoSize = true;
            this.lblIOMode.Location = new System.Drawing.Point(12, 55);
            this.lblIOMode.Name = "lblIOMode";
            this.lblIOMode.Size = new System.Drawing.Size(64, 17);
            this.lblIOMode.TabIndex = 152;
            this.lblIOMode.Text = "IO Mode:";
            this.lblIOMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIODelay
            // 
            this.lblIODelay.AutoSize = true;
            this.lblIODelay.Location = new System.Drawing.Point(222, 23);
            this.lblIODelay.Name = "lblIODelay";
            this.lblIODelay.Size = new System.Drawing.Size(43, 17);
            this.lblIODelay.TabIndex = 151;
            this.lblIODelay.Text = "Delay:";
            this.lblIODelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlIOInOrOut
            // 
            this.pnlIOInOrOut.Controls.Add(this.cmbIOInStatus);
            this.pnlIOInOrOut.Controls.Add(this.cmbIOOutStatus);
            this.pnlIOInOrOut.Controls.Add(this.cmbIOType);
            this.pnlIOInOrOut.Location = new System.Drawing.Point(114, 49);
            this.pnlIOInOrOut.Name = "pnlIOInOrOut";
            this.pnlIOInOrOut.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIOInOrOut.Size = new System.Drawing.Size(372, 30);
            this.pnlIOInOrOut.TabIndex = 146;
            // 
            // cmbIOInStatus
            // 
            this.cmbIOInStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInStatus.DropDownWidth = 340;
            this.cmbIOInStatus.FormattingEnabled = true;
            this.cmbIOInStatus.Items.AddRange(new object[] {
            "000-低电平有效无动作",
            "001-高电平有效无动作",
            "010-低电平触发读卡",
            "011-高电平触发读卡",
            "100-低电平输入反馈",
            "101-高电平输入反馈",
            "110-低电平触发读卡并反馈信号",
            "111-高电平触发读卡并反馈信号"});
            this.cmbIOInStatus.Location = new System.Drawing.Point(370, 3);
            this.cmbIOInStatus.Name = "cmbIOInStatus";
            this.cmbIOInStatus.Size = new System.Drawing.Size(270, 25);
            this.cmbIOInStatus.TabIndex = 149;
            // 
            // cmbIOOutStatus
            // 
            this.cmbIOOutStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutStatus.DropDownWidth = 340;
            this.cmbIOOutStatus.FormattingEnabled = true;
            this.cmbIOOutStatus.Items.AddRange(new object[] {
            "000-默认常开-命令输出闭合信号-不自动复位",
            "001-默认常闭-命令输出断开信号-不自动复位",
            "010-默认常开-读卡输出闭合信号-延时自动复位",
            "011-默认常闭-读卡输出断开信号-延时自动复位",
            "100-默认常开-命令输出闭合信号-延时自动复位",
            "101-默认常闭-命令输出断开信号-延时自动复位"});
            this.cmbIOOutStatus.Location = new System.Drawing.Point(100, 3);
            this.cmbIOOutStatus.Name = "cmbIOOutStatus";
            this.cmbIOOutStatus.Size = new System.Drawing.Size(270, 25);
            this.cmbIOOutStatus.TabIndex = 150;
            // 
            // cmbIOType
            // 
            this.cmbIOType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType.DropDownWidth = 140;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Items.AddRange(new object[] {
            "000-不使用",
            "001-输入模式",
            "010-不使用",
            "011-输出模式"});
            this.cmbIOType.Location = new System.Drawing.Point(0, 3);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new System.Drawing.Size(100, 25);
            this.cmbIOType.TabIndex = 148;
            this.cmbIOType.SelectedIndexChanged += new System.EventHandler(this.cmbIOType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(390, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 17);
            this.label2.TabIndex = 145;
            this.label2.Text = "s";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay
            // 
            this.nudIODelay.Location = new System.Drawing.Point(324, 21);
            this.nudIODelay.Name = "nudIODelay";
            this.nudIODelay.Size = new System.Drawing.Size(60, 23);
            this.nudIODelay.TabIndex = 143;
            this.nudIODelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // btnIOClose
            // 
            this.btnIOClose.Location = new System.Drawing.Point(556, 48);
            this.btnIOClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOClose.Name = "btnIOClose";
            this.btnIOClose.Size = new System.Drawing.Size(58, 30);
            this.btnIOClose.TabIndex = 142;
            this.btnIOClose.Text = "Close";
            this.btnIOClose.UseVisualStyleBackColor = true;
            this.btnIOClose.Click += new System.EventHandler(this.btnIOClose_Click);
            // 
            // btnIOOpen
            // 
            this.btnIOOpen.Location = new System.Drawing.Point(492, 47);
            this.btnIOOpen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOOpen.Name = "btnIOOpen";
            this.btnIOOpen.Size = new System.Drawing.Size(58, 30);
            this.btnIOOpen.TabIndex = 141;
            this.btnIOOpen.Text = "Open";
            this.btnIOOpen.UseVisualStyleBackColor = true;
            this.btnIOOpen.Click += new System.EventHandler(this.btnIOOpen_Click);
            // 
            // cmbIOIndex
            // 
            this.cmbIOIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOIndex.DropDownWidth = 140;
            this.cmbIOIndex.FormattingEnabled = true;
            this.cmbIOIndex.Items.AddRange(new object[] {
            "01-GPIO1",
            "02-GPIO2",
            "03-GPIO3(no use)",
            "04-GPIO4(no use)"});
            this.cmbIOIndex.Location = new System.Drawing.Point(114, 19);
            this.cmbIOIndex.Name = "cmbIOIndex";
            this.cmbIOIndex.Size = new System.Drawing.Size(89, 25);
            this.cmbIOIndex.TabIndex = 138;
            // 
            // btnIOSet
            // 
            this.btnIOSet.Location = new System.Drawing.Point(556, 16);
            this.btnIOSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOSet.Name = "btnIOSet";
            this.btnIOSet.Size = new System.Drawing.Size(58, 30);
            this.btnIOSet.TabIndex = 137;
            this.btnIOSet.Text = "Set";
            this.btnIOSet.UseVisualStyleBackColor = true;
            this.btnIOSet.Click += new System.EventHandler(this.btnIOSet_Click);
            // 
            // btnIOGet
            // 
            this.btnIOGet.Location = new System.Drawing.Point(492, 16);
            this.btnIOGet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOGet.Name = "btnIOGet";
            this.btnIOGet.Size = new System.Drawing.Size(58, 30);
            this.btnIOGet.TabIndex = 134;
            this.btnIOGet.Text = "Get";
            this.btnIOGet.UseVisualStyleBackColor = true;
            this.btnIOGet.Click += new System.EventHandler(this.btnIOGet_Click);
            // 
            // lblIOIndex
            // 
            this.lblIOIndex.AutoSize = true;
            this.lblIOIndex.Location = new System.Drawing.Point(12, 23);
            this.lblIOIndex.Name = "lblIOIndex";
            this.lblIOIndex.Size = new System.Drawing.Size(61, 17);
            this.lblIOIndex.TabIndex = 133;
            this.lblIOIndex.Text = "IO Index:";
            this.lblIOIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbAddress
            // 
            this.grbAddress.AutoSize = true;
            this.grbAddress.Controls.Add(this.pnlUserData);
            this.grbAddress.Controls.Add(this.pnlDeviceId);
            this.grbAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAddress.Location = new System.Drawing.Point(3, 3);
            this.grbAddress.Name = "grbAddress";
            this.grbAddress.Size = new System.Drawing.Size(894, 94);
            this.grbAddress.TabIndex = 9;
            this.grbAddress.TabStop = false;
            this.grbAddress.Text = "Custom Define";
            // 
            // pnlUserData
            // 
            this.pnlUserData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserData.Controls.Add(this.btnSetAddress);
            this.pnlUserData.Controls.Add(this.lblAddress);
            this.pnlUserData.Controls.Add(this.btnGetAddress);
            this.pnlUserData.Controls.Add(this.txtAddr);
            this.pnlUserData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserData.Location = new System.Drawing.Point(3, 55);
            this.pnlUserData.Name = "pnlUserData";
            this.pnlUserData.Size = new System.Drawing.Size(888, 36);
            this.pnlUserData.TabIndex = 0;
            // 
            // btnSetAddress
            // 
            this.btnSetAddress.Location = new System.Drawing.Point(552, 2);
            this.btnSetAddress.Name = "btnSetAddress";
            this.btnSetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnSetAddress.TabIndex = 1;
            this.btnSetAddress.TabStop = false;
            this.btnSetAddress.Text = "Set";
            this.btnSetAddress.UseVisualStyleBackColor = true;
            this.btnSetAddress.Click += new System.EventHandler(this.btnSetAddress_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 9);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 17);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address:";
            // 
            // btnGetAddress
            // 
            this.btnGetAddress.Location = new System.Drawing.Point(488, 2);
            this.btnGetAddress.Name = "btnGetAddress";
            this.btnGetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnGetAddress.TabIndex = 0;
            this.btnGetAddress.TabStop = false;
            this.btnGetAddress.Text = "Get";
            this.btnGetAddress.UseVisualStyleBackColor = true;
            this.btnGetAddress.Click += new System.EventHandler(this.btnGetAddress_Click);
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(110, 6);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(89, 23);
            this.txtAddr.TabIndex = 1;
            this.txtAddr.TabStop = false;
            this.txtAddr.Text = "65535";
            // 
            // pnlDeviceId
            // 
            this.pnlDeviceId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDeviceId.Controls.Add(this.lblDeviceId);
            this.pnlDeviceId.Controls.Add(this.btnGetDeviceId);
            this.pnlDeviceId.Controls.Add(this.txtDeviceId);
            this.pnlDeviceId.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDeviceId.Location = new System.Drawing.Point(3, 19);
            this.pnlDeviceId.Name = "pnlDeviceId";
            this.pnlDeviceId.Size = new System.Drawing.Size(888, 36);
            this.pnlDeviceId.TabIndex = 1;
            // 
            // lblDeviceId
            // 
            this.lblDeviceId.AutoSize = true;
            this.lblDeviceId.Location = new System.Drawing.Point(12, 9);
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.Size = new System.Drawing.Size(61, 17);
            this.lblDeviceId.TabIndex = 0;
            this.lblDeviceId.Text = "DeviceId:";
            // 
            // btnGetDeviceId
            // 
            this.btnGetDeviceId.Location = new System.Drawing.Point(488, 2);
            this.btnGetDeviceId.Name = "btnGetDeviceId";
            this.btnGetDeviceId.Size = new System.Drawing.Size(58, 30);
            this.btnGetDeviceId.TabIndex = 0;
            this.btnGetDeviceId.TabStop = false;
            this.btnGetDeviceId.Text = "Get";
            this.btnGetDeviceId.UseVisualStyleBackColor = true;
            this.btnGetDeviceId.Click += new System.EventHandler(this.btnGetDeviceId_Click);
            // 
            // txtDeviceId
            // 
            this.txtDeviceId.Location = new System.Drawing.Point(110, 6);
            this.txtDeviceId.MaxLength = 24;
            this.txtDeviceId.Name = "txtDeviceId";
            this.txtDeviceId.ReadOnly = true;
            this.txtDeviceId.Size = new System.Drawing.Size(331, 23);
            this.txtDeviceId.TabIndex = 1;
            this.txtDeviceId.TabStop = false;
            this.txtDeviceId.Text = "000000000000000000000000";
            // 
            // grbEncryptionMode
            // 
            this.grbEncryptionMode.Controls.Add(this.btnGetEncryption);
            this.grbEncryptionMode.Controls.Add(this.btnSetEncryption);
            this.grbEncryptionMode.Controls.Add(this.btnEncrypt);
            this.grbEncryptionMode.Controls.Add(this.ftxtPassword);
            this.grbEncryptionMode.Controls.Add(this.lblEncrypt);
            this.grbEncryptionMode.Controls.Add(this.lblPassword);
            this.grbEncryptionMode.Controls.Add(this.cmbEncrypt);
            this.grbEncryptionMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbEncryptionMode.Location = new System.Drawing.Point(3, 97);
            this.grbEncryptionMode.Name = "grbEncryptionMode";
            this.grbEncryptionMode.Size = new System.Drawing.Size(894, 52);
            this.grbEncryptionMode.TabIndex = 2297;
            this.grbEncryptionMode.TabStop = false;
            this.grbEncryptionMode.Text = "EncryptionMode";
            // 
            // btnGetEncryption
            // 
            this.btnGetEncryption.AutoSize = true;
            this.btnGetEncryption.Location = new System.Drawing.Point(492, 15);
            this.btnGetEncryption.Name = "btnGetEncryption";
            this.btnGetEncryption.Size = new System.Drawing.Size(58, 30);
            this.btnGetEncryption.TabIndex = 2293;
            this.btnGetEncryption.TabStop = false;
            this.btnGetEncryption.Text = "Get";
            this.btnGetEncryption.UseVisualStyleBackColor = true;
            this.btnGetEncryption.Click += new System.EventHandler(this.btnGetEncryption_Click);
            // 
            // btnSetEncryption
            // 
            this.btnSetEncryption.AutoSize = true;
            this.btnSetEncryption.Location = new System.Drawing.Point(556, 15);
            this.btnSetEncryption.Name = "btnSetEncryption";
            this.btnSetEncryption.Size = new System.Drawing.Size(58, 30);
            this.btnSetEncryption.TabIndex = 2292;
            this.btnSetEncryption.TabStop = false;
            this.btnSetEncryption.Text = "Set";
            this.btnSetEncryption.UseVisualStyleBackColor = true;
            this.btnSetEncryption.Click += new System.EventHandler(this.btnSetEncryption_Click);
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.AutoSize = true;
            this.btnEncrypt.Location = new System.Drawing.Point(620, 15);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(121, 30);
            this.btnEncrypt.TabIndex = 2291;
            this.btnEncrypt.TabStop = false;
            this.btnEncrypt.Text = "Secret";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // ftxtPassword
            // 
            this.ftxtPassword.ErrorInvalid = false;
            this.ftxtPassword.InputChar = '0';
            this.ftxtPassword.InputMask = "00000";
            this.ftxtPassword.Location = new System.Drawing.Point(349, 19);
            this.ftxtPassword.MaxLength = 5;
            this.ftxtPassword.Name = "ftxtPassword";
            this.ftxtPassword.Size = new System.Drawing.Size(96, 23);
            this.ftxtPassword.StdInputMask = ReaderSDK.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtPassword.TabIndex = 110;
            this.ftxtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEncrypt
            // 
            this.lblEncrypt.AutoSize = true;
            this.lblEncrypt.Location = new System.Drawing.Point(16, 22);
            this.lblEncrypt.Name = "lblEncrypt";
            this.lblEncrypt.Size = new System.Drawing.Size(58, 17);
            this.lblEncrypt.TabIndex = 111;
            this.lblEncrypt.Text = "Enabled:";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(236, 22);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(67, 17);
            this.lblPassword.TabIndex = 112;
            this.lblPassword.Text = "Password:";
            // 
            // cmbEncrypt
            // 
            this.cmbEncrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncrypt.FormattingEnabled = true;
            this.cmbEncrypt.Items.AddRange(new object[] {
            "DisEnable",
            "Pair Mode",
            "CRC Mode"});
            this.cmbEncrypt.Location = new System.Drawing.Point(114, 19);
            this.cmbEncrypt.Name = "cmbEncrypt";
            this.cmbEncrypt.Size = new System.Drawing.Size(89, 25);
            this.cmbEncrypt.TabIndex = 109;
            this.cmbEncrypt.TabStop = false;
            this.cmbEncrypt.SelectedIndexChanged += new System.EventHandler(this.cmbEncrypt_SelectedIndexChanged);
            // 
            // ucMCustomSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbGPIO);
            this.Controls.Add(this.grbCustomBaudrate);
            this.Controls.Add(this.grbEncryptionMode);
            this.Controls.Add(this.grbAddress);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMCustomSettings";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(900, 680);
            this.grbCustomBaudrate.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grbGPIO.ResumeLayout(false);
            this.grbGPIO.PerformLayout();
            this.pnlIOInOrOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).EndInit();
            this.grbAddress.ResumeLayout(false);
            this.pnlUserData.ResumeLayout(false);
            this.pnlUserData.PerformLayout();
            this.pnlDeviceId.ResumeLayout(false);
            this.pnlDeviceId.PerformLayout();
            this.grbEncryptionMode.ResumeLayout(false);
            this.grbEncryptionMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grbCustomBaudrate;
        private System.Windows.Forms.Label lblBaudrateRS232;
        private System.Windows.Forms.ComboBox cmbBaudrateRS232;
        private System.Windows.Forms.ComboBox cmbBaudrateRS485;
        private System.Windows.Forms.Label lblBaudrateRS485;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnDefBaudrateRS485;
        private System.Windows.Forms.Button btnSetBaudrateRS485;
        private System.Windows.Forms.Button btnGetBaudrateRS485;
        private System.Windows.Forms.Label lblAttenRS485;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cmbParityRS232;
        private System.Windows.Forms.Label lblAttenRS232;
        private System.Windows.Forms.Button btnDefBaudrateRS232;
        private System.Windows.Forms.Button btnSetBaudrateRS232;
        private System.Windows.Forms.Button btnGetBaudrateRS232;
        private System.Windows.Forms.ComboBox cmbParityRS485;
        private System.Windows.Forms.GroupBox grbGPIO;
        private System.Windows.Forms.Label lblIOMode;
        private System.Windows.Forms.Label lblIODelay;
        private System.Windows.Forms.Panel pnlIOInOrOut;
        private System.Windows.Forms.ComboBox cmbIOInStatus;
        private System.Windows.Forms.ComboBox cmbIOOutStatus;
        private System.Windows.Forms.ComboBox cmbIOType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudIODelay;
        private System.Windows.Forms.Button btnIOClose;
        private System.Windows.Forms.Button btnIOOpen;
        private System.Windows.Forms.ComboBox cmbIOIndex;
        private System.Windows.Forms.Button btnIOSet;
        private System.Windows.Forms.Button btnIOGet;
        private System.Windows.Forms.Label lblIOIndex;
        private System.Windows.Forms.GroupBox grbAddress;
        private System.Windows.Forms.Panel pnlUserData;
        private System.Windows.Forms.Button btnSetAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Button btnGetAddress;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.Panel pnlDeviceId;
        private System.Windows.Forms.Label lblDeviceId;
        private System.Windows.Forms.Button btnGetDeviceId;
        private System.Windows.Forms.TextBox txtDeviceId;
        private System.Windows.Forms.GroupBox grbEncryptionMode;
        private System.Windows.Forms.Button btnGetEncryption;
        private System.Windows.Forms.Button btnSetEncryption;
        private System.Windows.Forms.Button btnEncrypt;
        private ReaderSDK.Components.FormatTextBox ftxtPassword;
        private System.Windows.Forms.Label lblEncrypt;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.ComboBox cmbEncrypt;
    }
}
