using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Network;
using protocol;
using UnityEngine;
using VeldaVel.AutoUpdate;
using Xunit;

namespace Game.Tests
{
    // The real-time PVP battle: the realtime-PVP level against the room of the server stand-in, with
    // a second player on a KCP session of its own.
    public class PVPTests : EngineTest
    {
        readonly Server.KcpRoom room = new Server.KcpRoom(0, 1000);
        readonly List<KcpSession> peers = new List<KcpSession>();
        readonly ConcurrentQueue<byte[]> peerGot = new ConcurrentQueue<byte[]>();
        readonly List<string> log = new List<string>();

        public PVPTests()
        {
            // Each link's receive thread keeps its pool thread for good (the game has one link):
            // let the pool grow at once.
            ThreadPool.GetMinThreads(out int workers, out int io);
            ThreadPool.SetMinThreads(Math.Max(workers, 32), io);
            string settings = Path.Combine(temp, "StreamingAssets");
            Directory.CreateDirectory(settings);
            File.WriteAllText(Path.Combine(settings, UpdateCfg.SETTINGS_FILE), "pvpHost=127.0.0.1\r\npvpPort=" + room.Port + "\r\npvpConv=90001\r\n");
            Application.streamingAssetsPath = settings;
            UpdateCfg.It.Init();
            Utils.minRTTForServer = Utils.timeForServerRoomStart = long.MaxValue;
            Utils.difftimeForServer = 0;
            Debug.onLog += OnLog;
        }

        public override void Dispose()
        {
            Debug.onLog -= OnLog;
            base.Dispose();
            foreach (KcpSession peer in peers) peer.udpSocket.Close();
            room.Dispose();
            Level.battle_mode = eBattleMode.BATTLE_NONE;
        }

        void OnLog(LogType type, string text) { lock (log) log.Add(text); }

        // Two links over a relay that drops a quarter of the datagrams and delays (so reorders) the rest.
        [Fact]
        public void LongMessagesArriveWholeAndInOrderOverALossyLink()
        {
            var random = new System.Random(12);
            using var ra = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            using var rb = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            ra.Bind(new IPEndPoint(IPAddress.Loopback, 0));
            rb.Bind(new IPEndPoint(IPAddress.Loopback, 0));
            var received = new List<byte[]>();
            UdpSocket a = new UdpSocket(), b = new UdpSocket();
            a.Connect("127.0.0.1", (ushort)((IPEndPoint)ra.LocalEndPoint).Port, 7, 0);
            b.Connect("127.0.0.1", (ushort)((IPEndPoint)rb.LocalEndPoint).Port, 7, 0);
            b.SetCallBack(received.Add);
            a.SetCallBack(m => { });
            var inFlight = new List<(uint at, UdpSocket to, byte[] data)>();
            var sent = Enumerable.Range(0, 12).Select(_ => { var m = new byte[random.Next(1, 6000)]; random.NextBytes(m); return m; }).ToList();
            foreach (byte[] m in sent) a.Send(m);

            var buffer = new byte[2048];
            for (uint now = 0; now < 30000 && received.Count < sent.Count; now += 10)
            {
                a.update(now);
                b.update(now);
                foreach (var (relay, to) in new[] { (ra, b), (rb, a) })
                    while (relay.Available > 0)
                    {
                        int size = relay.Receive(buffer);
                        if (random.NextDouble() >= 0.25) inFlight.Add((now + (uint)random.Next(5, 80), to, buffer.Take(size).ToArray()));
                    }
                foreach (var d in inFlight.Where(d => d.at <= now).OrderBy(_ => random.Next()).ToList())
                {
                    inFlight.Remove(d);
                    d.to.Input(d.data);
                }
            }
            a.Close();
            b.Close();
            Assert.Equal(sent, received);
        }

        KcpSession Peer(int port, uint conv, Action<byte[]> handler)
        {
            var peer = new KcpSession();
            peer.Connect("127.0.0.1", (ushort)port, conv, 0);
            peer.SetCallBack(handler);
            ThreadPool.QueueUserWorkItem(KcpSession.Rece, peer.udpSocket);
            peers.Add(peer);
            return peer;
        }

        List<T> PeerGot<T>(MSG msg, ConcurrentQueue<byte[]> got = null)
        {
            return (got ?? peerGot).Where(m => BitConverter.ToUInt32(m, 0) == (uint)msg).Select(m => Utils.ToProtocolEntiry<T>(m.Skip(4).ToArray())).ToList();
        }

        // Runs frames in real time, updating the peers, until the condition holds.
        bool Wait(Func<bool> done, int frames = 400)
        {
            for (int i = 0; i < frames; i++)
            {
                if (done()) return true;
                PlayerLoop.RunFrame(0.02f);
                foreach (KcpSession peer in peers) peer.Update(Utils.GetTimestamp_uint());
                Thread.Sleep(5);
            }
            return done();
        }

        // Loads the realtime-PVP level, which joins the room.
        RealtimePVP Join()
        {
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = "level/level_realtimepvp";
            Assert.True(Wait(() => Level.battle_mode == eBattleMode.BATTLE_REALTIMEPVP));
            level.isLoadEnd = true;
            return RealtimePVP.Instance;
        }

        // Waits for both players' heroes on both sides; each player's hero by conv.
        Dictionary<uint, int> BothHeroes(RealtimePVP pvp)
        {
            Dictionary<uint, int> heroOf = null;
            Assert.True(Wait(() =>
            {
                heroOf = PeerGot<CreateRoleResponse>(MSG.createRole).ToDictionary(r => r.playerData.conv, r => r.playerData.heros[0].objectID);
                return heroOf.Count == 2 && heroOf.Values.All(id => pvp.roleManager.GetRole(id) != null);
            }));
            return heroOf;
        }

        // The other player is a client with the default conv.
        [Fact]
        public void TwoPlayersGetBothHeroesMoveFightShareTheClockAndSeeALeaverHide()
        {
            KcpSession peer = Peer(room.Port, 90000, peerGot.Enqueue);
            peer.Send(MSG.loadedLevel, new LoadedLevelRequest());
            RealtimePVP pvp = Join();

            // Both players' heroes on both sides.
            Dictionary<uint, int> heroOf = BothHeroes(pvp);
            Role mine = pvp.roleManager.GetRole(heroOf[90001]), theirs = pvp.roleManager.GetRole(heroOf[90000]);
            Assert.True(mine.is_in_local_group);
            Assert.False(theirs.is_in_local_group);
            Assert.NotEqual(mine.force, theirs.force);

            // The room's start and the clock offset; the server frame follows the room start.
            Assert.True(Wait(() => pvp.frame > 0));
            Assert.Equal(room.roomStart, Utils.timeForServerRoomStart);
            Assert.InRange(Utils.minRTTForServer, 0, 5000);
            Assert.InRange(Math.Abs(Utils.difftimeForServer), 0, Utils.minRTTForServer / 2 + 1); // one clock here
            Assert.InRange(pvp.frame, (Utils.GetDateTimeForServer() - room.roomStart) / 50 - 3, (Utils.GetDateTimeForServer() - room.roomStart) / 50);
            lock (log) Assert.Contains("OnGetTimestamp", log);

            // A joystick move goes out in the current frame (one in 50 ms) and moves the hero on both
            // sides; the other player's move moves its hero here.
            Vector3 start = mine.cachedTransform.position;
            UIStick.PushJoyStick(-1, 1);
            UIStick.PushJoyStick(-1, 1);
            Assert.True(Wait(() => PeerGot<PlayerMoveResponse>(MSG.playerMove).Count == 1 && mine.cachedTransform.position.z > start.z));
            UserMove move = PeerGot<PlayerMoveResponse>(MSG.playerMove)[0].dataList[0];
            Assert.InRange(move.frame, 1u, pvp.frame);
            Assert.Equal(mine.object_id, move.RoleMove.Single().id);
            Assert.Equal(1f, move.RoleMove[0].direction.z);
            var request = new PlayerMoveRequest { data = new UserMove() };
            request.data.RoleMove.Add(new RoleMove { id = theirs.object_id, position = theirs.cachedTransform.position.ToPVector3(), direction = new Vector3(0, 0, 1).ToPVector3() });
            peer.Send(MSG.playerMove, request);
            Assert.True(Wait(() => theirs.cachedTransform.position.z > 0.1f));

            // An attack of my hero, pressed on the skill bar at the target that the room set after the move,
            // runs on both sides, and its hit reaches both.
            Press(GameObject.Find("UIRoot/UIBattleSkill/skill1"));
            Assert.True(Wait(() => PeerGot<UpdateHPResponse>(MSG.updateHP).Count == 1 && theirs.hp < 100));
            PlaySkillData skill = PeerGot<PlaySkillResponse>(MSG.playSkill).Single().playSkillDatas.Single();
            Assert.Equal((mine.object_id, theirs.object_id, (int)KeyMap.CC_Attack), (skill.heroID, skill.targetID, skill.keyMap));
            HeroUpdateHpData hit = PeerGot<UpdateHPResponse>(MSG.updateHP)[0].heroUpdateHpDatas.Single();
            Assert.Equal((theirs.object_id, mine.attack), (hit.heroId, hit.value));
            Assert.Equal(100 - mine.attack, theirs.hp);
            Assert.Equal((100 - mine.attack) / 100, Level.GroupLifePercent(theirs.group), 3);
            Assert.Equal(mine.attack, mine.attRoleHPTotal);

            // A property change goes to the room and is applied on its return.
            var property = new HeroUpdatePropertyData { heroId = theirs.object_id, etype = (int)eRPVType.PG, value = 5 };
            KcpClient.instance.systemMSG.FireEvent(SystemMSG.EventID.SendUpdateProperty, new SystemMSG.Entity(property));
            Assert.True(Wait(() => theirs.propertys[(int)eRPVType.PG] == 5 && PeerGot<UpdatePropertyResponse>(MSG.updateProprety).Count > 0));
            Assert.Single(PeerGot<UpdatePropertyResponse>(MSG.updateProprety));

            // The other player leaves: once the room's sends to it go unanswered, its hero hides here.
            peers.Remove(peer);
            peer.udpSocket.Close();
            UIStick.PushJoyStick(0, 0);
            Assert.True(Wait(() => !theirs.gameObject.activeSelf));
            Assert.True(mine.gameObject.activeSelf);
        }

        // The room keeps one entry per conv and each hero as it is now, and names each hero's targets.
        [Fact]
        public void AReturningPlayerKeepsOneHeroALateJoinerSeesTheHeroesAsTheyAreAndTheRoomNamesTargets()
        {
            KcpSession peer = Peer(room.Port, 2, peerGot.Enqueue);
            peer.Send(MSG.loadedLevel, new LoadedLevelRequest());
            RealtimePVP pvp = Join();
            Dictionary<uint, int> heroOf = BothHeroes(pvp);
            Role mine = pvp.roleManager.GetRole(heroOf[90001]), theirs = pvp.roleManager.GetRole(heroOf[2]);

            // A move: the room names my nearest other hero as my target.
            UIStick.PushJoyStick(-1, 1);
            Assert.True(Wait(() => pvp.roleManager.GetTarget(mine.object_id) == theirs));
            Assert.Equal(new[] { theirs.object_id }, (List<int>)RealtimePVP_Battle_Top.Intance.TargetListEntiry.data);
            UIStick.PushJoyStick(0, 0);
            Assert.True(Wait(() => PeerGot<PlayerMoveResponse>(MSG.playerMove).Any(m => m.dataList[0].RoleMove[0].isEndMove)));
            mine.AttackTarget();
            Assert.True(Wait(() => theirs.hp < 100));

            // The other player comes back on a new link; a third joins.
            peers.Remove(peer);
            peer.udpSocket.Close();
            var again = new ConcurrentQueue<byte[]>();
            Peer(room.Port, 2, again.Enqueue).Send(MSG.loadedLevel, new LoadedLevelRequest());
            Assert.True(Wait(() => PeerGot<CreateRoleResponse>(MSG.createRole, again).Count == 2));
            var late = new ConcurrentQueue<byte[]>();
            Peer(room.Port, 3, late.Enqueue).Send(MSG.loadedLevel, new LoadedLevelRequest());
            Assert.True(Wait(() => PeerGot<CreateRoleResponse>(MSG.createRole, late).Count >= 3));
            var heroes = PeerGot<CreateRoleResponse>(MSG.createRole, late).ToLookup(r => r.playerData.conv, r => r.playerData.heros.Single());
            Assert.Single(heroes[2]);
            Assert.InRange(Vector3.Distance(mine.cachedTransform.position, heroes[90001].Single().heroPos.pos.ToVector3()), 0, 0.01f);
            Assert.Equal(theirs.hp, heroes[2].Single().heroHp);
            Assert.False(Wait(() => !theirs.gameObject.activeSelf), "the returning player stays");
        }

        // The room's start is on the server's clock, which may be far from ours.
        [Fact]
        public void TheServerFrameCountsFromTheRoomStartOnTheServersClock()
        {
            new GameObject("KcpClient").AddComponent<KcpClient>();
            RealtimePVP pvp = RealtimePVP.Instance;
            long now = Utils.GetTimestamp();
            var response = new RoomStartTimestampResponse { c2sTimestamp = now, s2cTimestamp = now + 100000, roomStartTimestamp = now + 100000 - 500 };
            new RoomStartTimestampResponseHandle().Execute(Utils.ToProtocolBuffer(MSG.roomStartTimestamp, response).Skip(4).ToArray());
            Assert.InRange(Utils.difftimeForServer, 99990, 100000);
            Assert.InRange(pvp.roomManager.curFrame, 9u, 11u);
        }

        [Fact]
        public void TheTargetListReachesTheTopBarAndASetTargetTheTargetMap()
        {
            new GameObject("KcpClient").AddComponent<KcpClient>();
            PVPRoleManager roles = RealtimePVP.Instance.roleManager;
            Role a = new GameObject("a").AddComponent<Role>(), b = new GameObject("b").AddComponent<Role>();
            roles.AddRole(1, 11, a);
            roles.AddRole(2, 22, b);
            var list = new TargetListResponse();
            list.targetList.AddRange(new[] { 22, 33 });
            new TargetListResponseHandle().Execute(Utils.ToProtocolBuffer(MSG.nearbyTargetList, list).Skip(4).ToArray());
            Assert.Equal(new[] { 22, 33 }, (List<int>)RealtimePVP_Battle_Top.Intance.TargetListEntiry.data);
            new SetTargetResponseHandle().Execute(Utils.ToProtocolBuffer(MSG.setTarget, new SetTargetResponse { selfHeroId = 11, targetHeroId = 22 }).Skip(4).ToArray());
            Assert.Same(b, roles.GetTarget(11));
        }

        // A message that does not parse is logged, and the link goes on.
        [Fact]
        public void ABadMessageDoesNotEndTheReceiveThread()
        {
            using var room = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            room.Bind(new IPEndPoint(IPAddress.Loopback, 0));
            var manager = new NetworkManager();
            KcpSession client = Peer(((IPEndPoint)room.LocalEndPoint).Port, 7, manager.Recv);
            client.Send(MSG.timestamp, new TimestampRequest());
            client.Update(Utils.GetTimestamp_uint());
            EndPoint from = new IPEndPoint(IPAddress.Any, 0);
            room.ReceiveFrom(new byte[2048], ref from);

            var kcp = new KCP(7, (b, n) => room.SendTo(b, 0, n, SocketFlags.None, from));
            kcp.Send(new byte[] { (byte)MSG.timestamp, 0, 0, 0, 0xff, 0xff, 0xff });
            long now = Utils.GetTimestamp();
            kcp.Send(Utils.ToProtocolBuffer(MSG.timestamp, new TimestampResponse { c2sTimestamp = now, s2cTimestamp = now }));
            kcp.Update(Utils.GetTimestamp_uint());
            Assert.True(SpinWait.SpinUntil(() => Utils.minRTTForServer < long.MaxValue, 2000));
        }
    }
}
