/*
 * Tests skill sets loaded from JSON tables and XML files under UpdateCfg's target path, and their
 * use by roles through the action engine. The constructor writes every table and skill file,
 * clears the XML cache, loads the global set, clears attributes and the action engine, and resets
 * the Level statics; Dispose sets battle_mode back to BATTLE_NONE. A role spawned with a skillName
 * picks up that set once a frame runs, after which Execute casts by KeyMap. Conditions in the XML
 * read _OWNER_, _SKILL_ and environment values such as rage_hp. The tests cover merging with the
 * global set, cooldowns, hits, cut-offs, auto mode and attribute fallback.
 */
using System.IO;
using ACS;
using UnityEngine;
using VeldaVel.AutoUpdate;
using Xunit;

namespace Game.Tests
{
    public class SkillTests : EngineTest
    {
        // The tables load once a run, so every test writes the same ones.
        const string Skills = "[{\"id\":1,\"name\":\"Slash\",\"cdtime\":0,\"icon\":\"s1\"},{\"id\":2,\"name\":\"Rage\",\"cdtime\":100,\"icon\":\"s2\"}," +
            "{\"id\":9,\"name\":\"Stagger\",\"skilltype\":2,\"audio\":\"Sound/stagger\"}]";
        /// <summary>
        /// The one attribute row, skill 2 level 1; percent 15000 and suck 20 are read back as 1.5
        /// and 0.2 below, so they are scaled by 10000 and 100.
        /// </summary>
        const string Attributes = "[{\"id\":1,\"skill_id\":2,\"skill_lv\":1,\"percent\":15000,\"fix\":5,\"suck\":20}]";
        /// <summary>
        /// Global set: autobattle_space 3, an environment value rage_hp of 50, and a CC_BeatBack
        /// skill id 9 whose condition allows it while runtimes is under 3 (&amp;lt; is the XML
        /// escape for &lt;).
        /// </summary>
        const string Global = "<skills autobattle_space=\"3\"><environment><rage_hp value=\"50\"/></environment>" +
            "<Skill key=\"CC_BeatBack\" id=\"9\" condition=\"_SKILL_.runtimes &lt; 3\"><AC/></Skill></skills>";
        /// <summary>
        /// Hero set: CC_Unknown names id 7, which has no row in Skills, and CC_Skill1 appears
        /// twice; the test expects two skills and a castDistance of 4, so the unknown entry is
        /// dropped and the second CC_Skill1 wins.
        /// </summary>
        const string Hero = "<skills runSpeed=\"4\"><Skill key=\"CC_Attack\" id=\"1\"><AC/></Skill><Skill key=\"CC_Unknown\" id=\"7\"><AC/></Skill>" +
            "<Skill key=\"CC_Skill1\" id=\"2\"><AC/></Skill><Skill key=\"CC_Skill1\" id=\"2\" CastDistance=\"4\" condition=\"_OWNER_.hp &lt; rage_hp\">" +
            "<AC condition=\"_OWNER_.hp &lt; rage_hp\"/><AC/></Skill></skills>";
        // A skill that runs until it is cut off, a death, and a skill of slot 4.
        const string Mortal = "<skills><Skill key=\"CC_Skill1\" id=\"2\"><AC condition=\"_OWNER_.hp &lt; 0\"/></Skill>" +
            "<Skill key=\"CC_Die\" id=\"1\"><AC/></Skill><Skill key=\"CC_Skill4\" id=\"1\"><AC/></Skill></skills>";

        public SkillTests()
        {
            // All files go under the updater's target path, in lua/__AutoGenerate for tables and
            // res/skill.ccqq for skill XML.
            string root = UpdateCfg.It.GetTargetPath();
            Write(root + "lua/__AutoGenerate/TypeSkill.txt", Skills);
            Write(root + "lua/__AutoGenerate/TypeSkillAttribute.txt", Attributes);
            Write(root + "res/skill.ccqq/global.xml", Global);
            Write(root + "res/skill.ccqq/hero.xml", Hero);
            Write(root + "res/skill.ccqq/mortal.xml", Mortal);
            // Clearing the cache makes the loads read the XML just written.
            SkillSetSource.XmlDocumentCache.Clear();
            SkillSetSource.LoadSkills("global");
            SkillAttributes.Clear();
            SkillActionEngine.Clear();
            Level.battle_mode = eBattleMode.BATTLE_NORMAL;
            // Cooldowns apply, so Rage's cdtime of 100 blocks a recast.
            Level.ignoreSkillCD = false;
        }

        public override void Dispose()
        {
            Level.battle_mode = eBattleMode.BATTLE_NONE;
            SkillActionEngine.Clear();
            base.Dispose();
        }

        static void Write(string file, string text)
        {
            // WriteAllText does not create folders, so the parent path is made first.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
        }

        /// <summary>
        /// skills names an XML file in res/skill.ccqq; null leaves the role without a set.
        /// </summary>
        static Role Spawn(eGameForce force, float x, string skills = null, string tree = null)
        {
            var role = new GameObject("role").AddComponent<Role>();
            role.force = force;
            role.skillName = skills;
            role.treePath = tree;
            role.transform.position = new Vector3(x, 0, 0);
            return role;
        }

        [Fact]
        public void ASetLoadsFromTheBundleOverTheGlobalSet()
        {
            SkillSetSource hero = SkillSetSource.LoadSkills("hero");

            Assert.Equal(4, hero.runSpeed);
            Assert.Equal(3, SkillSetSource.autobattle_space);
            // depend links the hero set to the global one.
            Assert.Same(SkillSetSource.global_skillset, hero.skillset.depend);
            float rageHp = 0;
            // rage_hp is stored in the environment and converted with ConvertToNumber; 50 from the
            // global XML.
            Assert.True(AC.ConvertToNumber(hero.skillset.enviroment.FindObject("rage_hp"), ref rageHp) && rageHp == 50);
            Assert.Equal(2, hero.skillset.SkillCount);
            Skill rage = hero.skillset.GetSkillByKeyMap(KeyMap.CC_Skill1);
            // cd and name come from TypeSkill row 2, the outline is the icon plus "_outline", and
            // castDistance 4 comes from the second CC_Skill1 entry.
            Assert.Equal(new object[] { 100f, "Rage", "s2", "s2_outline", 4f }, new object[] { rage.m_cd, rage.skillname, rage.skillicon, rage.skilloutline, rage.castDistance });
            Assert.Equal("Sound/stagger", SkillSetSource.global_skillset.GetSkillByKeyMap(KeyMap.CC_BeatBack).audio);
            // The global set has no CC_Skill4, so Run returns false.
            Assert.False(SkillSetSource.global_skillset.Run(KeyMap.CC_Skill4, null));

            // An unclosed tag cannot be parsed, so LoadSkills returns null while RemoveSkills
            // still returns true.
            Write(UpdateCfg.It.GetTargetPath() + "res/skill.ccqq/broken.xml", "<skills");
            Assert.Null(SkillSetSource.LoadSkills("broken"));
            Assert.True(SkillSetSource.RemoveSkills("broken"));
        }

        [Fact]
        public void ARoleCastsBySkillKeyThroughTheActionEngine()
        {
            Role hero = Spawn(eGameForce.PLAYER_FORCE, 0, "hero");
            Role enemy = Spawn(eGameForce.MONSTER_FORCE, 3);
            hero.target = enemy;
            // One frame lets the role load its set before skillset is read.
            PlayerLoop.RunFrame(0.02f);
            Skill rage = hero.skillset.GetSkillByKeyMap(KeyMap.CC_Skill1);

            Assert.True(hero.Execute(KeyMap.CC_Skill1, null));
            Assert.Same(rage, hero.skillset.current);
            // Casting turns the role toward its target at +x.
            Assert.True(hero.transform.forward == Vector3.right);
            // The enemy records who attacked it.
            Assert.Same(hero, enemy.attToMeRole);
            // With Rage running, a plain attack cannot start.
            Assert.False(hero.Execute(KeyMap.CC_Attack, null));
            // Rage's first AC waits for hp below rage_hp (50); at hp 100 it stays current through
            // 10 frames.
            Assert.False(RunUntil(() => hero.skillset.current == null, 10));

            // 40 is under 50, which releases the wait.
            hero.hp = 40;
            Assert.True(RunUntil(() => hero.skillset.current == null, 10));
            Assert.Equal(AC.RunStatus.UNINITED, rage.status);
            // The finished skill leaves the enemy at 80.
            Assert.Equal(80, enemy.hp, 3);
            // Rage is now cooling down, so a recast fails.
            Assert.False(hero.Execute(KeyMap.CC_Skill1, null));
            Level.battle_mode = eBattleMode.BATTLE_REALTIMEPVP;
            // In real-time PVP the same recast is expected to go through despite the cooldown.
            Assert.True(hero.Execute(KeyMap.CC_Skill1, null));
        }

        [Fact]
        public void ASkillClonedFromTheGlobalSetKeepsItsSoundAndCondition()
        {
            // Kept to be restored in finally, since the sound clip is looked up under
            // temp/Resources.
            string data = Application.dataPath;
            Write(temp + "/Resources/Sound/stagger.wav", "");
            Application.dataPath = temp;
            Role hero = Spawn(eGameForce.PLAYER_FORCE, 0, "hero");
            PlayerLoop.RunFrame(0.02f);

            // The hero set has no CC_BeatBack, so this cast has to come from the global set.
            try { Assert.True(hero.Execute(KeyMap.CC_BeatBack, null)); }
            finally { Application.dataPath = data; }
            Skill clone = hero.skillset.GetSkillByKeyMap(KeyMap.CC_BeatBack);
            // The role holds its own copy, not the global skill.
            Assert.NotSame(SkillSetSource.global_skillset.GetSkillByKeyMap(KeyMap.CC_BeatBack), clone);
            // The stagger sound is played through an AudioSource on the AudioManager object.
            Assert.Contains(GameObject.Find("AudioManager").GetComponents<AudioSource>(), a => a.clip != null && a.clip.name == "stagger");
            // The test reads listen as the sign that the clone kept its condition.
            Assert.True(clone.listen);
        }

        [Fact]
        public void AMonsterOfTheFrameLoopAttacksWithItsSkills()
        {
            // A monster tree with the hero skill set, so the tree's attacks go through CC_Attack
            // and CC_Skill1.
            Role monster = Spawn(eGameForce.MONSTER_FORCE, 0, "hero", "role/defense/monster_ai");
            Role hero = Spawn(eGameForce.PLAYER_FORCE, 1);

            Assert.True(RunUntil(() => hero.hp < 100, 20, 0.1f));
            // One CC_Attack run takes the hero from 100 to 90.
            Assert.Equal(90, hero.hp);
            Assert.Equal(1, monster.skillset.GetSkillByKeyMap(KeyMap.CC_Attack).runtimes);

            // hp 40 is under rage_hp 50, which lets the tree cast Rage; castDistance then reports
            // that skill's 4.
            monster.hp = 40;
            Skill rage = monster.skillset.GetSkillByKeyMap(KeyMap.CC_Skill1);
            Assert.True(RunUntil(() => rage.runtimes == 1, 30, 0.1f));
            Assert.Equal(4f, monster.castDistance);
        }

        [Fact]
        public void ASkillCutOffByDeathDoesNotHit()
        {
            // The mortal set's CC_Skill1 waits on hp below 0, which holds for no living role, so
            // it runs until cut off.
            Role hero = Spawn(eGameForce.PLAYER_FORCE, 0, "mortal");
            Role enemy = Spawn(eGameForce.MONSTER_FORCE, 1);
            hero.target = enemy;
            PlayerLoop.RunFrame(0.02f);
            Assert.True(hero.Execute(KeyMap.CC_Skill1, null));
            PlayerLoop.RunFrame(0.02f);

            // Death runs CC_Die once.
            hero.Kill(false);
            Assert.Equal(1, hero.skillset.GetSkillByKeyMap(KeyMap.CC_Die).runtimes);
            for (int i = 0; i < 3; i++) PlayerLoop.RunFrame(0.02f);
            // The cut-off skill never hits: the enemy keeps 100.
            Assert.Equal(100, enemy.hp);
        }

        // The PVP level plays by itself with the skills of slots 1 to 3; a normal level made after it
        // plays outside auto mode.
        [Fact]
        public void InAutoModeTheAiCastsOnlyTheSkillsOfTheAutoSlotsAndTheNextLevelEndsIt()
        {
            var level = new GameObject("level").AddComponent<Level>();
            // The PVP level tree switches on auto mode.
            level.treePath = "level/level_pvp";
            level.isLoadEnd = true;
            Role hero = Spawn(eGameForce.PLAYER_FORCE, 0, "mortal", "role/defense/monster_ai");
            Spawn(eGameForce.MONSTER_FORCE, 1);

            // 25 frames of 0.1 s give 2.5 s of play.
            for (int i = 0; i < 25; i++) PlayerLoop.RunFrame(0.1f);
            Assert.True(Level.runAsAutoMode);
            Assert.Equal(1, hero.skillset.GetSkillByKeyMap(KeyMap.CC_Skill1).runtimes);
            // CC_Skill4 lies outside the auto slots and is never cast.
            Assert.Equal(0, hero.skillset.GetSkillByKeyMap(KeyMap.CC_Skill4).runtimes);

            Object.Destroy(level.gameObject);
            // A normal level replaces the PVP one; its tree turns auto mode off, after which the
            // AI also casts CC_Skill4.
            new GameObject("level").AddComponent<Level>().treePath = "level/level_normal";
            for (int i = 0; i < 25; i++) PlayerLoop.RunFrame(0.1f);
            Assert.False(Level.runAsAutoMode);
            Assert.NotEqual(0, hero.skillset.GetSkillByKeyMap(KeyMap.CC_Skill4).runtimes);
        }

        // The trees open the buttons of slots 1 and 3, or 1 and 5.
        [Fact]
        public void TheShippedHeroHasASkillOnEachButtonThatTheTreesOpen()
        {
            // Copies the shipped hero_1.xml from the resource tree under Www into the target path.
            Write(UpdateCfg.It.GetTargetPath() + "res/skill.ccqq/hero_1.xml", File.ReadAllText(Path.Combine(Www, "Android/res/skill.ccqq/hero_1.xml")));
            Role hero = Spawn(eGameForce.PLAYER_FORCE, 0, "hero_1");
            PlayerLoop.RunFrame(0.02f);
            // CC_SkillStart plus a slot number gives that slot's key; slots 1, 3 and 5 cover both
            // pairs the trees open.
            foreach (int slot in new[] { 1, 3, 5 }) Assert.NotNull(hero.skillset.GetSkillByKeyMap(KeyMap.CC_SkillStart + slot));
        }

        [Fact]
        public void AttributesFallBackToLevelOneThenToTheDefault()
        {
            // Level 3 has no row, so it falls back to level 1's values.
            foreach (int level in new[] { 1, 3 })
            {
                SkillAttributeItem own = SkillAttributes.GetAttribute(2, level);
                Assert.Equal(1.5f, own.percent, 3);
                Assert.Equal(0.2f, own.suck, 3);
                Assert.Equal(5, own.fix);
            }
            // Skill 3 has no rows at all, so the defaults apply: percent 1, fix 0, suck 0.
            SkillAttributeItem none = SkillAttributes.GetAttribute(3, 1);
            Assert.Equal(new[] { 1f, 0, 0 }, new[] { none.percent, none.fix, none.suck });
        }
    }
}
