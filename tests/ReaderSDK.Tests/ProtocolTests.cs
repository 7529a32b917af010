/*
 * Round-trips a ProtocolPacket through its byte frame and RcpBase's receive parser. Feed pushes
 * each byte array into one shared RcpBase in order and collects every packet its onProtocol event
 * raises. This lets the tests check whole frames, frames split across reads, noise before frames,
 * and frames with a corrupted final byte.
 */
using System.Collections.Generic;
using System.Linq;
using BelleTo.Rcp;
using Xunit;

namespace ReaderSDK.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// One parser serves all reads, so a frame cut between two arrays must be put back together
        /// across calls.
        /// </summary>
        private static List<ProtocolPacket> Feed(params byte[][] reads)
        {
            RcpBase rcp = new RcpBase();
            List<ProtocolPacket> packets = new List<ProtocolPacket>();
            rcp.onProtocol += (sender, e) => packets.Add(e.Protocol);
            foreach (byte[] read in reads)
            {
                rcp.ReceiveBytes(read);
            }
            return packets;
        }

        private static readonly ProtocolPacket Packet = new ProtocolPacket(0x1234, (byte)CmdCode.GET_BAUDRATE, (byte)ProtocolPacket.SetPackType, new byte[] { 1, 3, 2 });

        [Fact]
        public void Packet_GoesToBytesAndBack_WholeAndInPieces()
        {
            byte[] frame = Packet.ToArray();
            // The address 0x1234 is stored low byte first, and Length counts only the three
            // payload bytes.
            Assert.Equal(new byte[] { 0x34, 0x12 }, Packet.Address);
            Assert.Equal(3, Packet.Length);

            // The frame goes in once as a single read and once one byte per read; both must give
            // exactly one identical packet.
            foreach (List<ProtocolPacket> packets in new[] { Feed(frame), Feed(frame.Select(b => new[] { b }).ToArray()) })
            {
                ProtocolPacket packet = Assert.Single(packets);
                Assert.Equal(Packet.Address, packet.Address);
                Assert.Equal(Packet.Code, packet.Code);
                Assert.Equal(Packet.Type, packet.Type);
                Assert.Equal(Packet.Payload, packet.Payload);
            }
        }

        [Fact]
        public void Stream_WithNoiseAndJoinedFrames_RaisesEachFrame()
        {
            byte[] empty = new ProtocolPacket(7, (byte)CmdCode.GET_DEVICEID, (byte)ProtocolPacket.GetPackType).ToArray();
            byte[] frame = Packet.ToArray();
            // Two stray bytes, an empty-payload frame, a full frame, then the first four bytes of
            // a third frame whose rest arrives in the second read.
            byte[] joined = new byte[] { 0x00, 0x42 }.Concat(empty).Concat(frame).Concat(frame.Take(4)).ToArray();

            List<ProtocolPacket> packets = Feed(joined, frame.Skip(4).ToArray());

            Assert.Equal(3, packets.Count);
            Assert.Equal((byte)CmdCode.GET_DEVICEID, packets[0].Code);
            Assert.Equal(0, packets[0].Length);
            Assert.Equal(Packet.Payload, packets[2].Payload);
        }

        [Fact]
        public void BadChecksum_RaisesNothing_AndTheNextFrameStillArrives()
        {
            byte[] bad = Packet.ToArray();
            bad[bad.Length - 1] ^= 0xFF;

            Assert.Empty(Feed(bad));
            // The same parser must drop the corrupted frame and still decode the good one after
            // it.
            Assert.Equal(Packet.Payload, Assert.Single(Feed(bad, Packet.ToArray())).Payload);
        }
    }
}
