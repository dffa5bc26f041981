/*
 * Simulates a network with 200 ms latency. Send hands each NetBean to a thread-pool worker, which
 * sleeps and then puts it in a shared static queue. Update, called from the main loop, drains that
 * queue and runs each bean's action through Receive.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace CombatCore
{
    /// <summary>
    /// 用来实现运行的网络
    /// </summary>
    public class SimulationNetWork : INetWork
    {
        /// <summary>
        /// Static, so all instances share one queue; enqueue and dequeue take a lock on it because
        /// workers add from other threads.
        /// </summary>
        private static Queue<NetBean> netBeans = new Queue<NetBean>();


        public void Receive(NetBean netBean)
        {
            // A null bean, or one without an action, is logged and dropped instead of being
            // invoked.
            if(netBean == null || netBean.action == null)
            {
                UnityEngine.Debug.LogError("NullReferenceException: Object reference not set to an instance of an object");
            }
            else
            {
                netBean.action(netBean);
            }
            
        }

        public void Send(NetBean netBean)
        {
           
            ThreadPool.QueueUserWorkItem(NetTimeConsuming, netBean);//启动线程池模拟网络延时
        }

        public void Update()
        {
            if (netBeans.Count > 0)
            {
                UnityEngine.Debug.Log("netBeans.Count" + netBeans.Count);
            }
            while (netBeans.Count > 0)
            {
                NetBean netBean;
                lock (netBeans)
                {
                    netBean = netBeans.Dequeue();
                }
                Receive(netBean);
            }
        }
      

        static void NetTimeConsuming(object obj)
        {
            NetBean netBean = obj as NetBean;
            Thread.Sleep(200);//在线程中等待 并添加到待处理NetBeans中
            lock (netBeans)
            {
                netBeans.Enqueue(netBean);
            }
        }
    }
}
