using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

// Reads the body of a battle-room message, in the layout that PacketWriter writes, and finds the
// frames on the stream (FrameSize, FrameID). Reading past the end throws EndOfStreamException.
public class PacketReader
{
    private static PacketReader mInstance;
    private byte[] mBuffer = new byte[0];
    public int m_TotalLen;
    public int m_ReadPos;

    // The reader that the handlers share (main thread).
    public static PacketReader instance()
    {
        if (mInstance == null)
        {
            mInstance = new PacketReader();
        }
        return mInstance;
    }

    // The size of the frame at offset, or 0 while fewer bytes than its header have come.
    public static int FrameSize(byte[] buffer, int offset, int count)
    {
        return count < PacketWriter.HEADER_SIZE ? 0 : BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(buffer, offset, 4));
    }

    public static short FrameID(byte[] buffer, int offset)
    {
        return BinaryPrimitives.ReadInt16LittleEndian(new ReadOnlySpan<byte>(buffer, offset + 4, 2));
    }

    // Starts reading a message body; false for no data.
    public bool BeginRead(byte[] data)
    {
        mBuffer = data ?? new byte[0];
        m_TotalLen = mBuffer.Length;
        m_ReadPos = 0;
        return data != null;
    }

    // Ends the message; true when all of it was read.
    public bool EndRead()
    {
        bool all = ReadEOF();
        BeginRead(null);
        return all;
    }

    private ReadOnlySpan<byte> Take(int count)
    {
        if (count < 0 || m_ReadPos + count > m_TotalLen)
        {
            throw new EndOfStreamException("PacketReader: " + count + " bytes at " + m_ReadPos + " of " + m_TotalLen);
        }
        ReadOnlySpan<byte> span = new ReadOnlySpan<byte>(mBuffer, m_ReadPos, count);
        m_ReadPos += count;
        return span;
    }

    public sbyte ReadInt8() { return (sbyte)Take(1)[0]; }
    public byte ReadUint8() { return Take(1)[0]; }
    public short ReadInt16() { return BinaryPrimitives.ReadInt16LittleEndian(Take(2)); }
    public ushort ReadUint16() { return BinaryPrimitives.ReadUInt16LittleEndian(Take(2)); }
    public int ReadInt32() { return BinaryPrimitives.ReadInt32LittleEndian(Take(4)); }
    public uint ReadUint32() { return BinaryPrimitives.ReadUInt32LittleEndian(Take(4)); }
    public long ReadInt64() { return BinaryPrimitives.ReadInt64LittleEndian(Take(8)); }
    public ulong ReadUint64() { return BinaryPrimitives.ReadUInt64LittleEndian(Take(8)); }
    public float ReadFloat() { return BinaryPrimitives.ReadSingleLittleEndian(Take(4)); }
    public double ReadDouble() { return BinaryPrimitives.ReadDoubleLittleEndian(Take(8)); }

    public string ReadString()
    {
        int count = ReadUint16();
        return Encoding.UTF8.GetString(Take(count));
    }

    public void ReadSkip(uint count)
    {
        Take((int)count);
    }

    public bool ReadEOF()
    {
        return m_ReadPos >= m_TotalLen;
    }

    public int GetLeftSize()
    {
        return m_TotalLen - m_ReadPos;
    }

    public int GetDataLen()
    {
        return m_TotalLen;
    }

    public byte[] GetBuffer()
    {
        return mBuffer;
    }

    // The bytes not read yet.
    public byte[] GetData()
    {
        return new ReadOnlySpan<byte>(mBuffer, m_ReadPos, GetLeftSize()).ToArray();
    }

    // The message as UTF-8 text (a JSON body).
    public string toString()
    {
        return Encoding.UTF8.GetString(mBuffer, 0, m_TotalLen);
    }
}
