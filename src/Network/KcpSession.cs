/*
 * Wraps a UdpSocket that carries KCP traffic and holds the two loops that keep it running. Send
 * either sends raw bytes or serialises a message with Utils.ToProtocolBuffer, and received
 * payloads leave through the handler passed to SetCallBack. UpdateKcp runs on a pool thread and
 * ticks the session with the current timestamp for as long as KcpClient.instance.kcpSession is
 * set. Rece runs on a second pool thread; it reads datagrams, splits each one into KCP segments
 * and feeds them to the socket's Input. Both loops sleep in 10 ms steps until the socket reports
 * isInit.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using UnityEngine;

namespace Network
{
    public class KcpSession
    {
        public UdpSocket udpSocket;

        public KcpSession()
        {
            udpSocket = new UdpSocket();
        }

        public void SetCallBack(Action<byte[]> handler)
        {
            udpSocket.SetCallBack(handler);
        }

        public void Send(byte[] buffer)
        {
            udpSocket.Send(buffer);
        }

        public void Send<T>(protocol.MSG msg, T t)
        {
            udpSocket.Send(Utils.ToProtocolBuffer(msg, t));
        }

        /// <summary>
        /// Reads the session through the KcpClient singleton on every pass, so setting kcpSession
        /// to null ends the loop. An exception from Update is logged and the loop resumes after 10
        /// ms.
        /// </summary>
        public static void UpdateKcp(object obj)
        {
            while (KcpClient.instance.kcpSession != null)
            {
                if (KcpClient.instance.kcpSession.udpSocket.isInit)
                {
                    try
                    {
                        KcpClient.instance.kcpSession.Update(Utils.GetTimestamp_uint());
                        KcpClient.instance.kcpSession.Update(Utils.GetTimestamp_uint());
                        Thread.Sleep(1);
                    }
                    catch (Exception e)
                    {
                        Thread.Sleep(10);
                        Debug.LogError(e);
                    }
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// obj must be the UdpSocket to read from; ThreadManager passes the session's socket.
        /// </summary>
        public static void Rece(object obj)
        {
            UdpSocket udpSocket = obj as UdpSocket;
            // Receive overwrites this endpoint through ref with the sender's address.
            EndPoint remote = new IPEndPoint(IPAddress.Any, 0);

            // This list is reused for every datagram and cleared once its segments are fed, so n
            // always starts at 0 on an empty list.
            List<byte[]> arrayList = new List<byte[]>();

            while (udpSocket != null)
            {
                if (udpSocket.isInit)
                {
                    byte[] recBuffer = null;

                    try
                    {
                        recBuffer = udpSocket.Receive(ref remote);
                    }
                    catch (Exception e)
                    {
                        Debug.Log(e);
                        Thread.Sleep(1);
                    }

                    // A failed or empty receive backs off for 10 ms before trying again.
                    if (recBuffer == null)
                    {
                        Thread.Sleep(10);
                        continue;
                    }

                    uint length = 0;
                    uint position = 0;
                    int n = 0;

                    while (position < recBuffer.Length)
                    {
                        // Each KCP segment starts with a 24-byte header whose last 4 bytes, at
                        // offset 20, hold the body length. Fewer than 24 remaining bytes cannot
                        // hold a header, so the rest of the datagram is dropped.
                        if (recBuffer.Length - position < 24)
                        {
                            break;
                        }

                        Utils.ikcp_decode32u(recBuffer, position + 20, ref length);

                        // A body longer than the bytes left marks a truncated segment; it and
                        // everything after it are dropped.
                        if (length > recBuffer.Length - position - 24)
                        {
                            break;
                        }

                        // Example: in a 100-byte datagram whose first body length is 40, 40 ≤ 76,
                        // so bytes 0–63 become one segment and the next header is read at position
                        // 64.
                        length += 24;

                        arrayList.Add(new byte[length]);

                        Array.Copy(recBuffer, position, arrayList[n], 0, length);

                        position += length;

                        n++;
                    }

                    foreach (byte[] bytes in arrayList)
                    {
                        uint cn = 0;
                        int offset = 0;
                        // The first 32-bit field of a segment is its conversation number; segments
                        // where it is 0 are not passed to Input.
                        offset += Utils.ikcp_decode32u(bytes, offset, ref cn);

                        if (cn > 0)
                        {
                            try
                            {
                                // Errors are caught per segment, so one bad segment does not stop
                                // the rest of the datagram from being fed.
                                udpSocket.Input(bytes);
                            }
                            catch (Exception e)
                            {
                                Debug.LogError(e);
                            }
                        }
                    }

                    arrayList.Clear();
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
        }


        /// <summary>
        /// Forwards the remote host and port, the conversation number con_ and the local port to
        /// the socket.
        /// </summary>
        public void Connect(string host, ushort port, uint con_, ushort myPort)
        {
            udpSocket.Connect(host, port, con_, myPort);

        }

        /// <summary>
        /// current is the millisecond timestamp that UpdateKcp supplies on each tick.
        /// </summary>
        public void Update(uint current)
        {
            udpSocket.update(current);

        }
    }
}
