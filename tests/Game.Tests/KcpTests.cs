using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class KcpTests
    {
        [Fact]
        public void MessagesArriveWholeAndInOrderOverALossyReorderingLink()
        {
            var random = new Random(12);
            var inFlight = new List<(uint at, KCP to, byte[] data)>();
            uint now = 0;
            KCP a = null, b = null;
            Action<byte[], int> Link(Func<KCP> to) => (buffer, size) =>
            {
                if (random.NextDouble() < 0.25) return; // dropped
                inFlight.Add((now + (uint)random.Next(5, 80), to(), buffer.Take(size).ToArray())); // delay reorders
            };
            a = new KCP(7, Link(() => b));
            b = new KCP(7, Link(() => a));

            var sent = Enumerable.Range(0, 12).Select(_ => { var m = new byte[random.Next(1, 6000)]; random.NextBytes(m); return m; }).ToList();
            foreach (byte[] m in sent) Assert.Equal(0, a.Send(m));

            var received = new List<byte[]>();
            for (int step = 0; step < 3000 && received.Count < sent.Count; step++, now += 10)
            {
                foreach (var d in inFlight.Where(d => d.at <= now).OrderBy(_ => random.Next()).ToList())
                {
                    inFlight.Remove(d);
                    d.to.Input(d.data);
                }
                a.Update(now);
                b.Update(now);
                for (int size; (size = b.PeekSize()) >= 0; )
                {
                    var m = new byte[size];
                    Assert.Equal(size, b.Recv(m));
                    received.Add(m);
                }
            }
            Assert.Equal(sent, received);
        }
    }
}
