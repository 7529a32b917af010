/*
 * Drives the settings panel of a real main window against a reader object on a loopback port. Each
 * test builds a fresh reader and form and connects ADComm over TCP. A button sends a packet
 * through ReaderSystemPub, and the reply returns through RcpBase and FormMain's BeginInvoke to
 * ParseRsp, so values set by a reply are awaited with Ui.WaitFor while local changes are asserted
 * at once.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ADUtilsLib;
using BelleTo.Rcp;
using ReaderSDK.Components;
using RfidSDK.Quick;
using Xunit;

namespace ReaderSDK.Tests
{
    /// <summary>The panel in the main window, connected through ADComm to the reader stand-in.</summary>
    public class PanelTests : IDisposable
    {
        private readonly ReaderStandIn.ReaderStandIn reader = new ReaderStandIn.ReaderStandIn(0);
        private readonly FormMain form = new FormMain();
        private readonly ucMCustomSettings panel;

        public PanelTests()
        {
            // The shared RcpBase may still target an address set by an earlier test, such as 513;
            // a new RcpBase gives the starting 0xFFFF, which the reader answers at any address.
            ReaderSystemPub.RcpBase.Address = new RcpBase().Address;
            form.Show();
            panel = Ui.Find<ucMCustomSettings>(form, "ucMCustomSettings");
            ADComm.InitSio(1);
            Assert.True(ADComm.ConnectSio("127.0.0.1", reader.Port));
        }

        public void Dispose()
        {
            ADComm.DisConnectSio();
            form.Close();
        }

        private T Get<T>(string name) where T : Control { return Ui.Find<T>(panel, name); }
        private void Click(string name) { Get<Button>(name).PerformClick(); }
        private ComboBox Combo(string name) { return Get<ComboBox>(name); }

        [Fact]
        public void Address_ReaderAtAnUnknownAddressAnswers_ThenSetRetargets()
        {
            // The reader sits at 258 while the panel still sends to 0xFFFF, so it answers; its
            // address reply is high byte first, 0x01 0x02, shown as 258.
            reader.Address = 258;
            Click("btnGetDeviceId");
            Ui.WaitFor(() => Get<TextBox>("txtDeviceId").Text == "20261213A1B2C3D400000001");
            Click("btnGetAddress");
            Ui.WaitFor(() => Get<TextBox>("txtAddr").Text == "258");

            Get<TextBox>("txtAddr").Text = "abc";
            Click("btnSetAddress");
            // The reader parses a new address high byte first, so 513 takes effect as 0x02 0x01,
            // and RcpBase then targets it.
            Get<TextBox>("txtAddr").Text = "513";
            Click("btnSetAddress");
            Ui.WaitFor(() => ReaderSystemPub.RcpBase.Address == 513);
            // Clearing the box first shows that "513" really comes back in the reply, now sent to
            // address 513.
            Get<TextBox>("txtAddr").Text = "";
            Click("btnGetAddress");
            Ui.WaitFor(() => Get<TextBox>("txtAddr").Text == "513");
        }

        [Fact]
        public void Baudrate_GetSetAndDef_RoundTripForBothPorts()
        {
            // The reader starts with baud indexes 1 and 2 and parities 0 and 0; its four-byte
            // reply covers both ports and shows the parity lists.
            Click("btnGetBaudrateRS232");
            Ui.WaitFor(() => Combo("cmbParityRS232").Visible && Combo("cmbParityRS485").Visible);
            Assert.Equal(1, Combo("cmbBaudrateRS232").SelectedIndex);
            Assert.Equal(2, Combo("cmbBaudrateRS485").SelectedIndex);

            Combo("cmbBaudrateRS232").SelectedIndex = 3;
            Combo("cmbParityRS232").SelectedIndex = 2;
            Click("btnSetBaudrateRS232");
            Combo("cmbBaudrateRS485").SelectedIndex = 0;
            Combo("cmbParityRS485").SelectedIndex = 1;
            Click("btnSetBaudrateRS485");
            // Def is asserted at once, without any reply: RS232 returns to index 1 and parity 0 on
            // screen only.
            Click("btnDefBaudrateRS232");
            Assert.Equal(1, Combo("cmbBaudrateRS232").SelectedIndex);
            Assert.Equal(0, Combo("cmbParityRS232").SelectedIndex);

            // A get through the RS485 button still refreshes both ports, so RS232 shows the
            // reader's 3 and 2 again in place of the defaults.
            Click("btnGetBaudrateRS485");
            Ui.WaitFor(() => Combo("cmbBaudrateRS232").SelectedIndex == 3 && Combo("cmbParityRS232").SelectedIndex == 2);
            Assert.Equal(0, Combo("cmbBaudrateRS485").SelectedIndex);
            Assert.Equal(1, Combo("cmbParityRS485").SelectedIndex);
            Click("btnDefBaudrateRS485");
            Assert.Equal(2, Combo("cmbBaudrateRS485").SelectedIndex);
        }

        [Fact]
        public void Baudrate_ReplyWithoutParity_KeepsParityHidden()
        {
            // ParseRsp is called directly, without the link; a two-byte payload holds only the two
            // baud indexes, so parity stays hidden.
            panel.ParseRsp(new ProtocolPacket(0, (byte)CmdCode.GET_BAUDRATE, 0, new byte[] { 2, 3 }));
            Assert.Equal(2, Combo("cmbBaudrateRS232").SelectedIndex);
            Assert.Equal(3, Combo("cmbBaudrateRS485").SelectedIndex);
            Assert.False(Combo("cmbParityRS232").Visible);
        }

        [Fact]
        public void Gpio_SetThenGet_ShowsWhatWasSet_AndOpenCloseSetTheLevel()
        {
            // Index 1 maps to reader slot 1 and type index 3 to output; the expected mode byte 3 |
            // 4 << 2 is 19, the type in the low two bits and the output status above.
            Combo("cmbIOIndex").SelectedIndex = 1;
            Combo("cmbIOType").SelectedIndex = 3;
            Assert.True(Combo("cmbIOOutStatus").Visible);
            Assert.False(Combo("cmbIOInStatus").Visible);
            Combo("cmbIOOutStatus").SelectedIndex = 4;
            Click("btnIOSet");
            // The hidden input list has no selection yet, so its bits stay 0.
            Ui.WaitFor(() => reader.GpioMode[1] == (3 | 4 << 2));
            Combo("cmbIOInStatus").SelectedIndex = 2;
            Get<NumericUpDown>("nudIODelay").Value = 7;
            Click("btnIOSet");

            // Type and delay change locally, then the GET_GPIO_STATUS reply of port, mode, 0 and
            // delay restores all four lists and the delay.
            Combo("cmbIOType").SelectedIndex = 1;
            Assert.True(Combo("cmbIOInStatus").Visible);
            Assert.False(Combo("cmbIOOutStatus").Visible);
            Get<NumericUpDown>("nudIODelay").Value = 1;
            Click("btnIOGet");
            Ui.WaitFor(() => Get<NumericUpDown>("nudIODelay").Value == 7);
            Assert.Equal(1, Combo("cmbIOIndex").SelectedIndex);
            Assert.Equal(3, Combo("cmbIOType").SelectedIndex);
            Assert.Equal(4, Combo("cmbIOOutStatus").SelectedIndex);
            Assert.Equal(2, Combo("cmbIOInStatus").SelectedIndex);

            // The reader stores a payload shorter than four bytes as a level, so these waits
            // confirm Open sets 1 and Close 0 in slot 1.
            Click("btnIOOpen");
            Ui.WaitFor(() => reader.GpioLevel[1] == 1);
            Click("btnIOClose");
            Ui.WaitFor(() => reader.GpioLevel[1] == 0);
        }

        [Fact]
        public void Encryption_SetThenGet_ShowsModeAndPassword_WithTheMaskOfTheMode()
        {
            // Mode 2 uses a five-digit mask; 12345 fits the reader's two password bytes, 0x30
            // 0x39.
            Combo("cmbEncrypt").SelectedIndex = 2;
            Assert.Equal("00000", Get<FormatTextBox>("ftxtPassword").InputMask);
            Assert.True(Get<Button>("btnEncrypt").Enabled);
            Get<FormatTextBox>("ftxtPassword").Text = "12345";
            Click("btnSetEncryption");
            Combo("cmbEncrypt").SelectedIndex = 0;
            Assert.False(Get<Button>("btnEncrypt").Enabled);
            Click("btnGetEncryption");
            Ui.WaitFor(() => Combo("cmbEncrypt").SelectedIndex == 2);
            Assert.Equal("12345", Get<FormatTextBox>("ftxtPassword").Text);

            // Mode 1 narrows the mask to three digits; the reader then replies with one password
            // byte, shown zero-padded: 7 as "007".
            Combo("cmbEncrypt").SelectedIndex = 1;
            Assert.Equal(3, Get<FormatTextBox>("ftxtPassword").MaxLength);
            Get<FormatTextBox>("ftxtPassword").Text = "7";
            Click("btnSetEncryption");
            Get<FormatTextBox>("ftxtPassword").Text = "";
            Click("btnSetEncryption");
            Click("btnGetEncryption");
            Ui.WaitFor(() => Get<FormatTextBox>("ftxtPassword").Text == "007");
            Assert.Equal("Encrypt Tag(F8)", Get<Button>("btnEncrypt").Text);

            Combo("cmbEncrypt").SelectedIndex = 0;
            Get<FormatTextBox>("ftxtPassword").Text = "";
            // Mode 0 leaves the reader with no encryption mode, under which it refuses
            // TAG_ENCRYPT.
            Click("btnSetEncryption");
            Ui.WaitFor(() => reader.EncryptMode == 0);
        }

        /// <summary>
        /// Exposes the protected OnKeyPress so a key can be tried directly; Handled set means
        /// refused.
        /// </summary>
        private class TypedBox : FormatTextBox
        {
            public bool Refuses(char key)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void FormatTextBox_MaskBoundsWhatCanBeTyped()
        {
            // With mask "000", caret 2 takes a digit but not a letter; at caret 3, past the mask,
            // '4' is refused while backspace passes.
            TypedBox box = new TypedBox { InputMask = "000", Text = "12" };
            box.SelectionStart = 2;
            Assert.False(box.Refuses('5'));
            Assert.True(box.Refuses('a'));
            box.Text = "123";
            box.SelectionStart = 3;
            Assert.True(box.Refuses('4'));
            Assert.False(box.Refuses('\b'));
        }

        [Fact]
        public void ChangeLanguage_FollowsTheSettingsFile()
        {
            Assert.Equal("UART BaudRate Control", Get<GroupBox>("grbCustomBaudrate").Text);
            Assert.True(Get<GroupBox>("grbCustomBaudrate").Visible);
            // Initializer.IniSettings is static, so the original is put back in finally for later
            // tests.
            IniSettings shipped = Initializer.IniSettings;
            string path = Path.GetTempFileName();
            try
            {
                // Language 1 selects simplified Chinese, and Communication 2 hides the baud-rate
                // group; the second file has no Communication line, so it falls back to 0.
                File.WriteAllText(path, "Language=1\nCommunication=2\n");
                Initializer.IniSettings = new IniSettings(path);
                panel.ChangeLanguage();
                Assert.Equal("串行端口波特率设置", Get<GroupBox>("grbCustomBaudrate").Text);
                Assert.Equal("加密卡片(F8)", Get<Button>("btnEncrypt").Text);
                Assert.Equal("11-输出模式", Combo("cmbIOType").Items[3]);
                Assert.False(Get<GroupBox>("grbCustomBaudrate").Visible);

                File.WriteAllText(path, "Language=2\n");
                Initializer.IniSettings = new IniSettings(path);
                panel.ChangeLanguage();
                Assert.Equal("IO參數配置", Get<GroupBox>("grbGPIO").Text);
                Assert.Equal("協議地址", Get<Label>("lblAddress").Text);
            }
            finally
            {
                Initializer.IniSettings = shipped;
                File.Delete(path);
            }
        }
    }
}
