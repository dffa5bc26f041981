using System;
using System.Net;
using System.Net.Sockets;

namespace Network
{
    // The UDP link of one KCP conversation. The update thread, the receive thread and the main
    // thread all use it, so its KCP is only used under a lock.
    public class UdpSocket
    {
        public bool isInit;

        private readonly object gate = new object();
        private readonly byte[] receiveBuffer = new byte[64 * 1024];
        private Socket socket;
        private KCP kcp;
        private Action<byte[]> handler;

        // The handler gets each whole message received.
        public void SetCallBack(Action<byte[]> handler)
        {
            this.handler = handler;
        }

        // Binds myPort (0: a free one) and talks with host:port in the conversation conv.
        public void Connect(string host, ushort port, uint conv, ushort myPort)
        {
            lock (gate)
            {
                Close();
                Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                s.Bind(new IPEndPoint(IPAddress.Any, myPort));
                s.Connect(host, port);
                // A datagram that can't go is lost like any other; KCP sends it again.
                kcp = new KCP(conv, (buffer, size) =>
                {
                    try { s.Send(buffer, 0, size, SocketFlags.None); } catch (SocketException) { }
                });
                socket = s;
                isInit = true;
            }
        }

        public void Close()
        {
            lock (gate)
            {
                isInit = false;
                if (socket != null) socket.Close();
                socket = null;
            }
        }

        public void Send(byte[] buffer)
        {
            lock (gate)
            {
                kcp.Send(buffer);
            }
        }

        // Waits for the next datagram; null if the link is closed.
        public byte[] Receive(ref EndPoint remote)
        {
            Socket s = socket;
            if (s == null) return null;
            int size = s.ReceiveFrom(receiveBuffer, ref remote);
            byte[] data = new byte[size];
            Array.Copy(receiveBuffer, data, size);
            return data;
        }

        // Takes a received segment and hands each message it completes to the handler.
        public void Input(byte[] data)
        {
            lock (gate)
            {
                kcp.Input(data);
            }
            while (true)
            {
                byte[] message;
                lock (gate)
                {
                    int size = kcp.PeekSize();
                    if (size < 0) return;
                    message = new byte[size];
                    kcp.Recv(message);
                }
                handler(message);
            }
        }

        public void update(uint current)
        {
            lock (gate)
            {
                kcp.Update(current);
            }
        }
    }
}
