using System;
using System.Buffers.Binary;
using System.Text;

// Writes one frame of the battle-room stream: an Int32 length of the whole frame, the Int16
// message id, then the body; numbers little-endian, strings as a UInt16 byte count and UTF-8.
// PacketReader reads the same frame.
public class PacketWriter
{
    public const int HEADER_SIZE = 6;

    private static PacketWriter mInstance;
    private byte[] mBuffer = new byte[1024];
    private int mLen;

    // The writer that the request builders share (main thread).
    public static PacketWriter GetInstance()
    {
        if (mInstance == null)
        {
            mInstance = new PacketWriter();
        }
        return mInstance;
    }

    // Starts a frame: the length is filled in by EndWrite.
    public void BeginWrite(short id)
    {
        mLen = 4;
        WriteInt16(id);
    }

    // The bytes of the frame so far, header included.
    public int GetDataLen()
    {
        return mLen;
    }

    // Puts the frame's length in front and returns the buffer; its first GetDataLen() bytes are the frame.
    public byte[] EndWrite()
    {
        BinaryPrimitives.WriteInt32LittleEndian(mBuffer, mLen);
        return mBuffer;
    }

    private Span<byte> Grow(int count)
    {
        if (mLen + count > mBuffer.Length)
        {
            Array.Resize(ref mBuffer, Math.Max(mBuffer.Length * 2, mLen + count));
        }
        Span<byte> span = new Span<byte>(mBuffer, mLen, count);
        mLen += count;
        return span;
    }

    public void WriteInt8(sbyte v) { Grow(1)[0] = (byte)v; }
    public void WriteUint8(byte v) { Grow(1)[0] = v; }
    public void WriteInt16(short v) { BinaryPrimitives.WriteInt16LittleEndian(Grow(2), v); }
    public void WriteUint16(ushort v) { BinaryPrimitives.WriteUInt16LittleEndian(Grow(2), v); }
    public void WriteInt32(int v) { BinaryPrimitives.WriteInt32LittleEndian(Grow(4), v); }
    public void WriteUint32(uint v) { BinaryPrimitives.WriteUInt32LittleEndian(Grow(4), v); }
    public void WriteInt64(long v) { BinaryPrimitives.WriteInt64LittleEndian(Grow(8), v); }
    public void WriteUint64(ulong v) { BinaryPrimitives.WriteUInt64LittleEndian(Grow(8), v); }
    public void WriteFloat(float v) { BinaryPrimitives.WriteSingleLittleEndian(Grow(4), v); }
    public void WriteDouble(double v) { BinaryPrimitives.WriteDoubleLittleEndian(Grow(8), v); }

    public void WriteString(string v)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(v ?? string.Empty);
        WriteUint16((ushort)bytes.Length);
        WriteBytes(bytes);
    }

    // Raw bytes with no count before them (a JSON body).
    public void WriteBytes(byte[] v)
    {
        v.CopyTo(Grow(v.Length));
    }
}
