/*
 * Drives NetPacket and TcpSocketClient from Lua through the SLua bindings, against the HTTP game
 * API and TCP battle room started from the Server namespace. It checks requests and replies, the
 * compressed and digest bodies, retries and failures, reconnection and room messages. The Lua
 * script writes every FireEvent and DisPatchNetPack callback as a line in its log table, and tests
 * read that log back through Log and Count. Game time moves only in Until's frames, with short
 * real sleeps between them for the socket and HTTP threads. The constructor resets static client
 * state by reflection, and Dispose turns reconnection off before closing links, so each test
 * starts without the last test's links or queued packs.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using SLua;
using UnityEngine;
using VeldaVel.AutoUpdate;
using Xunit;
using ID = ScriptState.MessageID;

namespace Game.Tests
{
    // The game server link, driven from Lua through the bindings, against the server stand-in.
    public class NetTests : EngineTest
    {
        /// <summary>
        /// The key goes into both the client's settings file and the game API, and the XOR code
        /// into the API and, in the digest tests, the client, so both sides agree.
        /// </summary>
        const string Key = "Test5Key9Aes1616";
        const int XorCode = 0x01020304;
        const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
        readonly Server.BattleRoom room;
        readonly WebApplication api;
        readonly LuaSvr lua;
        readonly string host;

        /// <summary>
        /// Lua globals the bindings call back into. FireEvent and DisPatchNetPack append lines of
        /// the form 'event id text' and 'pack key text' to log. Post sends a form with one name
        /// field through NetPacket.Send, with the enc value the test picks. AsyncPost uses
        /// AsyncSend. Enter connects to a room and sends the enter-room JSON with MessageID 0.
        /// SendByLua reuses the form that Enter stored in a global.
        /// </summary>
        const string Script = @"
            log = {}
            function SetLoadStatus(b) end
            function FireEvent(id, text) table.insert(log, 'event ' .. id .. ' ' .. text) end
            function DisPatchNetPack(a, b, c) table.insert(log, 'pack ' .. tostring(a) .. ' ' .. b) end
            function Log() return table.concat(log, '\n') end
            function Post(host, key, enc) local f = NetPacket.CreateForm(host); f:AddField('name', 'xiaoming'); NetPacket.Send(key, f, enc) end
            function AsyncPost(host, key) NetPacket.AsyncSend(key, NetPacket.CreateForm(host), true, 0) end
            function Enter(ip, port, player)
                form = NetPacket.CreateForm(NetPacket.Connect(ip, port), nil)
                form:SendMessageByLua('{""MessageID"":0,""PlayerID"":' .. player .. ',""EnterCode"":1,""SvrID"":3}')
            end
            function SendByLua(json) form:SendMessageByLua(json) end";

        public NetTests()
        {
            // Port 0 lets each server take a free port; the API is told the room's port so its
            // replies can name the room.
            room = Server.BattleRoom.Start(0);
            api = Server.GameApi.Start(0, Key, XorCode, room.Port);
            host = Server.StaticFiles.Url(api);
            string settings = Path.Combine(temp, "StreamingAssets");
            Directory.CreateDirectory(settings);
            // The client reads its AES key from this file, with StreamingAssets pointed at the
            // test's own temp folder.
            File.WriteAllText(Path.Combine(settings, UpdateCfg.SETTINGS_FILE), "AesKey=" + Key + "\n");
            Application.streamingAssetsPath = settings;
            // These private statics outlive a test, so reflection sets firstRequest back to true
            // and empties the pending pack list before Lua starts.
            typeof(NetPacket).GetField("firstRequest", Static).SetValue(null, true);
            object packs = typeof(TcpSocketClient).GetField("mPackDataList", Static).GetValue(null);
            packs.GetType().GetMethod("Clear").Invoke(packs, null);
            PacketHandler.clearTempData();
            PacketHandler.enter_info = null;
            lua = new LuaSvr();
            // Constructing ScriptState sets ScriptState.Instance, which Log, Count and Lua below
            // go through; Dispose clears it again.
            new ScriptState(lua.luaState);
            lua.luaState.doString(Script);
        }

        public override void Dispose()
        {
            // noReconnect is set before ExitCloseAll so the closed link does not dial again, and
            // the singleton field is cleared so the next test makes a new client.
            FieldInfo single = typeof(TcpSocketClient).GetField("mTcpSocketClient", Static);
            if (single.GetValue(null) is TcpSocketClient client) client.noReconnect = true;
            NetPacket.ExitCloseAll();
            single.SetValue(null, null);
            room.Stop();
            api.StopAsync().Wait();
            ScriptState.Instance = null;
            lua.luaState.Dispose();
            base.Dispose();
        }

        static string Log() { return (string)ScriptState.Instance.GetLuaFunction("Log").call(); }
        /// <summary>
        /// Counts log lines that start with text; the trailing space in a prefix such as "event 1 "
        /// keeps event IDs like 10 or 12 out of the count.
        /// </summary>
        static int Count(string text) { return Log().Split('\n').Count(line => line.StartsWith(text)); }
        static void Lua(string f, params object[] args) { ScriptState.Instance.GetLuaFunction(f).call(args); }

        // Frames of game time dt, with real time for the network between them.
        static bool Until(Func<bool> done, float dt = 0.05f, int frames = 600)
        {
            // done is checked before each frame, so a condition that already holds costs no frame,
            // and it is checked once more after the last frame.
            for (int i = 0; i < frames && !done(); i++)
            {
                PlayerLoop.RunFrame(dt);
                Thread.Sleep(5);
            }
            return done();
        }

        static int FreePort()
        {
            // Binds a loopback listener on port 0 and stops it at once, leaving a port with
            // nothing listening, which serves as a server that is down.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // A test's own HTTP endpoint.
        static WebApplication Endpoint(RequestDelegate answer)
        {
            var builder = WebApplication.CreateSlimBuilder();
            // Kestrel listens on a loopback port the system picks; every request goes to answer.
            builder.WebHost.UseKestrel(o => o.Listen(IPAddress.Loopback, 0));
            var app = builder.Build();
            app.Run(answer);
            app.StartAsync().Wait();
            return app;
        }

        // Another player in the room, written with the codecs.
        sealed class Peer : IDisposable
        {
            readonly TcpClient tcp;
            public Peer(int port) { tcp = new TcpClient("127.0.0.1", port); }
            /// <summary>
            /// Frames one message: BeginWrite takes the message ID, write fills the body, and the
            /// first GetDataLen bytes of EndWrite's buffer go out.
            /// </summary>
            void Send(ID id, Action<PacketWriter> write)
            {
                var w = new PacketWriter();
                w.BeginWrite((short)id);
                write(w);
                tcp.GetStream().Write(w.EndWrite(), 0, w.GetDataLen());
            }
            // Enters and waits for the acknowledgement.
            public void Enter(long player) { Send(ID.MSG_ENTER_ROOM_REQ, new MSG_EnterRoom_Req { PlayerID = player }.Write); tcp.GetStream().ReadByte(); }
            public void Leave(long player) { Send(ID.MSG_LEAVE_ROOM_REQ, new MSG_LeaveRoom_Req { PlayerID = player }.Write); }
            public void Json(ID id, string json) { Send(id, w => w.WriteBytes(Encoding.UTF8.GetBytes(json))); }
            public void Move(int objectID, float x, float z)
            {
                var move = new MSG_Move_Item { S_ID = objectID, Position = new[] { x, 0, z, 90, 50 } };
                Send(ID.MSG_MOVE_STATE, move.Write);
            }
            public void Dispose() { tcp.Close(); }
        }

        [Fact]
        public void ALuaRequestReachesTheServerCompressedAndItsReplyComesBackDecrypted()
        {
            string heard = null;
            Action<string, string> listener = (key, text) => heard = text;
            NetPacket.AddPackEvent("login", listener);
            // With login on the compress list, the Lua dispatch and the C# pack listener must both
            // get the API's echo as plain JSON: the key, the request fields and the room's
            // address.
            NetPacket.AddCompressList("login");
            try
            {
                Lua("Post", host, "login", 1);
                Assert.True(Until(() => Log().Contains("pack login")));
                string reply = "{\"key\":\"login\",\"request\":{\"name\":\"xiaoming\"},\"room\":{\"ip\":\"127.0.0.1\",\"port\":" + room.Port + "}}";
                Assert.Equal("pack login " + reply, Log());
                Assert.Equal(reply, heard);
            }
            finally { NetPacket.RemovePackEvent("login", listener); }
        }

        [Fact]
        public void AListenerThatThrowsDoesNotStopTheRequestsThatFollow()
        {
            bool heard = false;
            // The listener throws on a's reply; b must still be sent and answered within 200
            // frames, so the throw does not stall the requests after it.
            Action<string, string> listener = (key, text) => { heard = true; throw new InvalidOperationException(key); };
            NetPacket.AddPackEvent("a", listener);
            try
            {
                Lua("Post", host, "a", 1);
                Assert.True(Until(() => heard));
                Lua("Post", host, "b", 1);
                Assert.True(Until(() => Log().Contains("pack b"), 0.05f, 200));
            }
            finally { NetPacket.RemovePackEvent("a", listener); }
        }

        [Fact]
        public void TwoAsyncRequestsAtOnceEachGetTheirOwnReply()
        {
            // Both async posts start before any frame runs, and each reply must come back under
            // the key it names.
            Lua("AsyncPost", host, "first");
            Lua("AsyncPost", host, "second");
            Assert.True(Until(() => Count("pack ") == 2));
            Assert.Contains("pack first {\"key\":\"first\"", Log());
            Assert.Contains("pack second {\"key\":\"second\"", Log());
        }

        [Fact]
        public void AServerThatIsDownEndsInNetErrorAfterTheTriesAndTheQueueIsCleared()
        {
            // Both posts go to a port with nothing listening. After its tries a ends in one event
            // 1. No second event comes within 150 more frames of 0.3 s, because b went with the
            // queue, and no pack ever arrives.
            string down = "http://127.0.0.1:" + FreePort() + "/";
            Lua("Post", down, "a", 1);
            Lua("Post", down, "b", 1);
            Assert.True(Until(() => Count("event 1 ") == 1, 0.3f, 300));
            Assert.False(Until(() => Count("event 1 ") == 2, 0.3f, 150), "b was dropped with the queue");
            Assert.Equal(0, Count("pack "));
        }

        [Fact]
        public void AFailedAsyncRequestLeavesTheQueuedRequestsAlone()
        {
            bool failing = true;
            int cPosts = 0;
            // While failing is set, the endpoint answers -100 to every path and counts the posts
            // to /c.
            var flaky = Endpoint(c =>
            {
                if (c.Request.Path == "/c") Interlocked.Increment(ref cPosts);
                return c.Response.WriteAsync(failing ? "-100" : "ok " + c.Request.Path);
            });
            try
            {
                string url = Server.StaticFiles.Url(flaky);
                Lua("AsyncPost", url, "c");
                // cPosts reaching 3 shows that the async request to /c was tried three times.
                Assert.True(Until(() => cPosts == 3, 0.3f, 100));
                Lua("Post", url, "a", 2);
                Lua("Post", url, "b", 2);
                // The queued a ends in one net error; once the endpoint answers ok, b still goes
                // out and its reply arrives, so the failed async request did not take the queue
                // with it.
                Assert.True(Until(() => Count("event 1 ") == 1, 0.3f, 300));
                failing = false;
                Assert.True(Until(() => Log().Contains("pack b ok /b"), 0.3f, 100));
            }
            finally { flaky.StopAsync().Wait(); }
        }

        [Fact]
        public void TheBodyOfAListedKeyGoesWithItsDigestXoredWithTheCode()
        {
            byte[] got = null;
            // Keeps the raw request body so the test can check the bytes as sent.
            var capture = Endpoint(async c => { var ms = new MemoryStream(); await c.Request.Body.CopyToAsync(ms); got = ms.ToArray(); await c.Response.WriteAsync("ok"); });
            try
            {
                NetPacket.SetXorCode(0x01020304);
                NetPacket.AddDescrptUrlList("xor");
                Lua("Post", Server.StaticFiles.Url(capture), "xor", 2);
                Assert.True(Until(() => Log().Contains("pack xor ok")));
                byte[] plain = Encoding.UTF8.GetBytes("{\"name\":\"xiaoming\"}");
                // For a listed key the body is the JSON followed by its MD5 digest, with each byte
                // XORed in turn by 1, 2, 3, 4 from index 0; byte 4 is XORed with 1 again.
                byte[] expected = plain.Concat(MD5.HashData(plain)).Select((b, i) => (byte)(b ^ (i % 4 + 1))).ToArray();
                Assert.Equal(expected, got);
            }
            finally { capture.StopAsync().Wait(); }
        }

        [Fact]
        public void AListedKeyWithTheDigestStepGetsItsReply()
        {
            // The game API has the same code, so it can undo the digest step and echo the request.
            NetPacket.SetXorCode(XorCode);
            NetPacket.AddDescrptUrlList("digest");
            Lua("Post", host, "digest", 1);
            Assert.True(Until(() => Log().Contains("pack digest")));
            Assert.StartsWith("pack digest {\"key\":\"digest\",\"request\":{\"name\":\"xiaoming\"}", Log());
        }

        // From the start: the main script that the update server serves posts to the game API and
        // enters the battle room that the reply names.
        [Fact]
        public void TheServedMainScriptPostsToTheGameApiAndEntersTheRoomItNames()
        {
            // Serves the files in Www and writes settings that point the update root at them and
            // the account host at the game API, then starts the app object. Its log lines are
            // gathered from Debug.onLog under a lock, since the handler and the test can run on
            // different threads. Up to 3000 frames are allowed.
            var files = Server.StaticFiles.Start(Www, 0);
            var log = new System.Collections.Generic.List<string>();
            Action<LogType, string> onLog = (type, text) => { lock (log) log.Add(text); };
            Debug.onLog += onLog;
            try
            {
                File.WriteAllText(Path.Combine(Application.streamingAssetsPath, UpdateCfg.SETTINGS_FILE),
                    "updateRoot=" + Server.StaticFiles.Url(files) + "\nAccountHost=" + host + "\nAesKey=" + Key + "\n");
                new GameObject("CyriZoApp").AddComponent<CyriZoApp>();
                Assert.True(Until(() => { lock (log) return log.Contains("entered the battle room"); }, 0.05f, 3000));
                Assert.Contains("the server answered {\"key\":\"login\",\"request\":{\"name\":\"player\"}", string.Join("\n", log));
            }
            finally
            {
                Debug.onLog -= onLog;
                files.StopAsync().Wait();
                typeof(Clocker).GetField("mInstance", Static).SetValue(null, null); // its clock goes with the scene
            }
        }

        [Fact]
        public void ABattleRoomSessionFromLua()
        {
            // Entering as player 7 sets enter_info from the acknowledgement. Event 2 carries the
            // room's address, and the room gives host force 1 and skills 1 to 4. Exactly one enter
            // ACK reaches Lua.
            LoadedLevel("level/level_normal");
            Lua("Enter", "127.0.0.1", room.Port, 7);
            Assert.True(Until(() => PacketHandler.enter_info != null));
            Assert.True(Until(() => Log().Contains("event 2 {\"ip\":\"127.0.0.1\",\"port\":" + room.Port + "}")));
            Assert.Equal(7, PacketHandler.enter_info.PlayerID);
            Assert.Equal(1, PacketHandler.hostForce);
            Assert.Equal(new[] { 1, 2, 3, 4 }, PacketHandler.skill_id);
            Assert.Equal(1, Count("pack " + (int)ID.MSG_ENTER_ROOM_ACK + " "));

            // Player 8 entering through a Peer makes one remote role with object ID (2 << 16) + 2
            // = 131074 and group 2.
            using var peer = new Peer(room.Port);
            peer.Enter(8);
            Assert.True(Until(() => PacketHandler.m_role_dict.Count == 1));
            Role other = PacketHandler.m_role_dict.Values.Single();
            Assert.True(other.remote);
            Assert.Equal((2 << 16) + 2, other.object_id);
            Assert.Equal(2, other.group);

            // The peer's move to (5, 0, 5) is relayed, and the remote role must end within 0.01 of
            // it.
            peer.Move(other.object_id, 5, 5);
            Assert.True(Until(() => Vector3.Distance(other.transform.position, new Vector3(5, 0, 5)) < 0.01f));

            // A chat JSON from the peer reaches Lua unchanged under its message ID.
            peer.Json(ID.MSG_CAMPBAT_CHAT_REQ, "{\"text\":\"hi\"}");
            Assert.True(Until(() => Log().Contains("pack " + (int)ID.MSG_CAMPBAT_CHAT_REQ + " {\"text\":\"hi\"}")));

            peer.Leave(8);
            // Leaving removes the role from the dictionary and destroys its object; other == null
            // uses Unity's comparison for destroyed objects.
            Assert.True(Until(() => PacketHandler.m_role_dict.Count == 0 && other == null));

            // After the room drops every link, the client connects and enters again, which gives a
            // second event 2.
            room.DropAll();
            Assert.True(Until(() => Count("event 2 ") == 2, 0.1f, 300), "reconnected after the drop");
        }

        [Fact]
        public void ALateEntrantGetsTheHeroesPresent()
        {
            LoadedLevel("level/level_normal");
            using var peer = new Peer(room.Port);
            peer.Enter(8);
            // Player 8 is already in when 7 enters, so 7 must get that hero, with object ID (1 <<
            // 16) + 1 = 65537.
            Lua("Enter", "127.0.0.1", room.Port, 7);
            Assert.True(Until(() => PacketHandler.m_role_dict.Count == 1));
            Assert.Equal((1 << 16) + 1, PacketHandler.m_role_dict.Values.Single().object_id);
        }

        [Fact]
        public void AtItsFrameCountThePlayerEndsTheGameAndTheRoomLinkCloses()
        {
            Lua("Enter", "127.0.0.1", room.Port, 7);
            Assert.True(Until(() => PacketHandler.enter_info != null));
            TcpSocketClient link = NetPacket.Instance.mSocketThread;

            // Run is given a frame count of 2 and ends the game; the link must then report not
            // connected within 3 s of real time, waited by spinning since no frames are needed.
            Player.Program.Run(2);
            Assert.True(SpinWait.SpinUntil(() => !link.isConnect, 3000));
        }

        [Fact]
        public void FramesSplitOverSeveralReadsAreReassembledAndJsonGoesOutAsOne()
        {
            // A plain TCP listener is dialed instead of the room, so the test writes the bytes the
            // client reads.
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            try
            {
                Lua("Enter", "127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port, 7);
                using Socket peer = server.AcceptSocket();
                var w = new PacketWriter();
                w.BeginWrite(5000);
                w.WriteBytes(Encoding.UTF8.GetBytes("{\"a\":1}"));
                // Only the first GetDataLen bytes of EndWrite's buffer belong to the frame.
                byte[] all = w.EndWrite().Take(w.GetDataLen()).ToArray();
                w.BeginWrite(5001);
                w.WriteBytes(Encoding.UTF8.GetBytes("{\"b\":2}"));
                all = all.Concat(w.EndWrite().Take(w.GetDataLen())).ToArray();
                // The two joined frames go out in pieces of 3 bytes, 6 bytes and the rest, with
                // frames run between pieces, and both must reach Lua whole.
                foreach (var piece in new[] { all[..3], all[3..9], all[9..] })
                {
                    peer.Send(piece);
                    Thread.Sleep(50);
                    Until(() => false, 0.02f, 3);
                }
                Assert.True(Until(() => Log().Contains("pack 5001 {\"b\":2}")));
                Assert.Contains("pack 5000 {\"a\":1}", Log());

                lua.luaState.doString("NetPacket.Send(5002, NetPacket.CreateForm(NetPacket.Instance.mSocketThread, '{\"c\":3}'))");
                var buffer = new byte[256];
                int count = 0;
                string json = null;
                peer.ReceiveTimeout = 5000;
                while (json == null)
                {
                    count += peer.Receive(buffer, count, buffer.Length - count, SocketFlags.None);
                    // Walks complete frames by FrameSize and keeps only the body of ID 5002, after
                    // the header; other frames, such as the enter message sent first, are skipped,
                    // and the outer loop reads again until a whole 5002 frame is in.
                    for (int at = 0, size; (size = PacketReader.FrameSize(buffer, at, count - at)) > 0 && size <= count - at; at += size)
                        if (PacketReader.FrameID(buffer, at) == 5002) json = Encoding.UTF8.GetString(buffer, at + PacketWriter.HEADER_SIZE, size - PacketWriter.HEADER_SIZE);
                }
                Assert.Equal("{\"c\":3}", json);
            }
            finally { server.Stop(); }
        }

        [Fact]
        public void OnlyTheRequestsThatAreWrittenGoOut()
        {
            Lua("Enter", "127.0.0.1", room.Port, 7);
            Assert.True(Until(() => PacketHandler.enter_info != null));
            // Message 999 and the finish-carry request get no answer checked here, while
            // start-carry must get one ACK and set the crystal to running; 20 more frames still
            // show only the one enter ACK.
            Lua("SendByLua", "{\"MessageID\":999,\"PlayerID\":7}");
            Lua("SendByLua", "{\"MessageID\":" + (int)ID.MSG_FINISH_CARRY_REQ + ",\"PlayerID\":7}");
            Lua("SendByLua", "{\"MessageID\":" + (int)ID.MSG_START_CARRY_REQ + ",\"PlayerID\":7}");
            Assert.True(Until(() => Count("pack " + (int)ID.MSG_START_CARRY_ACK + " ") == 1));
            Assert.Equal(CrystalData.CSState.runing, CrystalData.GetCrystalState);
            Until(() => false, 0.05f, 20);
            Assert.Equal(1, Count("pack " + (int)ID.MSG_ENTER_ROOM_ACK + " "));
        }

        [Fact]
        public void TheClientDialsTheHostItIsGivenAndIsListedOnce()
        {
            Lua("Enter", "127.0.0.1", room.Port, 7);
            Assert.True(Until(() => PacketHandler.enter_info != null));
            TcpSocketClient client = NetPacket.Instance.mSocketThread;
            // With reconnection off, stopping the room leaves the client disconnected; Connect
            // with an empty host and port 0 must leave no socket.
            client.noReconnect = true;
            room.Stop();
            Assert.True(Until(() => !client.isConnect));

            client.Connect("", 0);
            Assert.Null(client.m_socket);

            PacketHandler.enter_info = null;
            // Entering a second room on a new port still works, and afterwards the client list
            // holds one client rather than one per connection.
            var second = Server.BattleRoom.Start(0);
            try
            {
                Lua("Enter", "127.0.0.1", second.Port, 7);
                Assert.True(Until(() => PacketHandler.enter_info != null));
            }
            finally { second.Stop(); }
            var list = (System.Collections.ICollection)typeof(TcpSocketClient).GetField("mSocketThreadList", Static).GetValue(null);
            Assert.Equal(1, list.Count);
        }

        [Fact]
        public void HeroesThatWaitForTheSceneAreEachCreatedWhenItLoads()
        {
            Lua("Enter", "127.0.0.1", room.Port, 7);
            Assert.True(Until(() => PacketHandler.enter_info != null));
            using var peer1 = new Peer(room.Port);
            peer1.Enter(8);
            using var peer2 = new Peer(room.Port);
            peer2.Enter(9);
            // Two peers enter before any level is loaded, so their heroes wait in
            // m_creat_role_temp.
            Assert.True(Until(() => PacketHandler.m_creat_role_temp.Count == 2));

            // A SceneLoadEnd fired by hand leaves both queued heroes in place.
            EventManager.FireEvent(ClientEvent.Create(EventID.SceneLoadEnd));
            Assert.Equal(2, PacketHandler.m_creat_role_temp.Count);

            LoadedLevel("level/level_normal");
            // Only a loaded level creates them, each keyed by its object ID and starting with 100
            // HP.
            Assert.True(Until(() => PacketHandler.m_role_dict.Count == 2));
            foreach (var pair in PacketHandler.m_role_dict)
            {
                Assert.Equal(pair.Key, pair.Value.object_id);
                Assert.Equal(100, pair.Value.hp);
            }
        }
    }
}
