/*
 * A settings panel that reads and writes reader configuration: device ID, protocol address,
 * encryption mode, UART baud rates and GPIO modes. Each Get or Set button builds a ProtocolPacket
 * from the controls and sends it with SystemPub.SendSio to SystemPub.RcpBase.Address. ParseRsp
 * takes a reply packet and writes the decoded values back into the same controls. Set requests
 * reuse the GET_* command code of their section and differ only by SetPackType. Most combo boxes
 * send and receive their SelectedIndex as the wire value, so the order of list items is part of
 * the protocol. ChangeLanguage relabels every section and rebuilds the translated lists while
 * keeping their selections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelleTo.Rcp;
using SystemPub = ReaderSDK.ReaderSystemPub;
using ADUtilsLib;

namespace ReaderSDK
{
    public partial class ucMCustomSettings : UserControl
    {
        
        public ucMCustomSettings()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Each of the four try blocks loads one section's text through LoadLanguage and then reads
        /// the returned array in order with i++. A new key must therefore sit at the same position
        /// in keys, strValues, strValues2 and the assignment sequence. An exception in one block
        /// stops only that block's remaining assignments, and the other sections are still
        /// relabeled.
        /// </summary>
        public void ChangeLanguage()
        {
            try
            {
                string[] keys = { "UART BaudRate Control", "RS232 BR", "RS485 BR","USB version prohibits modification.", "Get", "Set" ,"Def"};
                string[] strValues = { "串行端口波特率设置", "波特率(RS232)", "波特率(RS485)", "USB版本禁止修改!","获取", "设置", "默认值" };
                string[] strValues2 = { "串行傳輸速率配置", "傳輸速率(RS232)", "傳輸速率(RS485)", "USB版禁止修改!", "獲取", "設置", "默認值" };
                string[] wsValues = Initializer.IniSettings.LoadLanguage("mm/baudratesettings", keys, strValues, strValues2);

                int i = 0;

                grbCustomBaudrate.Text = wsValues[i++];
                lblBaudrateRS232.Text = wsValues[i++];
                lblBaudrateRS485.Text = wsValues[i++];
                lblAttenRS485.Text = wsValues[i++];

                // One translated "Get", "Set" or "Def" string labels the matching button for both
                // ports.
                btnGetBaudrateRS232.Text = btnGetBaudrateRS485.Text = wsValues[i++];
                btnSetBaudrateRS232.Text = btnSetBaudrateRS485.Text = wsValues[i++];
                btnDefBaudrateRS232.Text = btnDefBaudrateRS485.Text= wsValues[i++];
               
            }
            catch
            {

            }
            try
            {
                // The first 26 values are read in order: 8 captions, then 4 type items, 8 input
                // items and 6 output items. These counts must equal the loop bounds below, because
                // the item positions carry the bit values that ParseRsp and btnIOSet_Click pack.
                string[] keys = {"GPIO Control","IO Index", "IO Delay", "IO Mode", "Get", "Set", "Open", "Close",
                    "00-DisEnabled","01-Input Mode","10-No Use","11-OutPut Mode",
                    "000-Low level effective no processing","001-High level effective no processing","010-Low level trigger reading","011-High level trigger reading","100-Low level input feedback","101-High level input feedback","110-Low level trigger reading and feedback signal","111-High level trigger reading and feedback signal",
                    "000-NO-Output NC signal for Command-No automatic reset","001-NC-Output NO signal for Command-No automatic reset","010-NO-Output NC signal for Reading-Delay auto reset","011-NC-Output NO signal for Reading-Delay auto reset","100-NO-Output NC signal for Command-Delay auto reset","101-NC-Output NO signal for Command-Delay auto reset"
                    ,"Custom define limit data","Limit data(Decollator[,])","Clear","Get","Set"};
                string[] strValues = { "IO参数设置","IO口", "IO延时", "IO模式", "获取", "设置", "开", "关", 
                    "00-不使用","01-输入模式","10-不使用","11-输出模式",
                     "000-低电平有效不处理","001-高电平有效不处理","010-低电平触发读卡","011-高电平触发读卡","100-低电平输入反馈","101-高电平输入反馈","110-低电平触发读卡并反馈信号","111-高电平触发读卡并反馈信号",
                     "000-默认常开-命令输出闭合信号-不自动复位","001-默认常闭-命令输出断开信号-不自动复位","010-默认常开-读卡输出闭合信号-延时自动复位","011-默认常闭-读卡输出断开信号-延时自动复位","100-默认常开-命令输出闭合信号-延时自动复位","101-默认常闭-命令输出断开信号-延时自动复位"
                    ,"用户自定义限制数据","限制数据(分割[,])","清除","获取","设置"};
                string[] strValues2 = { "IO參數配置", "IO口","IO延時", "IO模式", "獲取", "設置", "開", "關",
                    "00-禁用","01-輸入模式","10-未啟用","11-輸出模式",
                     "000-低電平有效不處理","001-高電平有效不處理","010-低電平觸發讀卡","011-高電平觸發讀卡","100-低電平輸入反饋","101-高電平輸入反饋","110-低電平觸發讀卡並反饋信號","111-高電平觸發讀卡並反饋信號",
                     "000-默認常開-命令輸出閉合信號-不自動復位","001-默認常閉-命令輸出斷開信號-不自動復位","010-默認常開-命令輸出閉合信號-延時自動復位","011-默認常閉-命令輸出斷開信號-延時自動復位","100-默認常開-命令輸出閉合信號-延時自動復位","101-默認常閉-命令輸出斷開信號-延時自動復位"
                    ,"用戶自定義限制數據","限制數據(分割[,])","清除","獲取","設置"};
                string[] wsValues = Initializer.IniSettings.LoadLanguage("mm/iooutsettings", keys, strValues, strValues2);

                int i = 0;
                grbGPIO.Text = wsValues[i++];
                lblIOIndex.Text = wsValues[i++];
                lblIODelay.Text = wsValues[i++];
                lblIOMode.Text = wsValues[i++];
                btnIOGet.Text =  wsValues[i++];
                btnIOSet.Text =  wsValues[i++];
                btnIOOpen.Text = wsValues[i++];
                btnIOClose.Text =wsValues[i++];

                // After a language change the GPIO choice is reset to the first pin.
                cmbIOIndex.SelectedIndex = 0;

                // The selection is saved before Clear, which empties it. A missing selection (-1)
                // becomes 0 here, so the assignment changes the index, fires
                // cmbIOType_SelectedIndexChanged and sets which status list is visible.
                int w_nCmbIndex = cmbIOType.SelectedIndex;
                cmbIOType.Items.Clear();
                for (int j = 0; j < 4; j++)
                {
                    cmbIOType.Items.Add(wsValues[i++]);
                }
                if (w_nCmbIndex < 0) w_nCmbIndex = 0;
                cmbIOType.SelectedIndex = w_nCmbIndex;

                w_nCmbIndex = cmbIOInStatus.SelectedIndex;
                cmbIOInStatus.Items.Clear();
                for (int j = 0; j < 8; j++)
                {
                    cmbIOInStatus.Items.Add(wsValues[i++]);
                }
                // A previous index of -1 is assigned back as -1, which the ComboBox accepts as no
                // selection.
                cmbIOInStatus.SelectedIndex = w_nCmbIndex;

                w_nCmbIndex = cmbIOOutStatus.SelectedIndex;
                cmbIOOutStatus.Items.Clear();
                for (int j = 0; j < 6; j++)
                {
                    cmbIOOutStatus.Items.Add(wsValues[i++]);
                }
                cmbIOOutStatus.SelectedIndex = w_nCmbIndex;
                
                
            }
            catch
            {

            }
            try
            {
                // "Get" appears once and labels both the device-ID and address Get buttons.
                string[] keys = {"Protocol Address Control", "Get", "Set", "Device Id", "Address", };
                string[] strValues = { "协议地址设置", "获取", "设置", "设备ID", "协议地址" };
                string[] strValues2 = { "協議地址配置", "獲取", "設置", "設備ID", "協議地址" };
                string[] wsValues = Initializer.IniSettings.LoadLanguage("mm/customdefine", keys, strValues, strValues2);
                int i = 0;

                grbAddress.Text = wsValues[i++];
                btnGetDeviceId.Text = btnGetAddress.Text = wsValues[i++];
                btnSetAddress.Text= wsValues[i++];
                lblDeviceId.Text = wsValues[i++];
                lblAddress.Text = wsValues[i++];

            }
            catch
            {

            }
            try
            {
                string[] keys = {"Encryption Mode", "Encrypt:", "DisEnable", "Pair Encrypt", "CRC Encrypt", "Password:", "Encrypt Tag","Get","Set" };
                string[] strValues = { "加密设置", "加密使能:", "禁止", "PAIR加密" , "CRC加密" , "密码:" , "加密卡片" ,"获取", "设置"};
                string[] strValues2 = { "加密配置", "加密使用:", "禁止", "PAIR加密", "CRC加密", "密碼:", "加密卡片", "獲取", "設置" };
                string[] wsValues = Initializer.IniSettings.LoadLanguage("mm/encryptsettings", keys, strValues, strValues2);
                int w_nCmbIndex = 0,i = 0;

                grbEncryptionMode.Text = wsValues[i++];
                lblEncrypt.Text = wsValues[i++];

                // The three encryption items are rebuilt in the same order as the mode byte: 0
                // disabled, 1 pair, 2 CRC. Restoring the index fires
                // cmbEncrypt_SelectedIndexChanged, which re-applies the password mask and the
                // Secret button's enabled state.
                w_nCmbIndex = cmbEncrypt.SelectedIndex;
                cmbEncrypt.Items.Clear(); 
                cmbEncrypt.Items.Add(wsValues[i++]);
                cmbEncrypt.Items.Add(wsValues[i++]);
                cmbEncrypt.Items.Add(wsValues[i++]);
                cmbEncrypt.SelectedIndex = w_nCmbIndex;

                lblPassword.Text = wsValues[i++];
                btnEncrypt.Text = wsValues[i++] + "(F8)";
                btnGetEncryption.Text = wsValues[i++];
                btnSetEncryption.Text = wsValues[i++];

            }
            catch
            {

            }
            // When Communication is 2 the baud-rate group is hidden.
            if (Initializer.IniSettings.Communication == 2)
            {
                grbCustomBaudrate.Visible = false;
            }
        }

        

        /// <summary>
        /// The reply's Code selects the section to update, and codes not listed here leave the
        /// controls unchanged. Several cases accept a reply only when the low seven bits of Type
        /// are zero, so the top bit of Type does not affect that check.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            int i = 0;


            switch ((CmdCode)Data.Code)
            {
                case CmdCode.GET_DEVICEID:
                    
                    // Only a 12-byte payload is shown. Any other length, or a nonzero status,
                    // leaves the previous text in place.
                    if (Data.Length == 12 
                        && (Data.Type &0x7f) == 0)
                    {
                        txtDeviceId.Text = TagInfo.ByteArrayToHexString(Data.Payload, 0, Data.Length);
                    }
                    break;
                case CmdCode.GET_GPIO_STATUS:
                
                    // Payload byte 0 is the 1-based pin number. Byte 1 packs the mode: bits 0-1
                    // are the type, bits 2-4 the output status and bits 5-7 the input status. Byte
                    // 3 is the delay in seconds. For example, 0x61 gives type 1, output 0 and
                    // input 3. Values 6 and 7 in bits 2-4 have no item in the six-entry output
                    // list.
                    if ((Data.Type & 0x7f) == 0)
                    {
                        cmbIOIndex.SelectedIndex = Data.Payload[0] - 1;
                        int w_nIOMode = Data.Payload[1];

                        cmbIOType.SelectedIndex = w_nIOMode & 0X3;
                        cmbIOOutStatus.SelectedIndex = (w_nIOMode>>2) & 0X7;
                        cmbIOInStatus.SelectedIndex = (w_nIOMode>>5) & 0X7;

                        // NumericUpDown keeps its default range here (0 to 100), so a delay byte
                        // above 100 is outside what the control accepts.
                        nudIODelay.Value = Data.Payload[3];
                    }

                    break;
                case CmdCode.GET_IP_PORT:
                    if (Data.Length > 0)
                    {
                        // A payload is read high byte first, so 0x12 0x34 shows 4660. With no
                        // payload, the packet's own Address field is used low byte first: {0x34,
                        // 0x12} also gives 4660. When Type is exactly 0, that value becomes the
                        // address for every later command.
                        txtAddr.Text = (Data.Payload[0] * 256 + Data.Payload[1]).ToString();
                    }
                    else
                    {
                        txtAddr.Text = (Data.Address[1] * 256 + Data.Address[0]).ToString();
                        if (Data.Type == 0)
                        {
                            SystemPub.RcpBase.Address = Data.Address[1] * 256 + Data.Address[0];
                        }
                    }
                    break;

                case CmdCode.GET_BAUDRATE:

                    // Bytes 0 and 1 index the list 115200, 57600, 38400, 9600 for RS232 and RS485,
                    // so 1 means 57600. Only a payload longer than two bytes carries parity. It
                    // makes both parity lists visible, and they stay visible afterwards, so the
                    // Set buttons then append a parity byte.
                    if (Data.Length > 0)
                    {
                        cmbBaudrateRS232.SelectedIndex = Data.Payload[i++];
                        cmbBaudrateRS485.SelectedIndex = Data.Payload[i++];
                        if (Data.Length > 2)
                        {
                            cmbParityRS232.Visible = cmbParityRS485.Visible = true;
                            cmbParityRS232.SelectedIndex = Data.Payload[i++];
                            cmbParityRS485.SelectedIndex = Data.Payload[i++];
                        }
                    }
                    
                    break;
                case CmdCode.GET_ENCRYPTION:
                    if (Data.Length > 0)
                    {
                        // Mode 1 has a one-byte password shown as three digits (7 becomes "007").
                        // Mode 2 has a two-byte password, high byte first, shown as five digits
                        // (0x30 0x39 becomes "12345"). Any other mode byte selects the disabled
                        // item and leaves the password text as it was.
                        byte w_bEncrypt = Data.Payload[0];
                        if (w_bEncrypt == 1)
                        {
                            cmbEncrypt.SelectedIndex = 1;
                            ftxtPassword.Text = Data.Payload[1].ToString("000");
                        }
                        else if (w_bEncrypt == 2)
                        {
                            cmbEncrypt.SelectedIndex = 2;
                            ftxtPassword.Text = (Data.Payload[1] * 256 + Data.Payload[2]).ToString("00000");
                        }
                        else
                        {
                            cmbEncrypt.SelectedIndex = 0;
                        }
                    }
                
                break;
                // Serial-number replies are accepted and ignored.
                case CmdCode.GET_SERIALNUM:
                    break;
            }
        }
        #endregion
        #region Update UI

        #region btnGetDeviceID_Click

        private void btnGetDeviceId_Click(object sender, EventArgs e)
        {
            // Requests the device ID with a single payload byte of 2. ParseRsp shows the reply
            // under GET_DEVICEID.
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.GET_DEVICEID, (byte)ProtocolPacket.GetPackType
                , new byte[] {2 }));
        }

        private void btnGetAddress_Click(object sender, EventArgs e)
        {
            // Requests the address with no payload. ParseRsp may also replace RcpBase.Address when
            // the reply carries no payload.
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.GET_IP_PORT, (byte)ProtocolPacket.GetPackType));
        }
        #endregion

        private void btnSetAddress_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text is selected and nothing is sent. Only the low 16 bits are
            // sent, high byte first, so 65535 goes out as FF FF.
            if (!int.TryParse(txtAddr.Text, out int tmpAddr))
            {
                txtAddr.Focus();
                txtAddr.SelectAll();
                return;
            }

            List<byte> w_bListData = new List<byte>();

            w_bListData.Add((byte)(tmpAddr >> 8));
            w_bListData.Add((byte)tmpAddr);

            // The packet still goes to the current RcpBase.Address. The new value is sent only as
            // payload, and the stored address changes only through a later Get reply.
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.GET_IP_PORT
                , (byte)ProtocolPacket.SetPackType, w_bListData.ToArray()));
            
        }
        #endregion

        #region btnDef_Click

        /// <summary>
        /// Defaults change only the UI (index 1 = 57600, parity NONE). Nothing is sent until Set is
        /// pressed.
        /// </summary>
        private void btnDefBaudrateRS232_Click(object sender, EventArgs e)
        {
            cmbBaudrateRS232.SelectedIndex = 1;
            cmbParityRS232.SelectedIndex = 0;
        }
        /// <summary>
        /// One GET_BAUDRATE reply fills both ports, so the RS232 and RS485 Get buttons send the
        /// same request.
        /// </summary>
        private void btnGetBaudrateRS232_Click(object sender, EventArgs e)
        {
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.GET_BAUDRATE, (byte)ProtocolPacket.GetPackType));
        }

        /// <summary>
        /// The payload is a port selector (1 here, 2 for RS485), the baud index and, only if parity
        /// is visible, the parity index. For example, 57600 before any parity reply sends {1, 1}.
        /// With no selection, the index -1 is cast to the byte 0xFF.
        /// </summary>
        private void btnSetBaudrateRS232_Click(object sender, EventArgs e)
        {
            List<byte> w_bListData = new List<byte>();

            w_bListData.Add(1);
            w_bListData.Add((byte)cmbBaudrateRS232.SelectedIndex);
            if(cmbParityRS232.Visible)
                w_bListData.Add((byte)cmbParityRS232.SelectedIndex);

            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.GET_BAUDRATE
                , (byte)ProtocolPacket.SetPackType, w_bListData.ToArray())); 
        }

        /// <summary>
        /// The RS485 default is index 2 (38400), not the RS232 default.
        /// </summary>
        private void btnDefBaudrateRS485_Click(object sender, EventArgs e)
        {
            cmbBaudrateRS485.SelectedIndex = 2;
            cmbParityRS485.SelectedIndex = 0;
        }
        private void btnGetBaudrateRS485_Click(object sender, EventArgs e)
        {
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.GET_BAUDRATE
                , (byte)ProtocolPacket.GetPackType));
        }
        private void btnSetBaudrateRS485_Click(object sender, EventArgs e)
        {
            List<byte> w_bListData = new List<byte>();

            w_bListData.Add(2);
            w_bListData.Add((byte)cmbBaudrateRS485.SelectedIndex);
            if (cmbParityRS485.Visible)
                w_bListData.Add((byte)cmbParityRS485.SelectedIndex);

            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.GET_BAUDRATE
                , (byte)ProtocolPacket.SetPackType, w_bListData.ToArray()));  
        }
        #endregion
        #region btnGPIO_Click
        /// <summary>
        /// The list position plus one is the pin number, so "01-GPIO1" at index 0 sends 1. A reply
        /// is decoded in ParseRsp under GET_GPIO_STATUS, which subtracts the same one.
        /// </summary>
        private void btnIOGet_Click(object sender, EventArgs e)
        {
            byte w_bIOIndex = (byte)(cmbIOIndex.SelectedIndex + 1);
            List<byte> w_bListData = new List<byte>();
            w_bListData.Add(w_bIOIndex);
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.OPERATION_GPIO
                , 0, w_bListData.ToArray()));

        }

        private void btnIOSet_Click(object sender, EventArgs e)
        {
            byte w_bIOIndex =(byte)(cmbIOIndex.SelectedIndex + 1);
            List<byte> w_bListData = new List<byte>();
            int i = cmbIOType.SelectedIndex;
            // The shifts must mirror the unpacking in ParseRsp. For example, type 1 with input 3
            // gives 1 | 3<<5 = 0x61. A list with no selection (-1) counts as 0.
            i |= (Math.Max(cmbIOOutStatus.SelectedIndex, 0)<<2);
            i |= (Math.Max(cmbIOInStatus.SelectedIndex, 0)<<5);
            // The five-byte payload is pin, packed mode, 0, delay and 0. Byte 2 is the one that
            // ParseRsp does not read, and the delay sits at byte 3 as ParseRsp expects. A delay
            // held within the control's 0-100 range fits in one byte.
            w_bListData.Add( w_bIOIndex); 
            w_bListData.Add((byte)i);
            w_bListData.Add(0);
            w_bListData.Add((byte)nudIODelay.Value);
            w_bListData.Add(0);
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.INIT_GPIO
                , 0, w_bListData.ToArray()));

        }

        /// <summary>
        /// Open and Close send INIT_GPIO like Set, but with a two-byte payload {pin, state}: 1 for
        /// Open and 0 for Close.
        /// </summary>
        private void btnIOOpen_Click(object sender, EventArgs e)
        {
            byte w_bIOIndex = (byte)(cmbIOIndex.SelectedIndex + 1);
            byte w_bIOStatus = 1;
            List<byte> w_bListData = new List<byte>();
            w_bListData.Add(w_bIOIndex);
            w_bListData.Add(w_bIOStatus);
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.INIT_GPIO
                , 0, w_bListData.ToArray()));
            
        }

        private void btnIOClose_Click(object sender, EventArgs e)
        {
            byte w_bIOIndex = (byte)(cmbIOIndex.SelectedIndex + 1);
            byte w_bIOStatus = 0;
            List<byte> w_bListData = new List<byte>();
            w_bListData.Add(w_bIOIndex);
            w_bListData.Add(w_bIOStatus);
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.INIT_GPIO
                , 0, w_bListData.ToArray()));
        }

        /// <summary>
        /// Odd type indices are the used modes: 1 shows the input list and 3 (3 / 2 = 1) shows the
        /// output list. Indices 0 and 2 hide both. Hidden lists keep their selections, and
        /// btnIOSet_Click still packs them into the mode byte.
        /// </summary>
        private void cmbIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIOType.SelectedIndex % 2 > 0)
            {
                cmbIOOutStatus.Visible = cmbIOType.SelectedIndex / 2 > 0;
                cmbIOInStatus.Visible = !cmbIOOutStatus.Visible;
            }
            else
            {
                cmbIOOutStatus.Visible = false;
                cmbIOInStatus.Visible = false;
            }

        }
        #endregion
        #region btnEncrypt_Click

        private void cmbEncrypt_SelectedIndexChanged(object sender, EventArgs e)
        {
           // CRC mode takes a five-digit password and the other modes take three, matching the
           // widths ParseRsp formats. The Secret button is enabled only when a mode other than
           // disabled is selected.
           ftxtPassword.InputMask = cmbEncrypt.SelectedIndex == 2 ? "00000": "000";
           btnEncrypt.Enabled = cmbEncrypt.SelectedIndex > 0;
        }
        
        private void btnGetEncryption_Click(object sender, EventArgs e)
        {
            // ParseRsp shows the reply under GET_ENCRYPTION.
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.GET_ENCRYPTION, (byte)ProtocolPacket.GetPackType));
        
        }

        private void btnSetEncryption_Click(object sender, EventArgs e)
        {
            byte w_bEncrypt = (byte)cmbEncrypt.SelectedIndex;
            // The disabled mode needs no password. Otherwise an empty password or one above 65535
            // is selected and nothing is sent.
            ushort w_nPassWord = 0;
            if (w_bEncrypt > 0 && !ushort.TryParse(ftxtPassword.Text, out w_nPassWord))
            {
                ftxtPassword.Focus();
                ftxtPassword.SelectAll();
                return;
            }

            List<byte> w_bListData = new List<byte>();
            w_bListData.Add(w_bEncrypt);

            // Pair mode sends only the low byte, so 300 (0x12C) goes out as 0x2C. CRC mode sends
            // two bytes high first, so 12345 goes out as 0x30 0x39. The disabled mode sends two
            // zero bytes after its mode byte.
            if(w_bEncrypt == 1)
            {
                w_bListData.Add((byte)w_nPassWord);
            }
            else if(w_bEncrypt == 2)
            {
                w_bListData.Add((byte)(w_nPassWord >> 8));
                w_bListData.Add((byte)w_nPassWord);
            }
            else
            {
                w_bListData.Add(0);
                w_bListData.Add(0);
            }

            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.GET_ENCRYPTION, (byte)ProtocolPacket.SetPackType, w_bListData.ToArray()));
        
        }

        /// <summary>
        /// The payload is always four zero bytes with type 0. The selected mode and password are
        /// not included.
        /// </summary>
        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            List<byte> w_bListData = new List<byte>();
            w_bListData.Add(0);
            w_bListData.Add(0);
            w_bListData.Add(0);
            w_bListData.Add(0);
            SystemPub.SendSio(new ProtocolPacket(SystemPub.RcpBase.Address, (byte)CmdCode.TAG_ENCRYPT, 0, w_bListData.ToArray()));
        
        }
        #endregion
    }
}
