using System.IO;
using System.Net.Sockets;

namespace BelleTo.Sio
{
    /// <summary>
    /// 网络通讯 (TCP)
    /// </summary>
    public class SioNet : SioBase
    {
        /// <summary>
        /// 连接主机
        /// </summary>
        /// <param name="hostname">主机名或IP</param>
        /// <param name="port">端口</param>
        protected override Stream Open(string hostname, int port)
        {
            TcpClient client = new TcpClient();
            client.Connect(hostname, port);
            // The stream owns the socket, so closing it closes the link.
            return client.GetStream();
        }
    }
}
