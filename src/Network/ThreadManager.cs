/*
 * Constructing this starts the update and receive loops on thread-pool threads.
 * KcpClient.instance.kcpSession must already exist when it is constructed.
 */
using System.Threading;

namespace Network
{
    public class ThreadManager
    {
        public ThreadManager()
        {

            //收发线程
            ThreadPool.QueueUserWorkItem(KcpSession.UpdateKcp);

            //接收线程
            ThreadPool.QueueUserWorkItem(KcpSession.Rece, KcpClient.instance.kcpSession.udpSocket);


        }



    }
}
