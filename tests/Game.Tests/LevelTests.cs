/*
 * Runs Level behaviour trees frame by frame through PlayerLoop, on the clean scene EngineTest
 * gives each test. The checks cover what each tree sets up: the static battle mode and skill
 * masks, HUD objects found by name, group HP bars, skill button presses, heroes created from
 * PacketHandler's queue and the tree status at the battle end. Tests set isLoadEnd and isBattleEnd
 * by hand to move a tree past its waits. Static state such as battle_mode, ignoreSkillCD,
 * Role.local_group and the PacketHandler queues is set or cleared by the tests that depend on it.
 */
using behaviac;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class LevelTests : EngineTest
    {
        [Fact]
        public void NormalLevelSetsUpWaitsForTheSceneInstallsTheHudAndWaitsForTheBattleEnd()
        {
            int loadEnds = 0;
            EventManager.RegisterEvent(EventID.SceneLoadEnd, e => loadEnds++);
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = "level/level_normal";

            // Three frames pass without isLoadEnd: the tree has registered the level and installed
            // BTHP and BTLabel, but the skill bar is not there yet and the tree is still running.
            for (int i = 0; i < 3; i++) PlayerLoop.RunFrame(0.02f);
            Assert.Same(level, Level.scene);
            Assert.Equal(eBattleMode.BATTLE_NORMAL, Level.battle_mode);
            // Bits 1, 2 and 3 give 14 for the auto skills; the manual mask leaves out bit 2 and
            // gives 10, which matches skill1 and skill3 being on the bar below and skill2 being
            // absent.
            Assert.Equal(1 << 1 | 1 << 2 | 1 << 3, Level.autoSkills);
            Assert.Equal(1 << 1 | 1 << 3, Level.manualSkills);
            Assert.NotNull(GameObject.Find("BTHP"));
            Assert.NotNull(GameObject.Find("BTLabel"));
            Assert.Null(GameObject.Find("UIBattleSkill"));
            Assert.Equal(EBTStatus.BT_RUNNING, level.treeStatus);

            level.isLoadEnd = true;
            // The count is already 1 before any further frame, so setting isLoadEnd fires
            // SceneLoadEnd at once.
            Assert.Equal(1, loadEnds);
            for (int i = 0; i < 5; i++) PlayerLoop.RunFrame(0.02f);
            Assert.NotNull(GameObject.Find("Normal_UIBattle_top"));
            Assert.NotNull(GameObject.Find("UIRoot/UIBattleSkill/skill1"));
            Assert.NotNull(GameObject.Find("UIRoot/UIBattleSkill/skill3"));
            Assert.Null(GameObject.Find("UIRoot/UIBattleSkill/skill2"));
            Assert.Equal(EBTStatus.BT_RUNNING, level.treeStatus);
            // Five frames of 0.02 s after the load make about 0.1 s; if the three frames before
            // the load counted, the value would be near 0.16, so duration starts at the load.
            Assert.InRange(level.duration, 0.05f, 0.11f);

            level.isBattleEnd = true;
            // One frame after isBattleEnd is enough for the tree to end with success.
            PlayerLoop.RunFrame(0.02f);
            Assert.Equal(EBTStatus.BT_SUCCESS, level.treeStatus);
        }

        [Fact]
        public void AnHpBarFollowsItsGroupsLifeAsARoleIsHit()
        {
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = "level/level_normal";
            Role hit = new GameObject("hit").AddComponent<Role>(), other = new GameObject("other").AddComponent<Role>(), enemy = new GameObject("enemy").AddComponent<Role>();
            hit.group = other.group = 7;
            enemy.group = 6;
            // Waits up to five frames for one bar per group, named hp plus the group number: hp7
            // for hit and other, hp6 for the enemy.
            Assert.True(RunUntil(() => GameObject.Find("BTHP/hp7") != null, 5));
            UIProgressBar bar = GameObject.Find("BTHP/hp7").GetComponent<UIProgressBar>(), enemyBar = GameObject.Find("BTHP/hp6").GetComponent<UIProgressBar>();
            PlayerLoop.RunFrame(0.02f);
            Assert.Equal(1f, bar.value);

            hit.BeAttackImpl(50, AttackStatus.NORMAL);
            PlayerLoop.RunFrame(0.02f);
            // Group 7 holds two roles with the default 100 HP each; 50 off one leaves 150 of 200,
            // which is 0.75, while the enemy group's bar stays full.
            Assert.Equal(0.75f, bar.value);
            Assert.Equal(1f, enemyBar.value);
        }

        [Fact]
        public void APressOnASkillButtonCastsTheMainRolesSkillOfItsSlotUnlessClicksAreDisabled()
        {
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = "level/level_normal";
            level.isLoadEnd = true;
            Role main = new GameObject("main").AddComponent<Role>(), enemy = new GameObject("enemy").AddComponent<Role>();
            main.ismain = true;
            // A zero attack interval and a set target let one press land as one hit of main.attack
            // on the enemy.
            main.attackInterval = 0;
            main.SetTarget(enemy);
            Assert.True(RunUntil(() => GameObject.Find("UIRoot/UIBattleSkill/skill1") != null, 5));
            Press(GameObject.Find("UIRoot/UIBattleSkill/skill1"));
            // The enemy starts at 100 HP, so the single cast leaves 100 minus main.attack.
            Assert.Equal(100 - main.attack, enemy.hp);

            // With disable_click set, the second press must leave the HP where the first press
            // left it.
            UIBattleSkill.Intance.disable_click = true;
            Press(GameObject.Find("UIRoot/UIBattleSkill/skill1"));
            Assert.Equal(100 - main.attack, enemy.hp);
        }

        // Daily copies show their effect for a second before the HUD comes.
        [Fact]
        public void DailyCopyWaitsForItsEffect()
        {
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = "level/level_normal";
            level.copy_type = 22;
            level.isLoadEnd = true;
            // Frames here are 0.1 s long. The effect object appears within 5 frames, the skill bar
            // is still missing after 8 more (0.8 s), and it appears within the following 5, which
            // fits a wait of about one second.
            Assert.True(RunUntil(() => GameObject.Find("DailyCopyEffect22") != null, 5, 0.1f));
            Assert.False(RunUntil(() => GameObject.Find("UIBattleSkill") != null, 8, 0.1f));
            Assert.True(RunUntil(() => GameObject.Find("UIBattleSkill") != null, 5, 0.1f));
        }

        /// <summary>
        /// Makes a role named after its type at x on the x axis; tree may be null for a role with
        /// no tree of its own.
        /// </summary>
        static Role Spawn(eGameForce force, eRoleType type, float x, string tree = null)
        {
            var role = new GameObject(type.ToString()).AddComponent<Role>();
            role.force = force;
            role.type = type;
            role.treePath = tree;
            role.transform.position = new Vector3(x, 0, 0);
            return role;
        }

        [Fact]
        public void GroupLifeCountsTheHpTheHeroesWereCreatedWith()
        {
            // Resets the local group and the hero queue so that only the two heroes added below
            // are created when the level loads.
            Role.local_group = 0;
            PacketHandler.clearTempData();
            PacketHandler.m_creat_role_temp.Add(new LevelConfig.HeroItem { object_id = 1, heroHp = 400 });
            PacketHandler.m_creat_role_temp.Add(new LevelConfig.HeroItem { object_id = 2, heroHp = 200 });
            Level level = LoadedLevel("level/level_normal");
            Assert.True(RunUntil(() => PacketHandler.m_role_dict.Count == 2, 5));

            PacketHandler.m_role_dict[1].BeAttackImpl(100, AttackStatus.NORMAL);
            // The heroes start with 400 + 200 = 600 HP; 100 off hero 1 leaves 500, so the percent
            // is 500/600 ≈ 0.833 to three places, taken from their creation HP rather than a
            // default of 100 each.
            Assert.Equal(500f / 600, level.GroupLifePercent(), 3);
            // Clears the queue again so that these heroes are not created in later tests.
            PacketHandler.clearTempData();
        }

        [Fact]
        public void TheMainHeroFollowsTheStickThatTheParkourTreePushes()
        {
            Role hero = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_HERO, 0);
            hero.ismain = true;
            LoadedLevel("level/level_parkour");
            for (int i = 0; i < 5; i++) PlayerLoop.RunFrame(0.1f);
            // Five frames of 0.1 s under the parkour tree must carry the main hero below -1 on z;
            // the position goes into the failure message.
            Assert.True(hero.transform.position.z < -1, hero.transform.position.ToString());
        }

        // The last level was a real-time PVP one that ignored the skill CDs.
        [Fact]
        public void ALevelLoadedInItsFirstFrameForgetsTheLastLevelAndCreatesTheQueuedHeroes()
        {
            // Values left by a real-time PVP level, which this level must reset in its first
            // frame.
            Level.battle_mode = eBattleMode.BATTLE_REALTIMEPVP;
            Level.ignoreSkillCD = true;
            PacketHandler.clearTempData();
            PacketHandler.m_creat_role_temp.Add(new LevelConfig.HeroItem { object_id = 1, heroHp = 100 });
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = "level/level_normal";
            level.isLoadEnd = true;

            // No KcpClient object may exist after the first setup, even though the mode left from
            // before was real-time PVP.
            Assert.Null(GameObject.Find("KcpClient"));
            Assert.False(Level.ignoreSkillCD);
            Assert.True(RunUntil(() => PacketHandler.m_role_dict.Count == 1, 5));
            PacketHandler.clearTempData();
        }

        [Fact]
        public void RolesLeaveOutTheTypesThatTheLevelIgnores()
        {
            LoadedLevel("level/level_knight");
            Role monster = Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, 0, "role/defense/monster_ai");
            Role tower = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_TOWER, 1);

            // Over 15 frames of 0.1 s the monster with its defence AI neither targets nor heads
            // for the tower, so the tower keeps its 100 HP and both monster fields stay null.
            for (int i = 0; i < 15; i++) PlayerLoop.RunFrame(0.1f);
            Assert.Equal(100, tower.hp);
            Assert.Null(monster.target);
            Assert.Null(monster.temp_tower);
        }

        [Theory]
        [InlineData("level/level_gold")]
        [InlineData("level/level_guild_boss")]
        [InlineData("level/level_hostage")]
        [InlineData("level/level_knight")]
        [InlineData("level/level_parkour")]
        [InlineData("level/level_pvp")]
        [InlineData("level/level_realtimepvp")]
        [InlineData("level/level_world_boss")]
        [InlineData("level/level_world_boss_challenge")]
        public void EachLevelTreeRunsToTheBattleEnd(string path)
        {
            var level = new GameObject("level").AddComponent<Level>();
            level.treePath = path;
            level.isLoadEnd = true;
            for (int i = 0; i < 5; i++) PlayerLoop.RunFrame(0.02f);
            Assert.Equal(EBTStatus.BT_RUNNING, level.treeStatus);
            Assert.NotEqual(eBattleMode.BATTLE_NONE, Level.battle_mode);
            level.isBattleEnd = true;
            PlayerLoop.RunFrame(0.02f);
            Assert.Equal(EBTStatus.BT_SUCCESS, level.treeStatus);
        }
    }
}
