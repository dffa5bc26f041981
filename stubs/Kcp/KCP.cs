// Stand-in for the KCP reliable-UDP library: one KCP control block per conversation, written from the
// protocol's description. Message mode, 24-byte little-endian segment header (conv, cmd, frg, wnd, ts, sn,
// una, len), push/ack/window-probe commands, retransmission on timeout, fragment reassembly, in-order delivery.
// Not thread-safe: the caller locks.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;

public class KCP
{
    const byte CMD_PUSH = 81, CMD_ACK = 82, CMD_WASK = 83, CMD_WINS = 84;
    const int OVERHEAD = 24, MTU = 1400, MSS = MTU - OVERHEAD, SND_WND = 32, RCV_WND = 128;
    /// <summary>
    /// RTO_MIN is fixed at 30 ms and INTERVAL at 10 ms. KCP's defaults are 100 ms for both, with 30
    /// ms used only in its no-delay mode, and the library lets the caller set them.
    /// </summary>
    const uint INTERVAL = 10, RTO_MIN = 30, RTO_DEF = 200, RTO_MAX = 60000, PROBE_INIT = 7000, PROBE_LIMIT = 120000;

    class Segment
    {
        public byte frg;
        public uint ts, sn, resendts, rto, xmit;
        public byte[] data;
    }

    readonly uint conv;
    readonly Action<byte[], int> output;
    readonly byte[] buffer = new byte[MTU * 2];
    readonly List<Segment> sndQueue = new List<Segment>(), sndBuf = new List<Segment>();
    readonly List<Segment> rcvQueue = new List<Segment>(), rcvBuf = new List<Segment>();
    readonly List<uint> acks = new List<uint>(); // sn, ts pairs
    uint sndUna, sndNxt, rcvNxt, rmtWnd = RCV_WND, current, tsFlush, probeTs, probeWait, rxRto = RTO_DEF;
    int rxSrtt, rxRttval, offset;
    bool updated, probeAsk, probeTell;

    /// <summary>output is called with each datagram to send (the buffer is reused after the call).</summary>
    public KCP(uint conv, Action<byte[], int> output)
    {
        this.conv = conv;
        this.output = output;
    }

    static int Diff(uint a, uint b) { return (int)(a - b); }

    /// <summary>Queues one message; it is cut into fragments of one segment each. 0, or below 0 on error.</summary>
    public int Send(byte[] data)
    {
        // An empty message is refused here, whereas KCP sends it as one empty segment.
        if (data == null || data.Length == 0) return -1;
        int count = (data.Length + MSS - 1) / MSS;
        if (count >= RCV_WND) return -2;
        for (int i = 0; i < count; i++)
        {
            int size = Math.Min(MSS, data.Length - i * MSS);
            var seg = new Segment { frg = (byte)(count - 1 - i), data = new byte[size] };
            Array.Copy(data, i * MSS, seg.data, 0, size);
            sndQueue.Add(seg);
        }
        return 0;
    }

    /// <summary>Size of the next whole message, or -1 while none is complete.</summary>
    public int PeekSize()
    {
        if (rcvQueue.Count == 0) return -1;
        if (rcvQueue.Count < rcvQueue[0].frg + 1) return -1;
        int size = 0;
        foreach (Segment seg in rcvQueue)
        {
            size += seg.data.Length;
            if (seg.frg == 0) break;
        }
        return size;
    }

    /// <summary>Copies the next whole message into buffer; its size, or below 0 if none or the buffer is short.</summary>
    public int Recv(byte[] buffer)
    {
        int size = PeekSize();
        if (size < 0) return -1;
        if (buffer.Length < size) return -3;
        bool full = rcvQueue.Count >= RCV_WND;
        int n = 0, len = 0;
        while (true)
        {
            Segment seg = rcvQueue[n++];
            Array.Copy(seg.data, 0, buffer, len, seg.data.Length);
            len += seg.data.Length;
            if (seg.frg == 0) break;
        }
        rcvQueue.RemoveRange(0, n);
        MoveToQueue();
        if (full && rcvQueue.Count < RCV_WND) probeTell = true;
        return size;
    }

    /// <summary>Takes one received datagram (one or more segments). 0, or below 0 if it is not for this conversation or is cut short.</summary>
    public int Input(byte[] data)
    {
        int at = 0;
        if (data == null || data.Length < OVERHEAD) return -1;
        while (data.Length - at >= OVERHEAD)
        {
            var span = new ReadOnlySpan<byte>(data, at, OVERHEAD);
            if (BinaryPrimitives.ReadUInt32LittleEndian(span) != conv) return -1;
            byte cmd = span[4], frg = span[5];
            ushort wnd = BinaryPrimitives.ReadUInt16LittleEndian(span.Slice(6));
            uint ts = BinaryPrimitives.ReadUInt32LittleEndian(span.Slice(8));
            uint sn = BinaryPrimitives.ReadUInt32LittleEndian(span.Slice(12));
            uint una = BinaryPrimitives.ReadUInt32LittleEndian(span.Slice(16));
            uint len = BinaryPrimitives.ReadUInt32LittleEndian(span.Slice(20));
            at += OVERHEAD;
            if (len > data.Length - at) return -2;
            if (cmd < CMD_PUSH || cmd > CMD_WINS) return -3;

            rmtWnd = wnd;
            sndBuf.RemoveAll(s => Diff(s.sn, una) < 0);
            if (cmd == CMD_ACK)
            {
                if (Diff(current, ts) >= 0) UpdateRto(Diff(current, ts));
                sndBuf.RemoveAll(s => s.sn == sn);
            }
            else if (cmd == CMD_PUSH && Diff(sn, rcvNxt + RCV_WND) < 0)
            {
                acks.Add(sn);
                acks.Add(ts);
                if (Diff(sn, rcvNxt) >= 0) Insert(new Segment { sn = sn, frg = frg, data = new ReadOnlySpan<byte>(data, at, (int)len).ToArray() });
            }
            else if (cmd == CMD_WASK)
            {
                probeTell = true;
            }
            sndUna = sndBuf.Count > 0 ? sndBuf[0].sn : sndNxt;
            at += (int)len;
        }
        return 0;
    }

    /// <summary>Drives the protocol with the current clock in ms: sends acks, new and timed-out segments every interval.</summary>
    public void Update(uint current)
    {
        this.current = current;
        if (!updated)
        {
            updated = true;
            tsFlush = current;
        }
        int slap = Diff(current, tsFlush);
        if (slap >= 10000 || slap < -10000)
        {
            tsFlush = current;
            slap = 0;
        }
        if (slap < 0) return;
        tsFlush += INTERVAL;
        if (Diff(current, tsFlush) >= 0) tsFlush = current + INTERVAL;
        Flush();
    }

    void UpdateRto(int rtt)
    {
        if (rxSrtt == 0)
        {
            rxSrtt = rtt;
            rxRttval = rtt / 2;
        }
        else
        {
            rxRttval = (3 * rxRttval + Math.Abs(rtt - rxSrtt)) / 4;
            rxSrtt = Math.Max(1, (7 * rxSrtt + rtt) / 8);
        }
        rxRto = Math.Clamp((uint)rxSrtt + Math.Max(INTERVAL, (uint)(4 * rxRttval)), RTO_MIN, RTO_MAX);
    }

    void Insert(Segment seg)
    {
        int i = rcvBuf.Count;
        while (i > 0 && Diff(rcvBuf[i - 1].sn, seg.sn) > 0) i--;
        if (i > 0 && rcvBuf[i - 1].sn == seg.sn) return;
        rcvBuf.Insert(i, seg);
        MoveToQueue();
    }

    void MoveToQueue()
    {
        while (rcvBuf.Count > 0 && rcvBuf[0].sn == rcvNxt && rcvQueue.Count < RCV_WND)
        {
            rcvQueue.Add(rcvBuf[0]);
            rcvBuf.RemoveAt(0);
            rcvNxt++;
        }
    }

    void Write(byte cmd, byte frg, uint ts, uint sn, byte[] data)
    {
        int len = data == null ? 0 : data.Length;
        if (offset + OVERHEAD + len > MTU) FlushBuffer();
        var span = new Span<byte>(buffer, offset, OVERHEAD);
        BinaryPrimitives.WriteUInt32LittleEndian(span, conv);
        span[4] = cmd;
        span[5] = frg;
        BinaryPrimitives.WriteUInt16LittleEndian(span.Slice(6), (ushort)Math.Max(0, RCV_WND - rcvQueue.Count));
        BinaryPrimitives.WriteUInt32LittleEndian(span.Slice(8), ts);
        BinaryPrimitives.WriteUInt32LittleEndian(span.Slice(12), sn);
        BinaryPrimitives.WriteUInt32LittleEndian(span.Slice(16), rcvNxt);
        BinaryPrimitives.WriteUInt32LittleEndian(span.Slice(20), (uint)len);
        offset += OVERHEAD;
        if (len > 0) Array.Copy(data, 0, buffer, offset, len);
        offset += len;
    }

    void FlushBuffer()
    {
        if (offset > 0) output(buffer, offset);
        offset = 0;
    }

    void Flush()
    {
        for (int i = 0; i < acks.Count; i += 2) Write(CMD_ACK, 0, acks[i + 1], acks[i], null);
        acks.Clear();

        if (rmtWnd == 0)
        {
            if (probeWait == 0)
            {
                probeWait = PROBE_INIT;
                probeTs = current + probeWait;
            }
            else if (Diff(current, probeTs) >= 0)
            {
                probeWait = Math.Min(PROBE_LIMIT, probeWait + probeWait / 2);
                probeTs = current + probeWait;
                probeAsk = true;
            }
        }
        else
        {
            probeWait = probeTs = 0;
        }
        if (probeAsk) Write(CMD_WASK, 0, current, 0, null);
        if (probeTell) Write(CMD_WINS, 0, current, 0, null);
        probeAsk = probeTell = false;

        // The send window here is only the smaller of SND_WND and the peer's window. KCP also
        // limits it by a congestion window unless that is turned off.
        uint wnd = Math.Min(SND_WND, rmtWnd);
        while (sndQueue.Count > 0 && Diff(sndNxt, sndUna + wnd) < 0)
        {
            Segment seg = sndQueue[0];
            sndQueue.RemoveAt(0);
            seg.sn = sndNxt++;
            sndBuf.Add(seg);
        }

        foreach (Segment seg in sndBuf)
        {
            if (seg.xmit == 0)
                seg.rto = rxRto;
            else if (Diff(current, seg.resendts) >= 0)
                seg.rto = Math.Min(RTO_MAX, seg.rto + Math.Max(seg.rto, rxRto));
            else
                continue;
            // xmit only grows here and never ends the link. KCP marks the link dead once a segment
            // has been sent its dead-link count of times, 20 by default.
            seg.xmit++;
            seg.resendts = current + seg.rto;
            seg.ts = current;
            Write(CMD_PUSH, seg.frg, seg.ts, seg.sn, seg.data);
        }
        FlushBuffer();
    }
}
