using System.IO;
using System.Linq;
using UnityEngine;
using VeldaVel.AutoUpdate;
using SLua;
using Xunit;

namespace Game.Tests
{
    public class TableTests : EngineTest
    {
        /// <summary>
        /// Creates the __AutoGenerate folder when it is absent and overwrites any earlier file for
        /// the record. It returns the path so a test can look for it in a log.
        /// </summary>
        static string Write(string record, string json)
        {
            string file = Path.Combine(UpdateCfg.It.resLuaPath, "__AutoGenerate", record + ".txt");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, json);
            return file;
        }

        [Fact]
        public void ItLoadsTheTableOnFirstUse()
        {
            Write("TypeAdventure", "[{\"id\":1,\"name\":\"cave\",\"open_level\":5},{\"id\":2,\"name\":\"tower\",\"open_level\":9}]");
            // Id 3 appears twice, so GetItemAt(3) is expected to return both rows as an array of
            // length 2.
            Write("TypeActivityweekAward", "[{\"id\":3},{\"id\":4},{\"id\":3}]");

            Assert.Equal(new[] { "cave", "tower" }, TypeAdventureMgr.It.GetData().Select(a => a.name).OrderBy(n => n));
            Assert.Same(TypeAdventureMgr.It, TypeAdventureMgr.It);
            Assert.Equal(2, TypeActivityweekAwardMgr.It.GetItemAt(3).Length);
        }

        [Fact]
        public void RowsAreFoundByKeyOrByFields()
        {
            Write("TypeMail", "[{\"type\":7,\"txt\":\"hello\",\"icon\":\"m1\"},{\"type\":8,\"txt\":\"bye\"}]");
            Write("TypeSkillAttribute", "[{\"id\":1,\"skill_id\":10,\"skill_lv\":1,\"fix\":5},{\"id\":2,\"skill_id\":10,\"skill_lv\":2,\"fix\":9}]");

            TypeMailMgr mail = TableReader.LoadOne<TypeMailMgr>();
            Assert.Equal("hello", mail.GetItemAt(7).txt);
            Assert.Equal("bye", mail.GetItem(8).txt);
            Assert.Null(mail.GetItemAt(1));
            // The skill table is keyed on skill_id and skill_lv together, so (10, 2) picks the
            // second row, whose fix is 9.
            Assert.Equal(9, TableReader.LoadOne<TypeSkillAttributeMgr>().GetItemAt(10, 2).fix);
        }

        [Fact]
        public void ATableWithNoFileIsEmpty()
        {
            Assert.Empty(TableReader.LoadOne<TypeQualityMgr>().LuaValue);
        }

        [Fact]
        public void AMalformedTableReportsItsFile()
        {
            string file = Write("TypeStrength", "[{\"quality\":1,\"pos1\":");
            string error = null;
            // Only the last error is kept, and the listener is removed in finally so it cannot
            // leak into other tests.
            System.Action<LogType, string> listen = (type, text) => { if (type == LogType.Error) error = text; };
            Debug.onLog += listen;
            try
            {
                Assert.Empty(TableReader.LoadOne<TypeStrengthMgr>().LuaValue);
            }
            finally
            {
                Debug.onLog -= listen;
            }
            Assert.Contains(file, error);
        }

        [Fact]
        public void LuaReadsARowThroughTheManager()
        {
            Write("TypeMail", "[{\"type\":7,\"txt\":\"hello\",\"icon\":\"m1\"}]");
            Write("TypeActivityLimitdaily", "[{\"id\":3,\"count\":1},{\"id\":3,\"count\":2},{\"id\":4,\"count\":5}]");
            using var lua = new LuaSvr().luaState;

            Assert.Equal("hello|m1|7", lua.doString("local m = TypeMailMgr.It:GetItemAt(7) return m.txt .. '|' .. m.icon .. '|' .. m.type"));
            // Id 3 has two rows, so #r is 2 and r[1].count is 1, giving 3.
            Assert.Equal(3L, lua.doString("local r = TypeActivityLimitdailyMgr.It:GetItemAt(3) return #r + r[1].count"));
        }

        [Fact]
        public void ARowPushedTwiceIsOneLuaValue()
        {
            Write("TypeMail", "[{\"type\":7,\"txt\":\"hello\",\"icon\":\"m1\"}]");
            using var lua = new LuaSvr().luaState;

            // Passes only if pushing the same row twice yields one Lua value, equal under == and
            // usable as the same table key.
            Assert.Equal(true, lua.doString("local t = {[TypeMailMgr.It:GetItemAt(7)] = 1} return TypeMailMgr.It:GetItemAt(7) == TypeMailMgr.It:GetItemAt(7) and t[TypeMailMgr.It:GetItemAt(7)] == 1"));
        }

        [Fact]
        public void AnUncaughtErrorFromABoundCallIsLoggedWithItsTraceback()
        {
            using var lua = new LuaSvr().luaState;
            string error = null;
            System.Action<LogType, string> listen = (type, text) => { if (type == LogType.Error) error = text; };
            Debug.onLog += listen;
            try
            {
                // Calling with nil is expected to raise an error that nothing catches, and the
                // test reads the traceback from the error log.
                lua.doString("TypeMailMgr.It:MakeKey(nil)");
            }
            finally { Debug.onLog -= listen; }
            Assert.Contains("stack traceback", error);
        }

        [Fact]
        public void ARecordBuiltInLuaKeepsItsFields()
        {
            using var lua = new LuaSvr().luaState;

            Assert.Equal("x|3|6", lua.doString("local m = TypeMail() m.txt = 'x' m.type = 3 local h = TypeHerosoulsMap() h.souls = 6 return m.txt .. '|' .. m.type .. '|' .. h.souls"));
        }
    }
}
