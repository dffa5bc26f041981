// Stand-in for the game's TCP battle room, on 127.0.0.1: frames as the client's PacketWriter writes
// them, read and written with the client's own codec classes and message table
// (ScriptState.MessageID; a message's wire id is its value). One room: entering acknowledges the
// player (his camp, four skill ids, no towers), tells the others of his one hero and him of
// theirs; start and finish of a crystal carry are acknowledged as done; a leave, or a dropped
// connection, tells the others that his hero is gone; anything else (moves, skills, chat, JSON
// messages) is relayed to the others as it came. No game rules beyond that.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ID = ScriptState.MessageID;

namespace Server
{
    public class BattleRoom
    {
        class Player
        {
            public Socket socket;
            public long id;
            public int objectID;
            public MSG_BattleObj obj;

            public void Send(ID id, Action<PacketWriter> write) { Send((short)id, w => write(w)); }

            public void Send(short id, Action<PacketWriter> write)
            {
                var writer = new PacketWriter();
                writer.BeginWrite(id);
                write(writer);
                byte[] frame = writer.EndWrite();
                lock (this)
                {
                    try { socket.Send(frame, 0, writer.GetDataLen(), SocketFlags.None); }
                    catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { }
                }
            }
        }

        readonly TcpListener listener;
        readonly List<Player> players = new List<Player>();
        int entered;

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        // Starts listening at the port (0: a free one).
        public static BattleRoom Start(int port)
        {
            var room = new BattleRoom(port);
            new Thread(room.Accept) { IsBackground = true }.Start();
            return room;
        }

        BattleRoom(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (players) foreach (Player p in players) p.socket.Close();
        }

        // Closes every player's connection, as a server that goes down and up again does.
        public void DropAll()
        {
            lock (players) foreach (Player p in players.ToArray()) p.socket.Shutdown(SocketShutdown.Both);
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    var player = new Player { socket = listener.AcceptSocket() };
                    new Thread(() => Serve(player)) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { }
        }

        void Serve(Player player)
        {
            byte[] pending = new byte[4096];
            int count = 0;
            try
            {
                int read;
                byte[] buffer = new byte[4096];
                while ((read = player.socket.Receive(buffer)) > 0)
                {
                    if (count + read > pending.Length) Array.Resize(ref pending, Math.Max(pending.Length * 2, count + read));
                    Buffer.BlockCopy(buffer, 0, pending, count, read);
                    count += read;
                    int start = 0, size;
                    while ((size = PacketReader.FrameSize(pending, start, count - start)) >= PacketWriter.HEADER_SIZE && size <= count - start)
                    {
                        short id = PacketReader.FrameID(pending, start);
                        byte[] frame = pending.Skip(start).Take(size).ToArray();
                        var reader = new PacketReader();
                        reader.BeginRead(frame.Skip(PacketWriter.HEADER_SIZE).ToArray());
                        Handle(player, id, reader);
                        start += size;
                    }
                    Buffer.BlockCopy(pending, start, pending, 0, count - start);
                    count -= start;
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { }
            Leave(player);
            player.socket.Close();
        }

        void Handle(Player player, short id, PacketReader reader)
        {
            Console.WriteLine("[room] " + (ID)id + " from " + player.id);
            switch ((ID)id)
            {
                case ID.MSG_ENTER_ROOM_REQ:
                    var req = new MSG_EnterRoom_Req();
                    req.Read(reader);
                    Enter(player, req.PlayerID);
                    break;
                case ID.MSG_LEAVE_ROOM_REQ:
                    Leave(player);
                    break;
                case ID.MSG_START_CARRY_REQ:
                    var start = new MSG_StartCarry_Req();
                    start.Read(reader);
                    player.Send(ID.MSG_START_CARRY_ACK, new MSG_StartCarry_Ack { PlayerID = start.PlayerID }.Write);
                    break;
                case ID.MSG_FINISH_CARRY_REQ:
                    var finish = new MSG_FinishCarry_Req();
                    finish.Read(reader);
                    player.Send(ID.MSG_FINISH_CARRY_ACK, new MSG_FinishCarry_Ack { PlayerID = finish.PlayerID }.Write);
                    break;
                default:
                    byte[] body = reader.GetData();
                    foreach (Player other in Others(player)) other.Send(id, w => w.WriteBytes(body));
                    break;
            }
        }

        // The player gets camp 1 or 2 in turn and one hero, object id (camp << 16) + his number.
        void Enter(Player player, long playerID)
        {
            int n = Interlocked.Increment(ref entered);
            sbyte camp = (sbyte)(n % 2 == 1 ? 1 : 2);
            player.id = playerID;
            player.objectID = (camp << 16) + n;
            player.obj = new MSG_BattleObj { BatCamp = camp, Name = "player" + playerID };
            for (int i = 0; i < 6; i++) player.obj.Heros[i] = new MSG_HeroObj();
            player.obj.Heros[0] = new MSG_HeroObj { HeroID = 1, ObjectID = player.objectID, CurHp = 100 };
            player.obj.Heros[0].FashionID = 1;
            player.obj.Heros[0].Position[0] = n;
            player.obj.Heros[0].Position[4] = 3.5f;
            lock (players) players.Add(player);
            player.Send(ID.MSG_ENTER_ROOM_ACK, new MSG_EnterRoom_Ack { PlayerID = playerID, BatCamp = camp, SkillIDs = new[] { 1, 2, 3, 4 } }.Write);
            var nty = new MSG_EnterRoom_Notify { BatObjs_Cnt = 1, BatObjs = new[] { player.obj } };
            foreach (Player other in Others(player))
            {
                other.Send(ID.MSG_ENTER_ROOM_NTY, nty.Write);
                player.Send(ID.MSG_ENTER_ROOM_NTY, new MSG_EnterRoom_Notify { BatObjs_Cnt = 1, BatObjs = new[] { other.obj } }.Write);
            }
        }

        void Leave(Player player)
        {
            lock (players) if (!players.Remove(player)) return;
            var nty = new MSG_LeaveRoom_Notify();
            nty.ObjectIDs[0] = player.objectID;
            foreach (Player other in Others(player)) other.Send(ID.MSG_LEAVE_ROOM_NTY, nty.Write);
        }

        List<Player> Others(Player player)
        {
            lock (players) return players.Where(p => p != player).ToList();
        }
    }
}
