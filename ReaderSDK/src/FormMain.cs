/*
 * Builds the main window with a connect button above the settings panel, opens the connection
 * dialog from that button, and hands each packet the shared RcpBase assembles to the panel on the
 * UI thread.
 */
using System;
using System.Windows.Forms;
using BelleTo.Rcp;
using RfidSDK.Quick;

namespace ReaderSDK
{
    /// <summary>
    /// 主窗口: 连接按钮和读写器设置面板; RcpBase拼出的每个应答在界面线程交给面板
    /// </summary>
    public class FormMain : Form
    {
        private readonly ucMCustomSettings ucSettings = new ucMCustomSettings();
        private readonly Button btnConnect = new Button();

        public FormMain()
        {
            Text = "Reader Settings";
            ClientSize = new System.Drawing.Size(900, 560);
            ucSettings.Dock = DockStyle.Fill;
            btnConnect.Text = "Connect";
            btnConnect.Dock = DockStyle.Top;
            btnConnect.Click += btnConnect_Click;
            Controls.Add(ucSettings);
            // The button, added last, docks first and takes the top strip; the panel fills what
            // remains.
            Controls.Add(btnConnect);
            Load += (sender, e) => ucSettings.ChangeLanguage();
            ReaderSystemPub.RcpBase.onProtocol += RcpBase_onProtocol;
            // The handler sits on a static event, so it is removed on close; otherwise later
            // packets would call BeginInvoke on a closed form.
            FormClosed += (sender, e) => ReaderSystemPub.RcpBase.onProtocol -= RcpBase_onProtocol;
        }

        private void RcpBase_onProtocol(object sender, ProtocolEventArgs e)
        {
            // onProtocol is raised on whichever thread feeds ReceiveBytes, so BeginInvoke moves
            // ParseRsp onto the UI thread.
            BeginInvoke(new Action(() => ucSettings.ParseRsp(e.Protocol)));
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            using (FormConnect formConnect = new FormConnect())
            {
                formConnect.ShowDialog(this);
            }
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}
