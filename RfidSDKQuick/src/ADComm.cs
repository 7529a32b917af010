/*
 * Keeps one shared static transport object and forwards its status and receive events to this
 * class's own static events. InitSio must run first: it tears down any previous transport and then
 * builds a USB, network or serial one. ConnectSio opens that transport, Send writes bytes only
 * while it reports connected, and DisConnectSio closes and releases it. Status events are tagged
 * with Id 0 and received data with Id 1 before they are passed to subscribers.
 */
using System;
using BelleTo.Sio;
using BelleTo;
using System.Windows.Forms;

namespace RfidSDK.Quick
{
    /// <summary>
    /// 基础通讯支持库
    /// </summary>
    public class ADComm
    {
        /// <summary>
        /// Sio类
        /// </summary>
        public static SioBase SioBase;

        /// <summary>
        /// 状态
        /// </summary>
        public static event StatusEventHandler OnStatus;
        /// <summary>
        /// 接收
        /// </summary>
        public static event ReceivedEventHandler OnReceived;

        /// <summary>
        /// Sio 状态
        /// </summary>
        public static bool IsConnectedSio
        {
            get
            {
                // A connection counts only when a transport exists and its own flag says
                // connected, so this is false both before InitSio and after DisConnectSio.
                if (SioBase == null)
                {
                    return false;
                }
                if (SioBase.bConnected == false)
                {
                    return false;
                }
                return true;
            }
        }
        #region Sio 事件
        /// <summary>
        /// 订阅SIO事件
        /// </summary>
        protected static void LoadSioEvent()
        {
            // The transport is null when InitSio gets a commtype other than 0, 1 or 2, so nothing
            // is subscribed.
            if (SioBase == null) { return; }
            SioBase.onStatus += new StatusEventHandler(SioBase_onStatus);
            SioBase.onReceived += new ReceivedEventHandler(SioBase_onReceived);
        }
        /// <summary>
        /// 退订SIO事件
        /// </summary>
        protected static void UnloadSioEvent()
        {
            if (SioBase == null) { return; }
            // Removing freshly built delegates works because delegates to the same static method
            // compare equal. Removing a handler that was never added does nothing.
            SioBase.onStatus -= new StatusEventHandler(SioBase_onStatus);
            SioBase.onReceived -= new ReceivedEventHandler(SioBase_onReceived);
        }
        /// <summary>
        /// 响应SIO事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e"></param>
        protected static void SioBase_onStatus(object sender, StatusEventArgs e)
        {
            try
            {
                switch ((StatusType)e.Status)
                {
                    case StatusType.EVT_RECVERROR:
                        try
                        {
                            int msg = Convert.ToInt32(e.Msg);
                        }
                        catch { }
                        break;
                    case StatusType.EVT_SENDERROR:
                        break;
                    case StatusType.EVT_RECVTIMEOUT:
                        break;
                    default: break;
                }

                // Status events always leave here with Id 0, while received events get Id 1.
                e.Id = 0;
                OnStatus?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                // Errors thrown by status subscribers are written to the console and not rethrown.
                // The receive path has no such guard.
                Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// 响应SIO事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e"></param>
        protected static void SioBase_onReceived(object sender, ReceivedEventArgs e)
        {
            e.Id = 1;
            OnReceived?.Invoke(sender, e);
        }
        #endregion

        #region 外部接口
        /// <summary>
        /// 连接
        /// </summary>
        /// <param name="commtype">0:USB 1:网络 2:串口</param>
        public static void InitSio(int commtype)
        {
            // Handlers are detached before the old transport goes away, so it cannot raise events
            // into this class during shutdown.
            UnloadSioEvent();
            DisConnectSio();

            // For an unknown commtype, SioBase stays null because DisConnectSio has already
            // cleared it.
            switch (commtype)
            {
                case 0:
                    SioBase = new SioUsb();
                    break;
                case 1:
                    SioBase = new SioNet();
                    break;
                case 2:
                    SioBase = new SioCom();
                    break;
                default: break;
            }
            LoadSioEvent();
        }
        /// <summary>
        /// 连接
        /// </summary>
        /// <param name="hostname">主机名</param>
        /// <param name="port">端口</param>
        public static bool ConnectSio(string hostname, int port)
        {
            // Any open link on the same transport is closed before reconnecting. The result is
            // false when InitSio has not produced a transport.
            SioBase?.DisConnect();
            if (SioBase == null)
            {
                return false;
            }
            return SioBase.Connect(hostname, port);
        }
        /// <summary>
        /// 断开连接
        /// </summary>
        public static void DisConnectSio()
        {
            if (SioBase != null)
            {
                // The order is to close the link, detach handlers, then dispose, and finally clear
                // the field even when it was already null.
                SioBase.DisConnect();
                UnloadSioEvent();
                SioBase.Dispose();
            }
            SioBase = null;
        }
        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="bytes">字节数组</param>
        public static bool Send(byte[] bytes)
        {
            //检查工作状态
            if (!IsConnectedSio)
            {
                // No send is attempted when not connected, and the caller sees false just as for a
                // failed send.
                return false;
            }

            //Sio发送
            return ADComm.SioBase.Send(bytes);
        }
        #endregion
    }
}
