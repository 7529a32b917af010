using System;
using System.IO;
using System.Threading;

namespace BelleTo.Sio
{
    #region 通讯事件
    /// <summary>
    /// 通讯状态类型
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        /// 接收失败或链路已断开
        /// </summary>
        EVT_RECVERROR,
        /// <summary>
        /// 发送失败
        /// </summary>
        EVT_SENDERROR,
        /// <summary>
        /// 接收超时
        /// </summary>
        EVT_RECVTIMEOUT,
    }

    /// <summary>
    /// Link status
    /// </summary>
    public sealed class StatusEventArgs : EventArgs
    {
        /// <summary>
        /// StatusType as int
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// What went wrong: the error text, or "0" when the peer closed the link
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// Event source: 0 status, 1 data received
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Initialize a new instance of the StatusEventArgs class
        /// </summary>
        public StatusEventArgs(StatusType status, string msg)
        {
            Status = (int)status;
            Msg = msg;
        }
    }

    /// <summary>
    /// 状态事件
    /// </summary>
    public delegate void StatusEventHandler(object sender, StatusEventArgs e);
    /// <summary>
    /// 接收事件
    /// </summary>
    public delegate void ReceivedEventHandler(object sender, ReceivedEventArgs e);
    #endregion

    /// <summary>
    /// 通讯基类: 打开链路后由接收线程读取数据, 经onReceived送出; 接收或发送失败经onStatus送出
    /// </summary>
    public abstract class SioBase : IDisposable
    {
        private volatile Stream stream;

        /// <summary>
        /// 接收缓冲长度
        /// </summary>
        protected int ReceiveLength = 4096;

        /// <summary>
        /// 链路是否打开
        /// </summary>
        public bool bConnected { get; private set; }

        /// <summary>
        /// 状态
        /// </summary>
        public event StatusEventHandler onStatus;
        /// <summary>
        /// 接收
        /// </summary>
        public event ReceivedEventHandler onReceived;

        #region 链路
        /// <summary>
        /// 打开链路
        /// </summary>
        /// <param name="hostname">主机名, 串口名或设备路径</param>
        /// <param name="port">端口或波特率</param>
        protected abstract Stream Open(string hostname, int port);

        /// <summary>
        /// 把数据写入链路
        /// </summary>
        protected virtual void Write(Stream link, byte[] bytes)
        {
            link.Write(bytes, 0, bytes.Length);
            link.Flush();
        }

        /// <summary>
        /// 从读到的字节中取出数据
        /// </summary>
        protected virtual byte[] Unpack(byte[] buffer, int count)
        {
            byte[] data = new byte[count];
            Array.Copy(buffer, data, count);
            return data;
        }
        #endregion

        #region 外部接口
        /// <summary>
        /// 连接
        /// </summary>
        /// <param name="hostname">主机名, 串口名或设备路径</param>
        /// <param name="port">端口或波特率</param>
        public bool Connect(string hostname, int port)
        {
            DisConnect();
            Stream link;
            try
            {
                link = Open(hostname, port);
            }
            catch
            {
                return false;
            }
            stream = link;
            bConnected = true;
            new Thread(() => ReceiveLoop(link)) { IsBackground = true }.Start();
            return true;
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        public void DisConnect()
        {
            Stream link = stream;
            stream = null;
            bConnected = false;
            link?.Close();
        }

        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="bytes">字节数组</param>
        public bool Send(byte[] bytes)
        {
            Stream link = stream;
            if (link == null)
            {
                return false;
            }
            try
            {
                Write(link, bytes);
                return true;
            }
            catch (Exception ex)
            {
                onStatus?.Invoke(this, new StatusEventArgs(StatusType.EVT_SENDERROR, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
            DisConnect();
        }
        #endregion

        /// <summary>
        /// 接收线程: 链路关闭或出错时结束; 不是DisConnect关闭的, 送出EVT_RECVERROR
        /// </summary>
        private void ReceiveLoop(Stream link)
        {
            byte[] buffer = new byte[ReceiveLength];
            string msg = "0";
            while (true)
            {
                int count;
                try
                {
                    count = link.Read(buffer, 0, buffer.Length);
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                    break;
                }
                if (count <= 0)
                {
                    break;
                }
                onReceived?.Invoke(this, new ReceivedEventArgs(Unpack(buffer, count)));
            }
            if (link == stream)
            {
                DisConnect();
                onStatus?.Invoke(this, new StatusEventArgs(StatusType.EVT_RECVERROR, msg));
            }
        }
    }
}
