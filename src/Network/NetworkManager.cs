/*
 * Splits each received buffer into a 32-bit message type and a body, then routes the body. Types
 * in networkTimely run immediately on the receiving thread. Types in networFrame are queued and
 * run later when Execute is called. A type registered in both goes both ways, and a type
 * registered in neither is dropped.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Network
{
    public class NetworkManager
    {
        public NetworkFrame networFrame;//网络命令帧

        public NetworkTimely networkTimely;//实时网络命令（不受关卡驱动）

        public NetworkManager()
        {
            networFrame = new NetworkFrame();
            networkTimely = new NetworkTimely();
        }


        ///协议进入的缓冲区
        public void Recv(byte[] buffer_)
        {
            int offset = 0;

            uint msg_type = 0;

            // ikcp_decode32u returns the number of bytes it read, which moves offset past the type
            // field; e.g. a 10-byte buffer gives a 6-byte body.
            offset += Utils.ikcp_decode32u(buffer_, offset, ref msg_type);

            int bodyLength = buffer_.Length - offset;

            byte[] buffer = new byte[bodyLength];
            #region 数据保护设置
            // A message with no body gets an empty array, and the copy is skipped.
            if (bodyLength != 0)
            {
                Array.Copy(buffer_, offset, buffer, 0, bodyLength);
            }
            #endregion
            protocol.MSG msg = (protocol.MSG)msg_type;

            Message message = new Message
            {
                msg = msg,
                data = buffer
            };

            if (networkTimely.dispatcher.ContainsKey(msg))
            {
                // Runs on the caller's thread without the queue lock, before any frame queueing.
                networkTimely.dispatcher[msg].Execute(buffer);
            }

            if (networFrame.dispatcher.ContainsKey(msg))
            {
                Queue<Message> messageQueue = networFrame.messageQueue;
                lock (messageQueue)
                {
                    networFrame.messageQueue.Enqueue(message);
                }
            }
        }

        //网络执行（逻辑）
        public void Execute()
        {
            networFrame.Execute();
        }
    }
}
