using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Threading;
#if UNITY_IPHONE && !UNITY_EDITOR
#endif

public partial class TcpSocketClient
{
    static readonly int BUFFER_SIZE = 2048;

    private static LinkedList<TcpSocketClient> mSocketThreadList = new LinkedList<TcpSocketClient>();
    private static LinkedList<PackData> mPackDataList = new LinkedList<PackData>();

    private Socket _socket;
    public Socket m_socket
    {
        get { return _socket; }
        set { _socket = value; }
    }

    public int m_port;
    public string m_address;

    private byte[] mBuffer;
    private Thread mReceiveThread;

    private BetterList<byte[]> m_send_data = new BetterList<byte[]>();
    private BetterList<byte[]> buff_backup = new BetterList<byte[]>();
    private ManualResetEvent Timeout = new ManualResetEvent(false);

    private Thread m_thread_send = null;
    public SocketAsyncEventArgs m_connect_args = null;

    public bool isConnect = false;
    public bool noReconnect = false;
    private class PackData
    {
        public PackData(short id,byte[] data)
        {
            this.id = id;
            this.data = data;
        }

        public short id;
        public byte[] data;
        public int len;
    }

    private class EventPackData : PackData
    {
        public EventPackData(int id, string address, int port, string error) : base((short)id, null)
        {
            if (string.IsNullOrEmpty(error))
            {
                message = string.Format(@"{0}""ip"":""{1}"",""port"":{2}{3}", '{', address, port, '}');
            }
            else
            {
                message = string.Format(@"{0}""ip"":""{1}"",""port"":{2},""error"":""{3}""{4}", '{', address, port, error, '}');
            }
        }

        public string message;
    }

    private static TcpSocketClient mTcpSocketClient;

    private TcpSocketClient(string address, int port)
    {
        m_address = address;
        m_port = port;
    }
    public static TcpSocketClient ToConnect(string address, int port)
    {
        if (mTcpSocketClient == null)
            mTcpSocketClient = new TcpSocketClient(address, port);

        if (!mTcpSocketClient.isConnect)
        {
            mTcpSocketClient.Connect(address, port);
        }

        return mTcpSocketClient;
    }
    public void Connect(string address, int port)
    {
		if (string.IsNullOrEmpty(address) || port <= 0)
        {
			GTDebug.LogError("NetPacket:Connect parameter error!");
			return;
        }
        m_address = address;

		AddressFamily new_family = AddressFamily.InterNetwork;
		string ip = Ipv6Mgr.GetIpV6 (address, out new_family);
		Debug.Log ("address ... " + new_family + " " + ip);
		m_port = port;

        if (m_connect_args == null)
        {
            m_connect_args = new SocketAsyncEventArgs();
            m_connect_args.Completed += new EventHandler<SocketAsyncEventArgs>(Completed);
        }
        m_connect_args.RemoteEndPoint = NewDnsEndPoint ( ip, port);

		if (new_family == AddressFamily.InterNetworkV6) {

			m_socket = new Socket(AddressFamily.InterNetworkV6,SocketType.Stream,ProtocolType.Tcp);
		} else {

			m_socket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
		}

        // A connect that completes at once raises no Completed event.
        if (!m_socket.ConnectAsync(m_connect_args))
        {
            Completed(m_socket, m_connect_args);
        }
    }

    protected void Completed(object s, SocketAsyncEventArgs e)
    {
        if (e.SocketError != SocketError.Success)
        {

			isConnect = false;

            Debug.LogError("OnConnected  e.SocketError :" + e.SocketError);
            Close();
            MainThreadAction.ToMainRun(() =>
            {
                NetPacket.Instance.StartCoroutine(NetPacket.Instance.Connect(5f, m_address, m_port));
            });
            return;
        }
		isConnect = true;

        mBuffer = new byte[BUFFER_SIZE];

        if (mReceiveThread == null)
        {
            mReceiveThread = new Thread(Receive);
			lock (mSocketThreadList)
			{
				if (!mSocketThreadList.Contains(this)) mSocketThreadList.AddLast(this);
			}
			mReceiveThread.Start(this);
        }

        m_thread_send = new Thread(ThreadSend);
        m_thread_send.IsBackground = true;
        m_thread_send.Start();

        lock (mPackDataList)
        {
            mPackDataList.AddLast(new EventPackData((int)ScriptState.ID.NET_CONNECTED, m_address, m_port, null));
        }
    }

    /// <summary>
    /// 解析域名
    /// </summary>
    protected static EndPoint NewDnsEndPoint(string host , int port)
    {
        if (Dns.GetHostAddresses(host).Length == 0) {
			GTDebug.LogError ("Dns.GetHostAddresses(host).Length == 0  host =" + host);
        }
        else
        {
			return new IPEndPoint(Dns.GetHostAddresses(host)[0], port);
        }
        return null;
    }
    public void Close()
    {
        if (m_socket != null)
        {
            try
            {
                m_socket.Close();
            }
            catch (System.Exception e)
            {
                Debug.LogError("close socket error:" + e);
            }
            m_socket = null;
        }

        // The threads end by themselves once the socket is closed.
        mReceiveThread = null;
        m_thread_send = null;
    }

    private void ThreadSend()
    {
        bool sendFailed = false;
        while (m_socket != null && !sendFailed)
        {
            lock (m_send_data)
            {
                if (m_send_data.size > 0)
                {
                    for (int i = 0; i < m_send_data.size; i++)
                    {
                        buff_backup.Add(m_send_data[i]);
                    }
                    m_send_data.Clear();
                }
            }
            if (buff_backup.size > 0)
            {
                try
                {
                    for (int i = 0; i < buff_backup.size; i++)
                    {
                        int len = m_socket.Send(buff_backup[i]);
                    }
                    buff_backup.Clear();
                }

                catch (ArgumentNullException ane)
                {
                    sendFailed = true;
                    Debug.LogError(ane);
                }
                catch (SocketException se)
                {
                    sendFailed = true;
                    Debug.LogError(se);
                }
                catch (ObjectDisposedException ode)
                {
                    sendFailed = true;
                    Debug.LogError(ode);
                }
            }
            Thread.Sleep(5);
        }
        isConnect = false;
        if (noReconnect)
        {
            Debug.LogError("连接已经关闭 退出游戏 不重新连接");
            Close();
        }
        else
        {
			Debug.LogError ("连接已经关闭 尝试重新连接");
            MainThreadAction.ToMainRun(() =>
            {
                NetPacket.Instance.StartCoroutine(NetPacket.Instance.Connect(5f, m_address, m_port));
            });
            Close();
        }
    }

    /// <summary>
    /// 发送包既给服务器发送协议
    /// 请尽量不要频繁调用发送方法
    /// 在lua和c#里这会对性能造成影响
    /// </summary>
    /// <param name="buffs"></param>
    /// <param name="length"></param>
    public void SendByPackWriter(byte[] buffs, int length)
    {
        byte[] data = new byte[length];
        for (int i = 0; i < length; i++)
        {
            data[i] = buffs[i];
        }
        lock (m_send_data)
        {
            m_send_data.Add(data);
        }
    }

    public static void CloseAll()
    {
        while (mSocketThreadList.Count > 0)
        {
            var item = mSocketThreadList.First.Value;
            mSocketThreadList.RemoveFirst();
            item.Close();
        }
    }

    public static void Dispatch()
    {
        if (mPackDataList.Count <= 0)
            return;
        lock (mPackDataList)
        {
            LinkedListNode<PackData> first = null;
            LinkedListNode<PackData> item = mPackDataList.First;
            while (item != null)
            {
                first = item;
                PackData packData = item.Value;
                item = item.Next;

                mPackDataList.Remove(first);

                if (packData is EventPackData)
                {
                    EventPackData eventData = (EventPackData)packData;
                    ScriptState.Instance.FireEvent((ScriptState.ID)eventData.id, eventData.message);
                }
                else
                {
                    if (!PacketHandler.PreDispatch(packData.id, packData.data))
                    {
                        if (NetPacket.mDisPatchTcpNetPackEvent.ContainsKey(packData.id))
                        {
                            NetPacket.mDisPatchTcpNetPackEvent[packData.id](packData.id, Encoding.UTF8.GetString(packData.data));
                        }

                        ScriptState.Instance.DisPatchNetPack((int)packData.id, Encoding.UTF8.GetString(packData.data));
                    }
                }
            }
        }
    }
}
