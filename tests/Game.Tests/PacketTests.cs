/*
 * Fills a message of each listed type with distinct values by reflection, writes it through a
 * PacketWriter under frame id 77, then reads the frame body back into a fresh instance and
 * compares the two as JSON. Fill and Value call each other to reach nested message types, and the
 * shared counter keeps values changing from field to field and call to call. The remaining tests
 * check that reading past a body throws, what FrameSize gives for a zeroed buffer, and that
 * crystal state 0 maps to none.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Xunit;

namespace Game.Tests
{
    public class PacketTests
    {
        // Gives every field of a message a distinct value; a list's count matches the list.
        static int next;
        static object Fill(object msg)
        {
            FieldInfo[] fields = msg.GetType().GetFields();
            foreach (FieldInfo f in fields.Where(f => !f.Name.EndsWith("_Cnt")))
            {
                if (f.FieldType.IsArray)
                {
                    Array a = (Array)f.GetValue(msg);
                    // A null or empty array is replaced by a two-element one so the round trip
                    // also covers list encoding; a preset non-empty array keeps its length.
                    if (a == null || a.Length == 0) a = Array.CreateInstance(f.FieldType.GetElementType(), 2);
                    for (int i = 0; i < a.Length; i++) a.SetValue(Value(f.FieldType.GetElementType()), i);
                    f.SetValue(msg, a);
                }
                else f.SetValue(msg, Value(f.FieldType));
            }
            // This runs as a second pass, after every array holds its final contents: a field
            // X_Cnt takes the length of the field X, so a count and its list always agree.
            foreach (FieldInfo f in fields.Where(f => f.Name.EndsWith("_Cnt")))
                f.SetValue(msg, ((Array)msg.GetType().GetField(f.Name.Replace("_Cnt", "")).GetValue(msg)).Length);
            return msg;
        }

        static object Value(Type t)
        {
            // The counter cycles 1 to 120 (after 120, 120 % 120 + 1 gives 1), which keeps every
            // value inside the range of byte and sbyte for Convert.ChangeType.
            next = next % 120 + 1;
            // Strings start with a non-ASCII character so the round trip covers more than ASCII
            // text.
            if (t == typeof(string)) return "名" + next;
            if (t.IsPrimitive) return Convert.ChangeType(next, t);
            // Any other type is created with its parameterless constructor and filled in turn.
            return Fill(Activator.CreateInstance(t));
        }

        /// <summary>
        /// IncludeFields is needed because the messages keep their data in public fields; without
        /// it every message would serialize with no field data and any two would compare equal.
        /// </summary>
        static string Json(object o) { return JsonSerializer.Serialize(o, new JsonSerializerOptions { IncludeFields = true }); }

        [Theory]
        [InlineData(typeof(MSG_EnterRoom_Req))]
        [InlineData(typeof(MSG_EnterRoom_Notify))]
        [InlineData(typeof(MSG_EnterRoom_Ack))]
        [InlineData(typeof(MSG_BattleObj))]
        [InlineData(typeof(MSG_HeroObj))]
        [InlineData(typeof(MSG_LeaveRoom_Req))]
        [InlineData(typeof(MSG_LeaveRoom_Ack))]
        [InlineData(typeof(MSG_LeaveRoom_Notify))]
        [InlineData(typeof(MSG_Skill_Item))]
        [InlineData(typeof(MSG_Move_Item))]
        [InlineData(typeof(MSG_HeroItem))]
        [InlineData(typeof(MSG_HeroState_Nty))]
        [InlineData(typeof(MSG_PlayerQuery_Req))]
        [InlineData(typeof(MSG_PlayerQuery_Ack))]
        [InlineData(typeof(MSG_StartCarry_Req))]
        [InlineData(typeof(MSG_StartCarry_Ack))]
        [InlineData(typeof(MSG_FinishCarry_Req))]
        [InlineData(typeof(MSG_FinishCarry_Ack))]
        [InlineData(typeof(MSG_PlayerChange_Req))]
        [InlineData(typeof(MSG_Campwar_Call_REQ))]
        [InlineData(typeof(CampTowerInfo))]
        public void WriteThenReadGivesBackTheFields(Type type)
        {
            object sent = Fill(Activator.CreateInstance(type));
            var writer = new PacketWriter();
            writer.BeginWrite(77);
            type.GetMethod("Write").Invoke(sent, new object[] { writer });
            // The frame is trimmed to GetDataLen bytes so that FrameSize is checked against
            // exactly what was written.
            byte[] frame = writer.EndWrite().Take(writer.GetDataLen()).ToArray();

            Assert.Equal(frame.Length, PacketReader.FrameSize(frame, 0, frame.Length));
            Assert.Equal(77, PacketReader.FrameID(frame, 0));
            var reader = new PacketReader();
            // Read is given only the body, with the HEADER_SIZE header bytes skipped.
            reader.BeginRead(frame.Skip(PacketWriter.HEADER_SIZE).ToArray());
            object got = Activator.CreateInstance(type);
            type.GetMethod("Read").Invoke(got, new object[] { reader });
            // EndRead must report the body as fully consumed, so a Read that leaves bytes behind
            // fails here even if the JSON matches.
            Assert.True(reader.EndRead(), "the whole body is read");
            Assert.Equal(Json(sent), Json(got));
        }

        [Fact]
        public void ReadingPastTheBodyThrows()
        {
            var reader = new PacketReader();
            // Three bytes are one short of the four that ReadInt32 needs.
            reader.BeginRead(new byte[] { 1, 0, 0 });
            Assert.Throws<System.IO.EndOfStreamException>(() => reader.ReadInt32());
            Assert.Equal(0, PacketReader.FrameSize(new byte[5], 0, 5));
        }

        [Fact]
        public void ZeroIsNoCrystalState()
        {
            // Init runs first, then state 0 is applied.
            CrystalData.Init();
            CrystalData.ChageCSState(0);
            Assert.Equal(CrystalData.CSState.none, CrystalData.GetCrystalState);
        }
    }
}
