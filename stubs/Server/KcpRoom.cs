// Stand-in for the game's real-time PVP room: KCP over UDP on 127.0.0.1, one KCP per conv (a player;
// one who comes back from another endpoint takes the place of its old link) that answers in the
// same conv, each message a 4-byte little-endian id (protocol.MSG) and a protobuf body, as the
// client frames them. It gives each player one hero; when a player has
// loaded the level it pushes createRole for every player in the room, to it and of it to the
// others. Moves, skills, HP and property changes go back to every player, the sender too, and the
// heroes' positions, HP and properties follow them; after a move each player gets the other
// players' heroes, nearest first, and the first as its target; the timestamp, room-start and
// net-delay requests are answered from its clock; a player whose link has gone unanswered for the
// timeout has left, and is hidden for the others. Its one game rule is that order of the targets,
// nearest first.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Network;
using protocol;

namespace Server
{
    public class KcpRoom : IDisposable
    {
        class Player
        {
            public EndPoint endPoint;
            public uint conv;
            public KCP kcp;
            public PVPPlayerData data;
            // When the room sent it something that it has not answered since (-1: none).
            public long unansweredSince = -1;
        }

        // The type of every player's hero.
        const int HeroType = 1;

        readonly Socket socket;
        readonly Thread thread;
        readonly long timeout;
        public readonly long roomStart;
        // By conv: a player who comes back from another endpoint takes the place of its old link.
        readonly Dictionary<uint, Player> players = new Dictionary<uint, Player>();
        // By conv: a player who comes back keeps its heroes.
        readonly Dictionary<uint, PVPPlayerData> playerData = new Dictionary<uint, PVPPlayerData>();
        int nextObjectId = 1;
        volatile bool stopped;

        // Starts the room at the port (0: a free one); timeout in ms.
        public KcpRoom(int port, long timeout)
        {
            this.timeout = timeout;
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.Bind(new IPEndPoint(IPAddress.Loopback, port));
            roomStart = Now();
            thread = new Thread(Run) { IsBackground = true, Name = "KcpRoom" };
            thread.Start();
        }

        public int Port { get { return ((IPEndPoint)socket.LocalEndPoint).Port; } }

        public void Dispose()
        {
            stopped = true;
            thread.Join();
            socket.Close();
        }

        static long Now() { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }

        void Run()
        {
            byte[] buffer = new byte[64 * 1024];
            while (!stopped)
            {
                try
                {
                    if (socket.Poll(1000, SelectMode.SelectRead))
                    {
                        EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        int size = socket.ReceiveFrom(buffer, ref from);
                        if (size >= 24) Input(from, buffer.AsSpan(0, size).ToArray());
                    }
                    uint now = (uint)Now();
                    foreach (Player p in players.Values.ToList()) p.kcp.Update(now);
                    DropGone();
                }
                catch (Exception e)
                {
                    Console.WriteLine("[pvp] " + e.Message);
                }
            }
        }

        void Input(EndPoint from, byte[] data)
        {
            uint conv = BinaryPrimitives.ReadUInt32LittleEndian(data);
            if (!players.TryGetValue(conv, out Player p) || !p.endPoint.Equals(from))
            {
                p = new Player { endPoint = from, conv = conv };
                Player q = p;
                p.kcp = new KCP(conv, (b, n) => Output(q, b, n));
                players[conv] = p;
            }
            p.unansweredSince = -1;
            p.kcp.Input(data);
            for (int size; (size = p.kcp.PeekSize()) >= 0; )
            {
                byte[] message = new byte[size];
                p.kcp.Recv(message);
                Handle(p, message);
            }
        }

        void Output(Player p, byte[] buffer, int size)
        {
            socket.SendTo(buffer, 0, size, SocketFlags.None, p.endPoint);
            if (p.unansweredSince < 0) p.unansweredSince = Now();
        }

        void Handle(Player p, byte[] message)
        {
            uint id = 0;
            Utils.ikcp_decode32u(message, 0, ref id);
            byte[] body = message.Skip(4).ToArray();
            switch ((MSG)id)
            {
                case MSG.timestamp:
                    var t = Utils.ToProtocolEntiry<TimestampRequest>(body);
                    Send(p, MSG.timestamp, new TimestampResponse { c2sTimestamp = t.c2sTimestamp, s2cTimestamp = Now() });
                    break;
                case MSG.roomStartTimestamp:
                    var r = Utils.ToProtocolEntiry<RoomStartTimestampRequest>(body);
                    Send(p, MSG.roomStartTimestamp, new RoomStartTimestampResponse { c2sTimestamp = r.c2sTimestamp, s2cTimestamp = Now(), roomStartTimestamp = roomStart });
                    break;
                case MSG.netdelay:
                    var d = Utils.ToProtocolEntiry<NetdelayRequest>(body);
                    Send(p, MSG.netdelay, new NetdelayResponse { c2sNetdelay = Now() - d.c2sTimestamp, c2sTimestamp = d.c2sTimestamp });
                    break;
                case MSG.loadedLevel:
                    Loaded(p);
                    break;
                case MSG.playerMove:
                    var move = new PlayerMoveResponse();
                    move.dataList.Add(Utils.ToProtocolEntiry<PlayerMoveRequest>(body).data);
                    // A stop's direction is where the hero stops, as the clients take it.
                    foreach (RoleMove m in move.dataList[0].RoleMove)
                        if (Hero(m.id) is PVPHeroData moved) moved.heroPos.pos = m.isEndMove ? m.direction : m.position;
                    ToAll(MSG.playerMove, move);
                    Targets();
                    break;
                case MSG.playSkill:
                    var skill = new PlaySkillResponse { frame = (uint)((Now() - roomStart) / Utils.frameTimestep) };
                    skill.playSkillDatas.AddRange(Utils.ToProtocolEntiry<PlaySkillRequest>(body).playSkillDatas);
                    ToAll(MSG.playSkill, skill);
                    break;
                case MSG.updateHP:
                    var hp = new UpdateHPResponse();
                    hp.heroUpdateHpDatas.AddRange(Utils.ToProtocolEntiry<UpdateHPRequest>(body).heroUpdateHpDatas);
                    foreach (HeroUpdateHpData h in hp.heroUpdateHpDatas)
                        if (Hero(h.heroId) is PVPHeroData hit) hit.heroHp = Math.Max(0, hit.heroHp - h.value);
                    ToAll(MSG.updateHP, hp);
                    break;
                case MSG.updateProprety:
                    var property = new UpdatePropertyResponse();
                    property.heroUpdatePropertyDatas.AddRange(Utils.ToProtocolEntiry<UpdatePropertyRequest>(body).heroUpdatePropertyDatas);
                    foreach (HeroUpdatePropertyData c in property.heroUpdatePropertyDatas)
                        if (Hero(c.heroId) is PVPHeroData changed) changed.propertyValues[c.etype] += c.value;
                    ToAll(MSG.updateProprety, property);
                    break;
            }
        }

        // Pushes the heroes of every player who has loaded to the player, and its own to the others.
        void Loaded(Player p)
        {
            if (!playerData.TryGetValue(p.conv, out PVPPlayerData data))
            {
                data = NewPlayer(p.conv, playerData.Count);
                playerData[p.conv] = data;
            }
            p.data = data;
            Send(p, MSG.createRole, new CreateRoleResponse { playerData = data });
            foreach (Player other in players.Values.Where(o => o.data != null && o.conv != p.conv))
            {
                Send(p, MSG.createRole, new CreateRoleResponse { playerData = other.data });
                Send(other, MSG.createRole, new CreateRoleResponse { playerData = data });
            }
        }

        PVPHeroData Hero(int objectID)
        {
            return playerData.Values.SelectMany(d => d.heros).FirstOrDefault(h => h.objectID == objectID);
        }

        // Tells each player the other players' heroes, nearest to its hero first, and the first as its target.
        void Targets()
        {
            foreach (Player p in players.Values.Where(o => o.data != null))
            {
                PVPHeroData self = p.data.heros[0];
                var list = new TargetListResponse();
                list.targetList.AddRange(players.Values.Where(o => o.data != null && o.conv != p.conv).SelectMany(o => o.data.heros)
                    .OrderBy(h => (h.heroPos.pos.ToVector3() - self.heroPos.pos.ToVector3()).sqrMagnitude).Select(h => h.objectID));
                Send(p, MSG.nearbyTargetList, list);
                if (list.targetList.Count > 0) Send(p, MSG.setTarget, new SetTargetResponse { selfHeroId = self.objectID, targetHeroId = list.targetList[0] });
            }
        }

        // The n-th player: camps take turns, heroes stand 4 apart; each property of eRPVType starts at 0 but the full HP.
        PVPPlayerData NewPlayer(uint conv, int n)
        {
            var data = new PVPPlayerData { conv = conv, camp = n % 2, name = "player" + conv };
            var hero = new PVPHeroData
            {
                objectID = nextObjectId++,
                typeID = HeroType,
                fashionID = 1,
                heroPos = new PVPHeroPos { pos = new PVector3 { x = 4 * n }, speed = 3.5f },
                heroHp = 100,
            };
            hero.propertyValues.AddRange(new int[Enum.GetValues(typeof(eRPVType)).Length]);
            hero.propertyValues[(int)eRPVType._LF] = (int)hero.heroHp; // its full HP
            data.heros.Add(hero);
            return data;
        }

        void DropGone()
        {
            long now = Now();
            foreach (var gone in players.Where(e => e.Value.unansweredSince >= 0 && now - e.Value.unansweredSince > timeout).ToList())
            {
                players.Remove(gone.Key);
                Console.WriteLine("[pvp] player " + gone.Value.conv + " left");
                if (gone.Value.data == null) continue;
                foreach (Player other in players.Values.Where(o => o.conv != gone.Value.conv))
                    Send(other, MSG.playerHide, new PlayerHideResponse { playerData = gone.Value.data });
            }
        }

        void Send<T>(Player p, MSG msg, T t)
        {
            p.kcp.Send(Utils.ToProtocolBuffer(msg, t));
        }

        void ToAll<T>(MSG msg, T t)
        {
            byte[] bytes = Utils.ToProtocolBuffer(msg, t);
            foreach (Player p in players.Values) p.kcp.Send(bytes);
        }
    }
}
