/*
 * Exchanges data with a USB HID device through fixed-length reports. Open finds the device by path
 * and records its input and output report lengths. Write splits outgoing bytes into zero-padded
 * output reports that start with report ID 0. Unpack drops that ID byte from each input report
 * before SioBase raises onReceived.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using HidSharp;

namespace BelleTo.Sio
{
    /// <summary>
    /// USB HID 通讯: 每个报告以报告ID (0) 开头, 发送时补足报告长度
    /// </summary>
    public class SioUsb : SioBase
    {
        /// <summary>
        /// Max output report length, set by Open; every report Write sends has exactly this many
        /// bytes.
        /// </summary>
        private int outputLength;

        /// <summary>
        /// 本机HID设备列表: 显示名 -> 设备路径
        /// </summary>
        public static Dictionary<string, string> GetHidDeviceList()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            foreach (HidDevice device in DeviceList.Local.GetHidDevices())
            {
                string name;
                // When GetFriendlyName throws, the name falls back to vendor and product ID, four
                // hex digits each, joined by a colon.
                try { name = device.GetFriendlyName(); }
                catch { name = string.Format("{0:X4}:{1:X4}", device.VendorID, device.ProductID); }
                // Numbered, so two devices of one name both stay in the list.
                list.Add((list.Count + 1) + ". " + name, device.DevicePath);
            }
            return list;
        }

        /// <summary>
        /// 打开设备
        /// </summary>
        /// <param name="hostname">设备路径</param>
        /// <param name="port">不用</param>
        protected override Stream Open(string hostname, int port)
        {
            // First throws when no device has this path; Connect catches that and returns false.
            HidDevice device = DeviceList.Local.GetHidDevices().First(d => d.DevicePath == hostname);
            HidStream hidStream = device.Open();
            // An infinite timeout keeps the receive loop blocked between reports; a timed-out read
            // would throw and end the link with EVT_RECVERROR.
            hidStream.ReadTimeout = Timeout.Infinite;
            ReceiveLength = device.GetMaxInputReportLength();
            outputLength = device.GetMaxOutputReportLength();
            return hidStream;
        }

        /// <summary>
        /// 按报告发送: 报告ID 0, 数据, 补0
        /// </summary>
        protected override void Write(Stream link, byte[] bytes)
        {
            // Each report carries outputLength - 1 data bytes after the ID byte: with outputLength
            // 65 and 100 bytes, the first report takes bytes 0-63, the second bytes 64-99 plus 28
            // zeros; an empty array sends nothing.
            for (int i = 0; i < bytes.Length; i += outputLength - 1)
            {
                byte[] report = new byte[outputLength];
                Array.Copy(bytes, i, report, 1, Math.Min(outputLength - 1, bytes.Length - i));
                link.Write(report, 0, report.Length);
            }
        }

        /// <summary>
        /// 去掉报告ID; 报告末尾的补0由协议层跳过
        /// </summary>
        protected override byte[] Unpack(byte[] buffer, int count)
        {
            byte[] data = new byte[count - 1];
            Array.Copy(buffer, 1, data, 0, count - 1);
            return data;
        }
    }
}
