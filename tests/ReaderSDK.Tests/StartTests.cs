/*
 * Drives the main window end to end. A timer watches for the connect dialog, fills in a local
 * network address and the reader's port, and confirms it. The device-ID button must then fill its
 * text box with the expected reply.
 */
using System.Linq;
using System.Windows.Forms;
using BelleTo.Rcp;
using RfidSDK.Quick;
using Xunit;

namespace ReaderSDK.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindow_ConnectsThroughTheDialog_AndAReplyReachesThePanel()
        {
            ReaderStandIn.ReaderStandIn reader = new ReaderStandIn.ReaderStandIn(0);
            // Gives the shared RcpBase the address that a newly built RcpBase has.
            ReaderSystemPub.RcpBase.Address = new RcpBase().Address;
            FormMain form = new FormMain();
            form.Show();
            Timer timer = new Timer { Interval = 50 };
            // Polls every 50 ms until the dialog is open, then stops itself so the dialog is
            // filled in only once.
            timer.Tick += (sender, e) =>
            {
                FormConnect dialog = Application.OpenForms.OfType<FormConnect>().FirstOrDefault();
                if (dialog == null) { return; }
                timer.Stop();
                Ui.Find<ComboBox>(dialog, "CmbCommChoice").SelectedIndex = 1;
                Ui.Find<ComboBox>(dialog, "CmbNetRemoteIP").Text = "127.0.0.1";
                Ui.Find<TextBox>(dialog, "txtNetRemotePort").Text = reader.Port.ToString();
                Ui.Find<Button>(dialog, "BtnOK").PerformClick();
            };
            timer.Start();
            try
            {
                // Single requires the form to have exactly one Button directly among its controls.
                form.Controls.OfType<Button>().Single().PerformClick();
                Assert.True(ADComm.IsConnectedSio);

                Ui.Find<Button>(form, "btnGetDeviceId").PerformClick();
                Ui.WaitFor(() => Ui.Find<TextBox>(form, "txtDeviceId").Text == "20261213A1B2C3D400000001");
            }
            finally
            {
                // Runs even when an assertion fails, so later tests start disconnected.
                ADComm.DisConnectSio();
                form.Close();
            }
        }
    }
}
