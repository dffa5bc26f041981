using System;
using System.Net.Sockets;
using System.Text;
using UnityEngine;

// The receive half of TcpSocketClient: the receive thread cuts the stream into frames (as
// PacketReader finds them), however the reads split them, and queues each for Dispatch; Send
// queues a JSON message as one frame.
public partial class TcpSocketClient
{
    // The receive thread (started with Start(this)). When the server closes the connection or the
    // socket fails, it closes this client, which ends the send thread and so starts the reconnect.
    private void Receive(object state)
    {
        Socket socket = m_socket;
        byte[] pending = new byte[BUFFER_SIZE];
        int count = 0;
        try
        {
            int read;
            while (socket != null && (read = socket.Receive(mBuffer)) > 0)
            {
                if (count + read > pending.Length)
                {
                    Array.Resize(ref pending, Math.Max(pending.Length * 2, count + read));
                }
                Buffer.BlockCopy(mBuffer, 0, pending, count, read);
                count += read;

                int start = 0;
                int size;
                while ((size = PacketReader.FrameSize(pending, start, count - start)) >= PacketWriter.HEADER_SIZE && size <= count - start)
                {
                    byte[] body = new byte[size - PacketWriter.HEADER_SIZE];
                    Buffer.BlockCopy(pending, start + PacketWriter.HEADER_SIZE, body, 0, body.Length);
                    lock (mPackDataList)
                    {
                        mPackDataList.AddLast(new PackData(PacketReader.FrameID(pending, start), body));
                    }
                    start += size;
                }
                Buffer.BlockCopy(pending, start, pending, 0, count - start);
                count -= start;
            }
        }
        catch (SocketException e)
        {
            Debug.LogWarning("receive: " + e.Message);
        }
        catch (ObjectDisposedException)
        {
        }
        isConnect = false;
        if (m_socket == socket)
        {
            Close();
        }
    }

    // Sends a JSON message under the id.
    public void Send(short id, string json)
    {
        PacketWriter writer = new PacketWriter();
        writer.BeginWrite(id);
        writer.WriteBytes(Encoding.UTF8.GetBytes(json));
        SendByPackWriter(writer.EndWrite(), writer.GetDataLen());
    }
}
