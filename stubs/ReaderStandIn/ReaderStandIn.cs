// Stand-in for the RFID reader (a device, not rebuilt here). It listens on 127.0.0.1 and answers
// the settings panel's commands from the state it holds: device id, protocol address, baud rate
// and parity per port, GPIO per port, encryption mode and password. Packets for an address other
// than its own or 0xFFFF (the address every reader answers) are ignored; replies carry its own.
// Everything received and sent is printed.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BelleTo.Rcp;

namespace ReaderStandIn
{
    public class ReaderStandIn
    {
        private readonly TcpListener listener;
        private readonly object state = new object();

        public byte[] DeviceId = { 0x20, 0x26, 0x12, 0x13, 0xA1, 0xB2, 0xC3, 0xD4, 0x00, 0x00, 0x00, 0x01 };
        public int Address;
        /// <summary>[0] RS232, [1] RS485: baud-rate index and parity index</summary>
        public byte[] Baudrate = { 1, 2 };
        public byte[] Parity = { 0, 0 };
        /// <summary>Per GPIO port 1..4: mode byte, delay, level</summary>
        public byte[] GpioMode = new byte[4], GpioDelay = new byte[4], GpioLevel = new byte[4];
        public byte EncryptMode;
        public int Password;

        public ReaderStandIn(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public static void Main(string[] args)
        {
            ReaderStandIn reader = new ReaderStandIn(args.Length > 0 ? Convert.ToInt32(args[0]) : 49152);
            Console.WriteLine("Reader stand-in listening on 127.0.0.1:" + reader.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            RcpBase rcp = new RcpBase();
            rcp.onProtocol += (sender, e) =>
            {
                Console.WriteLine("recv " + TagInfo.ByteArrayToHexString(e.Protocol.ToArray()));
                ProtocolPacket reply;
                lock (state) { reply = Answer(e.Protocol); }
                if (reply == null) { return; }
                byte[] bytes = reply.ToArray();
                Console.WriteLine("send " + TagInfo.ByteArrayToHexString(bytes));
                stream.Write(bytes, 0, bytes.Length);
            };
            byte[] buffer = new byte[1024];
            try
            {
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    rcp.ReceiveBytes(TagInfo.GetData(buffer, 0, count));
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
            client.Close();
        }

        /// <summary>The reply to one command, or null when it is for another address.</summary>
        public ProtocolPacket Answer(ProtocolPacket command)
        {
            int address = command.Address[1] << 8 | command.Address[0];
            if (address != Address && address != 0xFFFF) { return null; }
            byte[] p = command.Payload;
            bool set = command.Type == ProtocolPacket.SetPackType;
            switch ((CmdCode)command.Code)
            {
                case CmdCode.GET_DEVICEID:
                    return Reply(command, DeviceId);
                case CmdCode.GET_IP_PORT:
                    if (!set) { return Reply(command, new byte[] { (byte)(Address >> 8), (byte)Address }); }
                    // The new address answers, with no payload.
                    Address = p[0] << 8 | p[1];
                    return Reply(command, new byte[0]);
                case CmdCode.GET_BAUDRATE:
                    if (set)
                    {
                        Baudrate[p[0] - 1] = p[1];
                        if (p.Length > 2) { Parity[p[0] - 1] = p[2]; }
                    }
                    return Reply(command, new byte[] { Baudrate[0], Baudrate[1], Parity[0], Parity[1] });
                case CmdCode.INIT_GPIO:
                    if (p.Length >= 4)
                    {
                        GpioMode[p[0] - 1] = p[1];
                        GpioDelay[p[0] - 1] = p[3];
                    }
                    else
                    {
                        GpioLevel[p[0] - 1] = p[1];
                    }
                    return Reply(command, new byte[0]);
                case CmdCode.OPERATION_GPIO:
                    return new ProtocolPacket(Address, (byte)CmdCode.GET_GPIO_STATUS, 0,
                        new byte[] { p[0], GpioMode[p[0] - 1], 0, GpioDelay[p[0] - 1] });
                case CmdCode.GET_ENCRYPTION:
                    if (set)
                    {
                        EncryptMode = p[0];
                        Password = p.Length > 2 ? p[1] << 8 | p[2] : p[1];
                    }
                    return Reply(command, EncryptMode == 1 ? new byte[] { 1, (byte)Password }
                        : new byte[] { EncryptMode, (byte)(Password >> 8), (byte)Password });
                case CmdCode.TAG_ENCRYPT:
                    // A tag can be encrypted only while an encryption mode is on.
                    return new ProtocolPacket(Address, command.Code, (byte)(EncryptMode > 0 ? 0 : 1));
                default:
                    return new ProtocolPacket(Address, command.Code, 1);
            }
        }

        private ProtocolPacket Reply(ProtocolPacket command, byte[] payload)
        {
            return new ProtocolPacket(Address, command.Code, 0, payload);
        }
    }
}
