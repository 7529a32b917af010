using System;

namespace BelleTo.Rcp
{
    #region 命令码
    /// <summary>
    /// 命令码; 读和写用同一命令码, 由包类型区分
    /// </summary>
    public enum CmdCode : byte
    {
        /// <summary>
        /// 读设备ID
        /// </summary>
        GET_DEVICEID = 0x10,
        /// <summary>
        /// 读/写协议地址
        /// </summary>
        GET_IP_PORT = 0x11,
        /// <summary>
        /// 读/写波特率
        /// </summary>
        GET_BAUDRATE = 0x12,
        /// <summary>
        /// 读/写加密模式
        /// </summary>
        GET_ENCRYPTION = 0x13,
        /// <summary>
        /// 读序列号
        /// </summary>
        GET_SERIALNUM = 0x14,
        /// <summary>
        /// 设置GPIO (端口, 模式, 0, 延时, 0) 或电平 (端口, 电平)
        /// </summary>
        INIT_GPIO = 0x20,
        /// <summary>
        /// 查询GPIO (端口), 以GET_GPIO_STATUS应答
        /// </summary>
        OPERATION_GPIO = 0x21,
        /// <summary>
        /// GPIO状态 (端口, 模式, 0, 延时)
        /// </summary>
        GET_GPIO_STATUS = 0x22,
        /// <summary>
        /// 加密标签
        /// </summary>
        TAG_ENCRYPT = 0x30,
    }
    #endregion

    #region 协议包
    /// <summary>
    /// 协议包, 以一帧传送: 起始字节, 地址(低字节在前, 2), 命令码, 包类型, 数据长度, 数据, 校验(地址到数据的异或)
    /// </summary>
    public class ProtocolPacket
    {
        /// <summary>
        /// 帧起始字节
        /// </summary>
        public const byte StartByte = 0xA5;
        /// <summary>
        /// 帧中数据以外的字节数
        /// </summary>
        public const int FrameOverhead = 7;
        /// <summary>
        /// 读命令的包类型
        /// </summary>
        public const int GetPackType = 0x00;
        /// <summary>
        /// 写命令的包类型
        /// </summary>
        public const int SetPackType = 0x01;

        /// <summary>
        /// 地址, 低字节在前
        /// </summary>
        public byte[] Address { get; private set; }
        /// <summary>
        /// 命令码
        /// </summary>
        public byte Code { get; private set; }
        /// <summary>
        /// 包类型; 应答中 (Type &amp; 0x7f) == 0 为成功
        /// </summary>
        public byte Type { get; private set; }
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] Payload { get; private set; }
        /// <summary>
        /// 数据长度
        /// </summary>
        public int Length { get { return Payload.Length; } }

        public ProtocolPacket(int address, byte code, byte type) : this(address, code, type, new byte[0]) { }
        public ProtocolPacket(int address, byte code, byte type, byte[] payload)
        {
            Address = new byte[] { (byte)address, (byte)(address >> 8) };
            Code = code;
            Type = type;
            Payload = payload;
        }

        /// <summary>
        /// 转为一帧字节
        /// </summary>
        public byte[] ToArray()
        {
            byte[] frame = new byte[Length + FrameOverhead];
            frame[0] = StartByte;
            frame[1] = Address[0];
            frame[2] = Address[1];
            frame[3] = Code;
            frame[4] = Type;
            frame[5] = (byte)Length;
            Array.Copy(Payload, 0, frame, 6, Length);
            frame[frame.Length - 1] = CheckSum(frame, frame.Length - 1);
            return frame;
        }

        /// <summary>
        /// 校验: 从地址到数据末尾的异或
        /// </summary>
        /// <param name="frame">帧</param>
        /// <param name="end">校验字节的位置</param>
        public static byte CheckSum(byte[] frame, int end)
        {
            byte sum = 0;
            for (int i = 1; i < end; i++)
            {
                sum ^= frame[i];
            }
            return sum;
        }
    }
    #endregion
}
