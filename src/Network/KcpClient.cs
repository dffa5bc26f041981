using UnityEngine;

namespace Network
{
    // The client of the real-time PVP room: its KCP session, the threads that update it and
    // receive on it (ThreadManager), and the network manager, whose frame messages it runs every
    // frame on the main thread. It lives across scenes; its destruction closes the link.
    public class KcpClient : MonoBehaviour
    {
        public static KcpClient instance;

        public KcpSession kcpSession;
        public SystemMSG systemMSG;
        public NetworkManager networkManager;
        private ThreadManager threadManager;

        void Awake()
        {
            DontDestroyOnLoad(gameObject);
            systemMSG = new SystemMSG();
            networkManager = new NetworkManager();
            kcpSession = new KcpSession();
            kcpSession.SetCallBack(networkManager.Recv);
            instance = this;
            threadManager = new ThreadManager();
        }

        void Update()
        {
            networkManager.Execute();
        }

        // The update thread ends when the session is gone.
        void OnDestroy()
        {
            kcpSession.udpSocket.Close();
            kcpSession = null;
        }
    }
}
