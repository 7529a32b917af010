/*
 * Exercises ADComm and the connection dialog against a loopback TcpListener. ADComm is static, so
 * each test instance subscribes its handlers in the constructor, and Dispose unsubscribes,
 * disconnects and stops the listener, leaving no link or handler for the next test. Events arrive
 * on the receive thread and are queued in blocking collections, so the test thread can wait for
 * them with a timeout.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BelleTo.Sio;
using RfidSDK.Quick;
using Xunit;

namespace ReaderSDK.Tests
{
    public class LinkTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, read back through Port.
        /// </summary>
        private readonly TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
        private readonly BlockingCollection<ReceivedEventArgs> received = new BlockingCollection<ReceivedEventArgs>();
        private readonly BlockingCollection<StatusEventArgs> statuses = new BlockingCollection<StatusEventArgs>();

        public LinkTests()
        {
            peer.Start();
            ADComm.OnReceived += OnReceived;
            ADComm.OnStatus += OnStatus;
        }

        public void Dispose()
        {
            ADComm.OnReceived -= OnReceived;
            ADComm.OnStatus -= OnStatus;
            ADComm.DisConnectSio();
            peer.Stop();
        }

        private void OnReceived(object sender, ReceivedEventArgs e) { received.Add(e); }
        private void OnStatus(object sender, StatusEventArgs e) { statuses.Add(e); }
        private int Port { get { return ((IPEndPoint)peer.LocalEndpoint).Port; } }

        [Fact]
        public void FormConnect_NetOk_ConnectsThroughADComm()
        {
            FormConnect form = new FormConnect();
            form.Show();
            Ui.Find<ComboBox>(form, "CmbCommChoice").SelectedIndex = 1;
            Assert.True(Ui.Find<GroupBox>(form, "GrbCommNet").Visible);
            Assert.False(Ui.Find<GroupBox>(form, "GrbCommUsb").Visible);
            Assert.Equal("49152", Ui.Find<TextBox>(form, "txtNetRemotePort").Text);

            Ui.Find<ComboBox>(form, "CmbNetRemoteIP").Text = "127.0.0.1";
            // A non-numeric port is refused and the dialog stays open; only the valid port closes
            // it.
            Ui.Find<TextBox>(form, "txtNetRemotePort").Text = "abc";
            Ui.Find<Button>(form, "BtnOK").PerformClick();
            Assert.False(form.IsDisposed);
            Ui.Find<TextBox>(form, "txtNetRemotePort").Text = Port.ToString();
            Ui.Find<Button>(form, "BtnOK").PerformClick();

            Assert.True(ADComm.IsConnectedSio);
            Assert.True(form.IsDisposed);
            // The connection was completed in the listener's backlog; accepting and closing it
            // clears it before Dispose.
            peer.AcceptTcpClient().Close();
        }

        [Fact]
        public void FormConnect_UsbAndSerialShowTheirDefaults_AndCancelCloses()
        {
            FormConnect form = new FormConnect();
            form.Show();
            Assert.True(Ui.Find<GroupBox>(form, "GrbCommUsb").Visible);
            Assert.Equal("", Ui.Find<TextBox>(form, "TxtUsbPath").Text);

            Ui.Find<ComboBox>(form, "CmbCommChoice").SelectedIndex = 2;
            Assert.True(Ui.Find<GroupBox>(form, "GrbCommSerial").Visible);
            Assert.False(Ui.Find<GroupBox>(form, "GrbCommUsb").Visible);
            Assert.Equal("57600", Ui.Find<ComboBox>(form, "CmbSerialBaudrate").Text);
            Assert.Equal("NONE", Ui.Find<ComboBox>(form, "CmbParity").Text);
            Assert.Equal("8", Ui.Find<ComboBox>(form, "CmbDataBit").Text);
            Assert.Equal("1", Ui.Find<ComboBox>(form, "CmbStopBit").Text);

            Ui.Find<Button>(form, "BtnCancel").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.False(ADComm.IsConnectedSio);
        }

        [Fact]
        public void ADComm_SendsReceivesAndReportsADroppedPeer()
        {
            ADComm.InitSio(1);
            Assert.True(ADComm.ConnectSio("127.0.0.1", Port));
            using (TcpClient client = peer.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                Assert.True(ADComm.Send(new byte[] { 1, 2, 3 }));
                byte[] buffer = new byte[3];
                // Read may return fewer bytes than asked, so the loop keeps reading until all 3
                // have arrived.
                for (int n = 0; n < 3; n += stream.Read(buffer, n, 3 - n)) { }
                Assert.Equal(new byte[] { 1, 2, 3 }, buffer);

                stream.Write(new byte[] { 9, 8 }, 0, 2);
                Assert.True(received.TryTake(out ReceivedEventArgs data, 5000));
                Assert.Equal(new byte[] { 9, 8 }, data.Data);
                Assert.Equal(1, data.Id);
            }
            // Leaving the using block closes the peer; the test expects this drop to come back as
            // EVT_RECVERROR with Id 0 and the link down, as SioBase's receive loop does when a
            // read on the current stream returns 0.
            Assert.True(statuses.TryTake(out StatusEventArgs status, 5000));
            Assert.Equal(0, status.Id);
            Assert.Equal((int)StatusType.EVT_RECVERROR, status.Status);
            Assert.False(ADComm.IsConnectedSio);
        }

        [Fact]
        public void ADComm_DisConnectByUser_ClosesWithoutAStatus()
        {
            ADComm.InitSio(1);
            Assert.True(ADComm.ConnectSio("127.0.0.1", Port));
            using (TcpClient client = peer.AcceptTcpClient())
            {
                // DisConnectSio clears and closes the stream, so the peer reads end of stream and
                // the receive loop, finding its stream no longer current, raises no status; the
                // 300 ms wait confirms none came.
                ADComm.DisConnectSio();
                Assert.Equal(0, client.GetStream().Read(new byte[1], 0, 1));
            }
            Assert.False(statuses.TryTake(out StatusEventArgs status, 300));
            Assert.False(ADComm.IsConnectedSio);
            Assert.False(ADComm.Send(new byte[] { 1 }));
        }

        [Fact]
        public void ADComm_UnknownTypeOrNoListener_DoesNotConnect()
        {
            // The test expects type 3 to give no link: ConnectSio fails and Send returns false.
            ADComm.InitSio(3);
            Assert.False(ADComm.ConnectSio("127.0.0.1", Port));
            Assert.False(ADComm.Send(new byte[] { 1 }));

            // The port is read before Stop, so the second attempt targets a port with no listener
            // and is refused.
            int closedPort = Port;
            peer.Stop();
            ADComm.InitSio(1);
            Assert.False(ADComm.ConnectSio("127.0.0.1", closedPort));
            Assert.False(ADComm.IsConnectedSio);
        }
    }
}
