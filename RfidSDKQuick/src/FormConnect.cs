/*
 * A dialog lets the user pick a USB, network or serial link to a device, fills in that link's
 * settings, and on OK hands them to ADComm. On load, the form selects the first mode in
 * CmbCommChoice. That raises its change handler, which shows only the matching group box and calls
 * InitComm to fill its fields. CmbCommChoice.SelectedIndex is the mode number the whole form uses:
 * 0 is USB, 1 is network and 2 is serial. The same number picks the visible group, the fields
 * filled, the argument to ADComm.InitSio and the ConnectSio branch.
 */
using BelleTo.Sio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RfidSDK.Quick
{
    public class FormConnect : Form
    {
        private IContainer components;

        private Button BtnOK;

        private Button BtnCancel;

        private Panel PnlBody;

        private Panel PnlChoice;

        private Label LblCommChoice;

        private ComboBox CmbCommChoice;

        private Panel PnlInterface;

        private GroupBox GrbCommUsb;

        private Panel PnlUsbBase;

        private Panel PnlUsbSenior;

        private Label LblUsbBase;

        private ComboBox CmbUsbName;

        private TextBox TxtUsbPath;

        private GroupBox GrbCommNet;

        private Panel PnlNetSenior;

        private TextBox txtNetRemotePort;

        private Label LblNetRemotePort;

        private Panel PnlNetBase;

        private ComboBox CmbNetRemoteIP;

        private Label LblNetRemoteIP;

        private GroupBox GrbCommSerial;

        private Panel PnlSerialSenior;

        private ComboBox CmbStopBit;

        private ComboBox CmbDataBit;

        private ComboBox CmbParity;

        private Label LblSerialOther;

        private Panel PnlSerialBase;

        private ComboBox CmbSerialBaudrate;

        private ComboBox CmbSerialPort;

        private Label LblSerialBase;

        private Panel PnlButton;

        public FormConnect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Indices other than 0, 1 or 2 do nothing. Any exception from listing devices or ports is
        /// swallowed, so a failed listing can leave a combo empty.
        /// </summary>
        public void InitComm(int index)
        {
            try
            {
                switch (index)
                {
                    case 0:
                        // The designer's items go first, so a list that fails to bind leaves none.
                        CmbUsbName.DataSource = null;
                        CmbUsbName.Items.Clear();
                        // The selection handler casts each bound item to KeyValuePair<string,
                        // string>, so this list must yield such pairs. Key is shown and Value
                        // holds the path.
                        CmbUsbName.DataSource = new BindingSource(SioUsb.GetHidDeviceList(), null);
                        CmbUsbName.DisplayMember = "Key";
                        CmbUsbName.ValueMember = "Value";
                        break;
                    case 1:
                        // The port is reset to 49152 every time the network mode is chosen, so
                        // earlier edits are lost.
                        CmbNetRemoteIP.SelectedIndex = 0;
                        txtNetRemotePort.Text = "49152";
                        break;
                    case 2:
                        CmbSerialPort.Items.Clear();
                        CmbSerialPort.Items.AddRange(SioCom.GetPortNames());
                        // Setting SelectedIndex to 0 on an empty list would throw, so a machine
                        // with no ports just leaves the combo blank.
                        if (CmbSerialPort.Items.Count > 0)
                        {
                            CmbSerialPort.SelectedIndex = 0;
                        }
                        // On these DropDownList combos, setting Text selects the matching designer
                        // entry, here "57600". Parity index 0 is "NONE".
                        CmbSerialBaudrate.Text = "57600";
                        CmbParity.SelectedIndex = 0;
                        CmbDataBit.Text = "8";
                        CmbStopBit.Text = "1";
                        break;
                }
            }
            catch
            {
            }
        }

        private void FormConnect_Load(object sender, EventArgs e)
        {
            // This height overrides the larger designer size.
            Height = 300;
            CmbCommChoice.SelectedIndex = 0;
        }

        private void CmbCommChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group boxes are docked Top, so hiding two lets the visible one move to the top
            // of the panel.
            switch (CmbCommChoice.SelectedIndex)
            {
                case 0:
                    GrbCommNet.Visible = false;
                    GrbCommSerial.Visible = false;
                    GrbCommUsb.Visible = true;
                    break;
                case 1:
                    GrbCommUsb.Visible = false;
                    GrbCommSerial.Visible = false;
                    GrbCommNet.Visible = true;
                    break;
                case 2:
                    GrbCommNet.Visible = false;
                    GrbCommUsb.Visible = false;
                    GrbCommSerial.Visible = true;
                    break;
            }
            // Re-initialising on each switch refreshes device and port lists.
            InitComm(CmbCommChoice.SelectedIndex);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            int selectedIndex = CmbCommChoice.SelectedIndex;
            // InitSio runs before the port check, so a rejected port followed by a retry calls it
            // again.
            ADComm.InitSio(selectedIndex);
            switch (selectedIndex)
            {
                // With no mode selected (-1), the dialog stays open and nothing connects.
                default:
                    return;
                case 0:
                    // USB passes the read-only path filled from the device combo, with 0 as the
                    // second argument.
                    ADComm.ConnectSio(TxtUsbPath.Text, 0);
                    break;
                case 1:
                    // An empty or non-numeric port is selected and the dialog stays open.
                    if (!int.TryParse(txtNetRemotePort.Text, out int port))
                    {
                        txtNetRemotePort.Focus();
                        txtNetRemotePort.SelectAll();
                        return;
                    }
                    ADComm.ConnectSio(CmbNetRemoteIP.Text, port);
                    break;
                case 2:
                    // The baud text becomes the number, for example "57600" gives 57600.
                    ADComm.ConnectSio(CmbSerialPort.Text, Convert.ToInt32(CmbSerialBaudrate.Text));
                    break;
            }
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CmbUsbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 while the list is unbound or empty, so the cast is skipped.
            if (CmbUsbName.SelectedIndex != -1)
            {
                TxtUsbPath.Text = ((KeyValuePair<string, string>)CmbUsbName.SelectedItem).Value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are built and resumed at the end. The network and
        /// serial groups start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            BtnOK = new System.Windows.Forms.Button();
            BtnCancel = new System.Windows.Forms.Button();
            PnlBody = new System.Windows.Forms.Panel();
            PnlInterface = new System.Windows.Forms.Panel();
            GrbCommNet = new System.Windows.Forms.GroupBox();
            PnlNetSenior = new System.Windows.Forms.Panel();
            txtNetRemotePort = new System.Windows.Forms.TextBox();
            LblNetRemotePort = new System.Windows.Forms.Label();
            PnlNetBase = new System.Windows.Forms.Panel();
            CmbNetRemoteIP = new System.Windows.Forms.ComboBox();
            LblNetRemoteIP = new System.Windows.Forms.Label();
            GrbCommUsb = new System.Windows.Forms.GroupBox();
            PnlUsbSenior = new System.Windows.Forms.Panel();
            TxtUsbPath = new System.Windows.Forms.TextBox();
            PnlUsbBase = new System.Windows.Forms.Panel();
            CmbUsbName = new System.Windows.Forms.ComboBox();
            LblUsbBase = new System.Windows.Forms.Label();
            PnlChoice = new System.Windows.Forms.Panel();
            CmbCommChoice = new System.Windows.Forms.ComboBox();
            LblCommChoice = new System.Windows.Forms.Label();
            GrbCommSerial = new System.Windows.Forms.GroupBox();
            PnlSerialSenior = new System.Windows.Forms.Panel();
            CmbStopBit = new System.Windows.Forms.ComboBox();
            CmbDataBit = new System.Windows.Forms.ComboBox();
            CmbParity = new System.Windows.Forms.ComboBox();
            LblSerialOther = new System.Windows.Forms.Label();
            PnlSerialBase = new System.Windows.Forms.Panel();
            CmbSerialBaudrate = new System.Windows.Forms.ComboBox();
            CmbSerialPort = new System.Windows.Forms.ComboBox();
            LblSerialBase = new System.Windows.Forms.Label();
            PnlButton = new System.Windows.Forms.Panel();
            PnlBody.SuspendLayout();
            PnlInterface.SuspendLayout();
            GrbCommNet.SuspendLayout();
            PnlNetSenior.SuspendLayout();
            PnlNetBase.SuspendLayout();
            GrbCommUsb.SuspendLayout();
            PnlUsbSenior.SuspendLayout();
            PnlUsbBase.SuspendLayout();
            PnlChoice.SuspendLayout();
            GrbCommSerial.SuspendLayout();
            PnlSerialSenior.SuspendLayout();
            PnlSerialBase.SuspendLayout();
            PnlButton.SuspendLayout();
            SuspendLayout();
            // BtnOK
            BtnOK.Dock = System.Windows.Forms.DockStyle.Right;
            BtnOK.Location = new System.Drawing.Point(221, 3);
            BtnOK.Name = "BtnOK";
            BtnOK.Size = new System.Drawing.Size(80, 30);
            BtnOK.TabIndex = 0;
            BtnOK.Text = "OK";
            BtnOK.UseVisualStyleBackColor = true;
            BtnOK.Click += BtnOK_Click;
            // BtnCancel
            BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            BtnCancel.Location = new System.Drawing.Point(301, 3);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(80, 30);
            BtnCancel.TabIndex = 1;
            BtnCancel.Text = "Cancel";
            BtnCancel.UseVisualStyleBackColor = true;
            BtnCancel.Click += BtnCancel_Click;
            // PnlBody
            PnlBody.Controls.Add(PnlInterface);
            PnlBody.Controls.Add(PnlChoice);
            PnlBody.Location = new System.Drawing.Point(12, 12);
            PnlBody.Name = "PnlBody";
            PnlBody.Size = new System.Drawing.Size(360, 409);
            PnlBody.TabIndex = 3;
            // PnlInterface
            PnlInterface.AutoScroll = true;
            PnlInterface.Controls.Add(GrbCommSerial);
            PnlInterface.Controls.Add(GrbCommNet);
            PnlInterface.Controls.Add(GrbCommUsb);
            PnlInterface.Dock = System.Windows.Forms.DockStyle.Fill;
            PnlInterface.Location = new System.Drawing.Point(0, 50);
            PnlInterface.Name = "PnlInterface";
            PnlInterface.Size = new System.Drawing.Size(360, 359);
            PnlInterface.TabIndex = 1;
            // GrbCommNet
            GrbCommNet.Controls.Add(PnlNetSenior);
            GrbCommNet.Controls.Add(PnlNetBase);
            GrbCommNet.Dock = System.Windows.Forms.DockStyle.Top;
            GrbCommNet.Location = new System.Drawing.Point(0, 100);
            GrbCommNet.Name = "GrbCommNet";
            GrbCommNet.Size = new System.Drawing.Size(360, 100);
            GrbCommNet.TabIndex = 1;
            GrbCommNet.TabStop = false;
            GrbCommNet.Text = "Net Interface";
            GrbCommNet.Visible = false;
            // PnlNetSenior
            PnlNetSenior.Controls.Add(txtNetRemotePort);
            PnlNetSenior.Controls.Add(LblNetRemotePort);
            PnlNetSenior.Dock = System.Windows.Forms.DockStyle.Top;
            PnlNetSenior.Location = new System.Drawing.Point(3, 55);
            PnlNetSenior.Name = "PnlNetSenior";
            PnlNetSenior.Padding = new System.Windows.Forms.Padding(3);
            PnlNetSenior.Size = new System.Drawing.Size(354, 36);
            PnlNetSenior.TabIndex = 1;
            // txtNetRemotePort
            txtNetRemotePort.Location = new System.Drawing.Point(138, 5);
            txtNetRemotePort.MaxLength = 5;
            txtNetRemotePort.Name = "txtNetRemotePort";
            txtNetRemotePort.Size = new System.Drawing.Size(121, 23);
            txtNetRemotePort.TabIndex = 3;
            txtNetRemotePort.Text = "49152";
            // LblNetRemotePort
            LblNetRemotePort.Location = new System.Drawing.Point(12, 1);
            LblNetRemotePort.Name = "LblNetRemotePort";
            LblNetRemotePort.Size = new System.Drawing.Size(120, 30);
            LblNetRemotePort.TabIndex = 2;
            LblNetRemotePort.Text = "Device Port:";
            LblNetRemotePort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // PnlNetBase
            PnlNetBase.Controls.Add(CmbNetRemoteIP);
            PnlNetBase.Controls.Add(LblNetRemoteIP);
            PnlNetBase.Dock = System.Windows.Forms.DockStyle.Top;
            PnlNetBase.Location = new System.Drawing.Point(3, 19);
            PnlNetBase.Name = "PnlNetBase";
            PnlNetBase.Padding = new System.Windows.Forms.Padding(3);
            PnlNetBase.Size = new System.Drawing.Size(354, 36);
            PnlNetBase.TabIndex = 0;
            // CmbNetRemoteIP
            CmbNetRemoteIP.FormattingEnabled = true;
            CmbNetRemoteIP.Items.AddRange(new object[] { "192.168.1.116" });
            CmbNetRemoteIP.Location = new System.Drawing.Point(138, 7);
            CmbNetRemoteIP.Name = "CmbNetRemoteIP";
            CmbNetRemoteIP.Size = new System.Drawing.Size(121, 25);
            CmbNetRemoteIP.TabIndex = 2;
            // LblNetRemoteIP
            LblNetRemoteIP.Location = new System.Drawing.Point(12, 1);
            LblNetRemoteIP.Name = "LblNetRemoteIP";
            LblNetRemoteIP.Size = new System.Drawing.Size(120, 30);
            LblNetRemoteIP.TabIndex = 1;
            LblNetRemoteIP.Text = "Device IP:";
            LblNetRemoteIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // GrbCommUsb
            GrbCommUsb.Controls.Add(PnlUsbSenior);
            GrbCommUsb.Controls.Add(PnlUsbBase);
            GrbCommUsb.Dock = System.Windows.Forms.DockStyle.Top;
            GrbCommUsb.Location = new System.Drawing.Point(0, 0);
            GrbCommUsb.Name = "GrbCommUsb";
            GrbCommUsb.Size = new System.Drawing.Size(360, 100);
            GrbCommUsb.TabIndex = 0;
            GrbCommUsb.TabStop = false;
            GrbCommUsb.Text = "USB Interface";
            // PnlUsbSenior
            PnlUsbSenior.Controls.Add(TxtUsbPath);
            PnlUsbSenior.Dock = System.Windows.Forms.DockStyle.Top;
            PnlUsbSenior.Location = new System.Drawing.Point(3, 55);
            PnlUsbSenior.Name = "PnlUsbSenior";
            PnlUsbSenior.Padding = new System.Windows.Forms.Padding(3);
            PnlUsbSenior.Size = new System.Drawing.Size(354, 36);
            PnlUsbSenior.TabIndex = 1;
            // TxtUsbPath
            TxtUsbPath.Location = new System.Drawing.Point(15, 6);
            TxtUsbPath.Name = "TxtUsbPath";
            TxtUsbPath.ReadOnly = true;
            TxtUsbPath.Size = new System.Drawing.Size(333, 23);
            TxtUsbPath.TabIndex = 3;
            // PnlUsbBase
            PnlUsbBase.Controls.Add(CmbUsbName);
            PnlUsbBase.Controls.Add(LblUsbBase);
            PnlUsbBase.Dock = System.Windows.Forms.DockStyle.Top;
            PnlUsbBase.Location = new System.Drawing.Point(3, 19);
            PnlUsbBase.Name = "PnlUsbBase";
            PnlUsbBase.Padding = new System.Windows.Forms.Padding(3);
            PnlUsbBase.Size = new System.Drawing.Size(354, 36);
            PnlUsbBase.TabIndex = 0;
            // CmbUsbName
            CmbUsbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbUsbName.FormattingEnabled = true;
            CmbUsbName.Items.AddRange(new object[] { "USB Interface", "NET Interface", "Serial Interface" });
            CmbUsbName.Location = new System.Drawing.Point(138, 6);
            CmbUsbName.Name = "CmbUsbName";
            CmbUsbName.Size = new System.Drawing.Size(121, 25);
            CmbUsbName.TabIndex = 2;
            CmbUsbName.SelectedIndexChanged += CmbUsbName_SelectedIndexChanged;
            // LblUsbBase
            LblUsbBase.Location = new System.Drawing.Point(12, 1);
            LblUsbBase.Name = "LblUsbBase";
            LblUsbBase.Size = new System.Drawing.Size(120, 30);
            LblUsbBase.TabIndex = 1;
            LblUsbBase.Text = "Comm Choice:";
            LblUsbBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // PnlChoice
            PnlChoice.Controls.Add(CmbCommChoice);
            PnlChoice.Controls.Add(LblCommChoice);
            PnlChoice.Dock = System.Windows.Forms.DockStyle.Top;
            PnlChoice.Location = new System.Drawing.Point(0, 0);
            PnlChoice.Name = "PnlChoice";
            PnlChoice.Size = new System.Drawing.Size(360, 50);
            PnlChoice.TabIndex = 0;
            // CmbCommChoice
            CmbCommChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbCommChoice.FormattingEnabled = true;
            CmbCommChoice.Items.AddRange(new object[] { "USB Interface", "NET Interface", "Serial Interface" });
            CmbCommChoice.Location = new System.Drawing.Point(138, 15);
            CmbCommChoice.Name = "CmbCommChoice";
            CmbCommChoice.Size = new System.Drawing.Size(121, 25);
            CmbCommChoice.TabIndex = 1;
            CmbCommChoice.SelectedIndexChanged += CmbCommChoice_SelectedIndexChanged;
            // LblCommChoice
            LblCommChoice.Location = new System.Drawing.Point(12, 9);
            LblCommChoice.Name = "LblCommChoice";
            LblCommChoice.Size = new System.Drawing.Size(120, 32);
            LblCommChoice.TabIndex = 0;
            LblCommChoice.Text = "Comm Choice:";
            LblCommChoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // GrbCommSerial
            GrbCommSerial.Controls.Add(PnlSerialSenior);
            GrbCommSerial.Controls.Add(PnlSerialBase);
            GrbCommSerial.Dock = System.Windows.Forms.DockStyle.Top;
            GrbCommSerial.Location = new System.Drawing.Point(0, 200);
            GrbCommSerial.Name = "GrbCommSerial";
            GrbCommSerial.Size = new System.Drawing.Size(360, 100);
            GrbCommSerial.TabIndex = 3;
            GrbCommSerial.TabStop = false;
            GrbCommSerial.Text = "Serial Interface";
            GrbCommSerial.Visible = false;
            // PnlSerialSenior
            PnlSerialSenior.Controls.Add(CmbStopBit);
            PnlSerialSenior.Controls.Add(CmbDataBit);
            PnlSerialSenior.Controls.Add(CmbParity);
            PnlSerialSenior.Controls.Add(LblSerialOther);
            PnlSerialSenior.Dock = System.Windows.Forms.DockStyle.Top;
            PnlSerialSenior.Location = new System.Drawing.Point(3, 55);
            PnlSerialSenior.Name = "PnlSerialSenior";
            PnlSerialSenior.Padding = new System.Windows.Forms.Padding(3);
            PnlSerialSenior.Size = new System.Drawing.Size(354, 36);
            PnlSerialSenior.TabIndex = 1;
            // CmbStopBit
            CmbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbStopBit.FormattingEnabled = true;
            CmbStopBit.Items.AddRange(new object[] { "0", "1", "2", "1.5" });
            CmbStopBit.Location = new System.Drawing.Point(247, 4);
            CmbStopBit.Name = "CmbStopBit";
            CmbStopBit.Size = new System.Drawing.Size(40, 25);
            CmbStopBit.TabIndex = 5;
            // CmbDataBit
            CmbDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbDataBit.FormattingEnabled = true;
            CmbDataBit.Items.AddRange(new object[] { "5", "6", "7", "8" });
            CmbDataBit.Location = new System.Drawing.Point(201, 4);
            CmbDataBit.Name = "CmbDataBit";
            CmbDataBit.Size = new System.Drawing.Size(40, 25);
            CmbDataBit.TabIndex = 4;
            // CmbParity
            CmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbParity.FormattingEnabled = true;
            CmbParity.Items.AddRange(new object[] { "NONE", "ODD", "EVEN", "MARK", "SPACE" });
            CmbParity.Location = new System.Drawing.Point(135, 4);
            CmbParity.Name = "CmbParity";
            CmbParity.Size = new System.Drawing.Size(60, 25);
            CmbParity.TabIndex = 3;
            // LblSerialOther
            LblSerialOther.Location = new System.Drawing.Point(12, 1);
            LblSerialOther.Name = "LblSerialOther";
            LblSerialOther.Size = new System.Drawing.Size(120, 30);
            LblSerialOther.TabIndex = 2;
            LblSerialOther.Text = "Parity/Data/Stop:";
            LblSerialOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // PnlSerialBase
            PnlSerialBase.Controls.Add(CmbSerialBaudrate);
            PnlSerialBase.Controls.Add(CmbSerialPort);
            PnlSerialBase.Controls.Add(LblSerialBase);
            PnlSerialBase.Dock = System.Windows.Forms.DockStyle.Top;
            PnlSerialBase.Location = new System.Drawing.Point(3, 19);
            PnlSerialBase.Name = "PnlSerialBase";
            PnlSerialBase.Padding = new System.Windows.Forms.Padding(3);
            PnlSerialBase.Size = new System.Drawing.Size(354, 36);
            PnlSerialBase.TabIndex = 0;
            // CmbSerialBaudrate
            CmbSerialBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbSerialBaudrate.FormattingEnabled = true;
            CmbSerialBaudrate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            CmbSerialBaudrate.Location = new System.Drawing.Point(214, 7);
            CmbSerialBaudrate.Name = "CmbSerialBaudrate";
            CmbSerialBaudrate.Size = new System.Drawing.Size(70, 25);
            CmbSerialBaudrate.TabIndex = 3;
            // CmbSerialPort
            CmbSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbSerialPort.FormattingEnabled = true;
            CmbSerialPort.Items.AddRange(new object[] { "USB Interface", "NET Interface", "Serial Interface" });
            CmbSerialPort.Location = new System.Drawing.Point(135, 7);
            CmbSerialPort.Name = "CmbSerialPort";
            CmbSerialPort.Size = new System.Drawing.Size(70, 25);
            CmbSerialPort.TabIndex = 2;
            // LblSerialBase
            LblSerialBase.Location = new System.Drawing.Point(12, 1);
            LblSerialBase.Name = "LblSerialBase";
            LblSerialBase.Size = new System.Drawing.Size(120, 30);
            LblSerialBase.TabIndex = 1;
            LblSerialBase.Text = "Port && Baudrate:";
            LblSerialBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // PnlButton
            PnlButton.Controls.Add(BtnOK);
            PnlButton.Controls.Add(BtnCancel);
            PnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            PnlButton.Location = new System.Drawing.Point(0, 427);
            PnlButton.Name = "PnlButton";
            PnlButton.Padding = new System.Windows.Forms.Padding(3);
            PnlButton.Size = new System.Drawing.Size(384, 36);
            PnlButton.TabIndex = 4;
            // FormConnect
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            CancelButton = BtnCancel;
            ClientSize = new System.Drawing.Size(384, 463);
            Controls.Add(PnlButton);
            Controls.Add(PnlBody);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            KeyPreview = true;
            Name = "FormConnect";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Connect Device";
            Load += FormConnect_Load;
            PnlBody.ResumeLayout(false);
            PnlInterface.ResumeLayout(false);
            GrbCommNet.ResumeLayout(false);
            PnlNetSenior.ResumeLayout(false);
            PnlNetSenior.PerformLayout();
            PnlNetBase.ResumeLayout(false);
            GrbCommUsb.ResumeLayout(false);
            PnlUsbSenior.ResumeLayout(false);
            PnlUsbSenior.PerformLayout();
            PnlUsbBase.ResumeLayout(false);
            PnlChoice.ResumeLayout(false);
            GrbCommSerial.ResumeLayout(false);
            PnlSerialSenior.ResumeLayout(false);
            PnlSerialBase.ResumeLayout(false);
            PnlButton.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
