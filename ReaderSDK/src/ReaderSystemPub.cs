/*
 * Joins the shared RcpBase to ADComm: packets go out framed, and received bytes come back for
 * reassembly.
 */
using BelleTo.Rcp;
using RfidSDK.Quick;

namespace ReaderSDK
{
    /// <summary>
    /// 读写器公共对象: 协议包经ADComm发出, ADComm收到的字节交给RcpBase拼包
    /// </summary>
    public static class ReaderSystemPub
    {
        /// <summary>
        /// 协议处理
        /// </summary>
        public static RcpBase RcpBase = new RcpBase();

        static ReaderSystemPub()
        {
            // A static constructor runs once, before first use, so the handler is attached exactly
            // once.
            ADComm.OnReceived += (sender, e) => RcpBase.ReceiveBytes(e.Data);
        }

        /// <summary>
        /// 发送协议包
        /// </summary>
        public static bool SendSio(ProtocolPacket packet)
        {
            return ADComm.Send(packet.ToArray());
        }
    }
}
