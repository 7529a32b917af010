using System.Collections.Generic;

namespace BelleTo.Rcp
{
    /// <summary>
    /// 协议处理: 收到的字节 (可被拆分, 合并, 夹杂干扰) 拼成协议包, 每个完整有效的包触发一次onProtocol
    /// </summary>
    public class RcpBase
    {
        private readonly List<byte> buffer = new List<byte>();

        /// <summary>
        /// 读写器协议地址, 发出的包都用它; starts at 0xFFFF, the address every reader answers
        /// </summary>
        public int Address { get; set; } = 0xFFFF;

        /// <summary>
        /// 收到协议包
        /// </summary>
        public event ProtocolEventHandler onProtocol;

        /// <summary>
        /// 接收字节
        /// </summary>
        public void ReceiveBytes(byte[] data)
        {
            buffer.AddRange(data);
            while (true)
            {
                int start = buffer.IndexOf(ProtocolPacket.StartByte);
                if (start < 0)
                {
                    buffer.Clear();
                    return;
                }
                buffer.RemoveRange(0, start);
                if (buffer.Count < ProtocolPacket.FrameOverhead || buffer.Count < ProtocolPacket.FrameOverhead + buffer[5])
                {
                    return;
                }
                byte[] frame = buffer.GetRange(0, ProtocolPacket.FrameOverhead + buffer[5]).ToArray();
                if (ProtocolPacket.CheckSum(frame, frame.Length - 1) != frame[frame.Length - 1])
                {
                    // Not a frame: look for the next start byte.
                    buffer.RemoveAt(0);
                    continue;
                }
                buffer.RemoveRange(0, frame.Length);
                ProtocolPacket packet = new ProtocolPacket(frame[1] | frame[2] << 8, frame[3], frame[4], TagInfo.GetData(frame, 6, frame[5]));
                onProtocol?.Invoke(this, new ProtocolEventArgs(packet));
            }
        }
    }
}
