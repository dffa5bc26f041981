/*
 * Tests of the condition language and of the guide blocks built on it. ConditionTests lex, parse
 * and evaluate text through one shared ACData, whose user data holds the owner and any variables
 * that are assigned. Comparisons and logic come back as 1 or 0 floats, and strings and objects
 * come back as themselves. GuideTests run guide blocks written as XML and step frames with
 * RunUntil. They check that blocks wait on their conditions, play audio, raise GuideControl events
 * and become saveable, and that a bad condition leaves other blocks running. Handlers and
 * Level.battle_mode are restored in finally blocks.
 */
using System;
using System.Globalization;
using System.IO;
using ACS;
using Antlr4.Runtime;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ConditionTests : EngineTest
    {
        /// <summary>
        /// Each test instance gets its own ACData, created with null. Variables that Eval assigns
        /// are stored in its user data, where GetUserData reads them back.
        /// </summary>
        readonly ACData data = ACData.Create(null);

        // Parses and evaluates the text as the guide steps do.
        object Eval(string text)
        {
            var parser = new ConditionsParser(new CommonTokenStream(new ConditionsLexer(new AntlrInputStream(text))));
            // The condition text is turned into a tree by parser.expression() and walked by the
            // visitor bound to this test's data.
            VisitResult result = ConditionsVisitor.Get(data).Visit(parser.expression());
            // The value is taken out of the result before the result is handed back to Release.
            object value = result.GetResult();
            VisitResult.Release(result);
            return value;
        }

        [Fact]
        public void EvaluatesNumbersVectorsStringsOperatorsAndFunctions()
        {
            // With the usual precedence this is 1 + 6 - 1, which is 6.
            Assert.Equal(6f, Eval("1 + 2 * 3 - 4 % 3"));
            Assert.Equal(9f, Eval("(1 + 2) * 3 / 1"));
            // Both sides hold, so the and yields 1 as a float.
            Assert.Equal(1f, Eval("3 >= 2 and 'a' == 'a'"));
            // 2 != 2 is 0 and not 1 is 0, so the or yields 0.
            Assert.Equal(0f, Eval("2 != 2 or not 1"));
            Assert.Equal(5f, Eval("(3, 4, 0).magnitude"));
            Assert.Equal("abc", Eval("'abc'"));
            // With a true condition and no else part, the value after ? is the result.
            Assert.Equal(4f, Eval("1 ? 4"));
            Assert.Contains(Eval("RandomSelect(7, 8)"), new object[] { 7f, 8f });
        }

        [Fact]
        public void ReadsAndSetsTheOwnersMembers()
        {
            var role = new GameObject("main").AddComponent<Role>();
            role.type = eRoleType.TYPE_HERO;
            data.SetUserData(ACData.OWNER, role);
            // A freshly added Role is expected to have hpp equal to 1, and the enum name TYPE_HERO
            // resolves without qualification.
            Assert.Equal(1f, Eval("_OWNER_.type == TYPE_HERO and _OWNER_.hpp == 1"));
            // The assignment itself evaluates to 1, and the 0 is written through to the bool
            // member ai_enable.
            Assert.Equal(1f, Eval("_OWNER_.ai_enable = 0"));
            Assert.False(role.ai_enable);
        }

        [Fact]
        public void ObjectsStayObjects()
        {
            var main = new GameObject("main").AddComponent<Role>();
            main.ismain = true;
            main.hp = 30;
            Assert.Equal(30f, Eval("GetMain().hp"));
            // The object comes back as the same Role instance rather than being converted to a
            // number.
            Assert.Same(main, Eval("GetMain()"));
        }

        [Fact]
        public void AMalformedTextIsReportedAsAnError()
        {
            string error = null;
            System.Action<LogType, string> onLog = (type, text) => { if (type == LogType.Error) error = text; };
            Debug.onLog += onLog;
            // AC.Parse gives null for the unfinished text, and the logged error is expected to
            // quote that text.
            try { Assert.Null(AC.Parse("(1 + ")); }
            finally { Debug.onLog -= onLog; }
            Assert.Contains("(1 + ", error);
        }

        [Fact]
        public void AssignmentsChangeVariablesAndVectorMembersOnly()
        {
            Eval("v = (1, 2, 3)");
            // Setting one component returns 1 and changes only y, which leaves (1, 5, 3) stored
            // under v.
            Assert.Equal(1f, Eval("v.y = 5"));
            Assert.Equal(new Vector3(1, 5, 3), data.GetUserData("v"));
            // Assigning to a literal creates nothing: y stays unset both as a value and in the
            // user data.
            Eval("1 = 2");
            Assert.Null(Eval("y"));
            Assert.Null(data.GetUserData("y"));
        }

        [Fact]
        public void LuaReadsAHeroRowAndSetsTheMainInfoThatGaiaEffectsFollow()
        {
            // A one-row TypeHero table is written where the Lua side loads its generated tables
            // from.
            string file = Path.Combine(VeldaVel.AutoUpdate.UpdateCfg.It.resLuaPath, "__AutoGenerate", "TypeHero.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "[{\"id\":1001,\"name\":\"archer\"}]");
            using var lua = new SLua.LuaSvr().luaState;

            // Lua first sets maininfo.typeId to 3 and then reads row 1001 through TypeHeroMgr,
            // which must yield the name written above.
            Assert.Equal("archer", lua.doString("ScriptStaticToSLua.maininfo.typeId = 3 return TypeHeroMgr.It:GetItem(1001).name"));
            // The effect path is expected to follow the main info that Lua has just set.
            Assert.Equal("Effect/tianjiangzhengyi_2", Eval("GetGaiaSkillEffect(2)"));
            // maininfo is static, so typeId is put back to 0 to keep it from leaking into other
            // tests.
            ScriptStaticToSLua.maininfo.typeId = 0;
        }

        [Fact]
        public void NumbersParseInAnyCultureAndABatchTakesAtMostItsChoices()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE writes decimals with a comma, so 1.5 must still parse as one and a half under
            // that culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try { Assert.Equal(1.5f, AC.Parse("1.5")); }
            finally { CultureInfo.CurrentCulture = culture; }
            // The batch's size is expected to be 2 here, which the test's name ties to the number
            // of choices a batch may hold at most.
            Assert.Equal(2f, Eval("RandomSelectBatch(1, 2, 5).size"));
        }
    }

    public class GuideTests : EngineTest
    {
        [Fact]
        public void ABadConditionIsNotMetAndOtherGuidesGoOn()
        {
            new GameObject("driver").AddComponent<VeldaVel.Res.CoroutineDriver>(); // the shadows load through it at the load's end
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = "level/level_normal";
            string error = null;
            System.Action<LogType, string> onLog = (type, text) => { if (type == LogType.Error || type == LogType.Exception) error += text + "\n"; };
            Debug.onLog += onLog;
            GuideBlock bad = null;
            try
            {
                // Malformed XML yields no block at all.
                Assert.Null(GuideBlock.Run("<GuideBlock><Wait"));
                // A condition with a syntax error still yields a running block, but that condition
                // is never met.
                bad = GuideBlock.Run("<GuideBlock><Wait condition=\"(1 + \"/></GuideBlock>");
                GuideBlock good = GuideBlock.Run("<GuideBlock><Wait condition=\"_LEVEL_LOAD_END_\"/><SaveGuideStatus/></GuideBlock>");
                // Three frames pass while the level has not finished loading.
                RunUntil(() => false, 3);
                level.isLoadEnd = true;
                GuideManager.WidgetPrepared("UIStick", null);
                // The good block is expected to reach DONE once the load has ended and the UIStick
                // widget is reported, while the bad block stays RUNNING.
                Assert.True(RunUntil(() => good.status == AC.RunStatus.DONE, 5));
                Assert.Equal(AC.RunStatus.RUNNING, bad.status);
                Assert.Contains("syntax error in condition: (1 + ", error);
                // The error log must name the syntax error without any NullReferenceException from
                // the bad block.
                Assert.True(!error.Contains("NullReferenceException"), error);
            }
            finally
            {
                Debug.onLog -= onLog;
                // The bad block never ends by itself, so it is stopped here. Level.battle_mode is
                // static and is reset here too.
                SkillActionEngine.StopAction(bad);
                Level.battle_mode = eBattleMode.BATTLE_NONE;
            }
        }

        [Fact]
        public void LuaStartsAGuide()
        {
            // With the static current block cleared, the wait below can only succeed on the block
            // that Lua starts.
            GuideBlock._currentBlock = null;
            new GameObject("level").AddComponent<Level>().treePath = "level/level_normal";
            try
            {
                // RunGuide is expected to return true to Lua when it starts a block.
                using (SLua.LuaState lua = new SLua.LuaSvr().luaState)
                    Assert.Equal(true, lua.doString("return GuideManager.RunGuide('<GuideBlock><SaveGuideStatus/></GuideBlock>')"));
                Assert.True(RunUntil(() => GuideBlock._currentBlock != null && GuideBlock._currentBlock._cansave, 5));
            }
            finally { Level.battle_mode = eBattleMode.BATTLE_NONE; }
        }

        [Fact]
        public void ABlockWaitsGatesPlaysSavesAndEnds()
        {
            // Records the boolean that each GuideControl event carries under NameID.name.
            var controls = new System.Collections.Generic.List<bool>();
            EventManager.Handler onControl = e => controls.Add(e.GetBoolean(NameID.name));
            EventManager.RegisterEvent(EventID.GuideControl, onControl);
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = "level/level_normal";
            new GameObject("ui").AddComponent<UIRoot>();
            // Resources are looked up under the temporary dataPath, where an empty guide.wav is
            // placed for the Audio step.
            Application.dataPath = temp;
            Directory.CreateDirectory(Path.Combine(temp, "Resources", "Sound"));
            File.WriteAllBytes(Path.Combine(temp, "Resources", "Sound", "guide.wav"), new byte[0]);
            AudioManager.singleton().setEffFlag(true);
            var main = new GameObject("main").AddComponent<Role>();
            main.ismain = true;
            try
            {
                // The steps are a bare Wait, a Wait on load end and owner hp below 50 (written
                // &lt; inside the XML attribute), the Audio step, a GuideControl gated on
                // ai_enable being off, and the save step.
                GuideBlock block = GuideBlock.Run(
                    "<GuideBlock><Wait/><Wait condition=\"_LEVEL_LOAD_END_ and _OWNER_.hp &lt; 50\"/>" +
                    "<Audio path=\"Sound/guide\"/><GuideControl condition=\"not _OWNER_.ai_enable\"/>" +
                    "<SaveGuideStatus/></GuideBlock>");
                // The block that was started becomes the static current block.
                Assert.Same(block, GuideBlock._currentBlock);

                main.hp = 10;
                // hp 10 meets the hp part of the condition, but without the load end the block
                // stays RUNNING for five frames.
                Assert.False(RunUntil(() => block.status != AC.RunStatus.RUNNING, 5));
                level.isLoadEnd = true;
                Assert.True(RunUntil(() => Array.Exists(GameObject.Find("AudioManager")?.GetComponents<AudioSource>() ?? new AudioSource[0], s => s.clip != null && s.clip.name == "guide"), 5));
                // While ai_enable is true, GuideControl raises no event and the block is not yet
                // saveable.
                Assert.False(RunUntil(() => controls.Count > 0, 5));
                Assert.False(block._cansave);

                main.ai_enable = false;
                // Turning off AI alone still raises no event within five frames. The events below
                // come only after the UIStick widget is reported.
                Assert.False(RunUntil(() => controls.Count > 0, 5));
                GuideManager.WidgetPrepared("UIStick", null);
                Assert.True(RunUntil(() => block.status == AC.RunStatus.DONE, 5));
                // Two GuideControl events arrive, first true and then false, before the block
                // saves and ends.
                Assert.Equal(new[] { true, false }, controls);
                Assert.True(block._cansave);
            }
            finally
            {
                EventManager.UnRegisterEvent(EventID.GuideControl, onControl);
                Level.battle_mode = eBattleMode.BATTLE_NONE;
            }
        }
    }
}
