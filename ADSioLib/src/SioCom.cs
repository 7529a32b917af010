using System.IO;
using System.IO.Ports;

namespace BelleTo.Sio
{
    /// <summary>
    /// 串口通讯
    /// </summary>
    public class SioCom : SioBase
    {
        /// <summary>
        /// 本机串口列表
        /// </summary>
        public static string[] GetPortNames()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="hostname">串口名</param>
        /// <param name="port">波特率</param>
        protected override Stream Open(string hostname, int port)
        {
            SerialPort serialPort = new SerialPort(hostname, port);
            serialPort.Open();
            return serialPort.BaseStream;
        }
    }
}
