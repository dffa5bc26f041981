/*
 * Wraps a non-generic Queue of KeyData packets, each holding a key, payload, silent flag and
 * encryption type, with enqueue, count, dequeue and clear operations.
 */
using System.Collections;
using protocol;
using UnityEngine;

public class QueueNetPacket
{
    /// <summary>
    /// Because the queue is non-generic, each KeyData struct is boxed on Enqueue and unboxed by the
    /// cast in Dequeue.
    /// </summary>
    private Queue packetQueue = new Queue();
    //封包的结构体
    public struct KeyData
    {
        public string key;
        public SockForm data;                 //数据包
        public bool slient;                  //是静默请求，请求失败或得到错误包的时候，不报错提示|强联网的时候不会加载loading界面
        public int encryptionType;             //是否加密传送|一般是用来传非json的二进制格式数据，不加密的话会被json化
        //-------------------------------------
        public KeyData(string _key, SockForm _data, bool _slient, int _encryptionType)
        {
            key = _key;
            data = _data;
            slient = _slient;
            encryptionType = _encryptionType;
        }
    }
    public QueueNetPacket()
    { }
    //添加队列
    public void Enqueue(KeyData keyData)
    {
        packetQueue.Enqueue(keyData);
    }
    //获取队列个数
    public int Count()
    {
        return packetQueue.Count;
    }
    //取数据
    public KeyData Dequeue()
    {
        // Dequeue on an empty queue throws a UnityException whose message reports the count, 0,
        // instead of the queue's own exception.
        if (Count() > 0)
            return (KeyData)packetQueue.Dequeue();
        else
            throw new UnityException("packetQueue.count is " + Count());
    }
    //清除队列
    public void Clear()
    {
        packetQueue.Clear();
    }
}
