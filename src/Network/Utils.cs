using System;
using System.Buffers.Binary;
using System.IO;
using ProtoBuf;

namespace Network
{
    // The framing of the PVP messages (4-byte little-endian id, then the protobuf body) and the
    // clocks: the local one in ms, and the server's as measured by the timestamp messages.
    public class Utils
    {
        // The room's start on the server's clock (ms); long.MaxValue until the server tells it.
        public static long timeForServerRoomStart = long.MaxValue;
        // The lowest round trip measured (ms), and the server's clock less the local one at that trip.
        public static long minRTTForServer = long.MaxValue;
        public static long difftimeForServer;
        // The length of a server frame (ms).
        public static uint frameTimestep = 50;

        public static byte[] ToProtocolBuffer<T>(protocol.MSG msg, T t)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                byte[] id = new byte[4];
                BinaryPrimitives.WriteUInt32LittleEndian(id, (uint)msg);
                stream.Write(id, 0, 4);
                Serializer.Serialize(stream, t);
                return stream.ToArray();
            }
        }

        public static T ToProtocolEntiry<T>(byte[] data)
        {
            return Serializer.Deserialize<T>(new MemoryStream(data));
        }

        // Reads a little-endian uint at offset; returns its size.
        public static int ikcp_decode32u(byte[] p, int offset, ref uint c)
        {
            c = BinaryPrimitives.ReadUInt32LittleEndian(new ReadOnlySpan<byte>(p, offset, 4));
            return 4;
        }

        public static int ikcp_decode32u(byte[] p, uint offset, ref uint c)
        {
            return ikcp_decode32u(p, (int)offset, ref c);
        }

        // The local clock: ms since 1970 (UTC).
        public static long GetTimestamp()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        // The local clock in ms as KCP takes it (it wraps).
        public static uint GetTimestamp_uint()
        {
            return (uint)GetTimestamp();
        }

        // The server's clock now (ms).
        public static long GetDateTimeForServer()
        {
            return GetTimestamp() + difftimeForServer;
        }
    }
}
