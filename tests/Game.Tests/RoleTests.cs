/*
 * Exercises roles driven by the frame loop: behaviour trees named by treePath steer monsters,
 * waypoint walkers and a hostage npc, and the tests read positions, targets and hp after stepping
 * time. Each test builds roles with Spawn and Path, then advances time with PlayerLoop.RunFrame or
 * RunUntil. A NavigationStop handler registered in the constructor appends to stops the position
 * of each role at the moment it stops, in order. The waypoint tests compare that list with the
 * expected route. Dispose unregisters the handler before the base cleanup. Other tests check
 * RoleManager.Foreach filtering and the damage totals HeroProperty reads.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class RoleTests : EngineTest
    {
        /// <summary>
        /// Stop positions in arrival order; xUnit builds a new test class instance per test, so
        /// each test starts with an empty list.
        /// </summary>
        readonly List<Vector3> stops = new List<Vector3>();
        /// <summary>
        /// Held in a field so Dispose can hand UnRegisterEvent the very delegate that was
        /// registered.
        /// </summary>
        readonly EventManager.Handler onStop;

        public RoleTests()
        {
            // The target is cast to Component to read its transform, so the entry is where the
            // role stood when the event fired, not where it ends up later.
            onStop = e => stops.Add(((Component)e.target).transform.position);
            EventManager.RegisterEvent(EventID.NavigationStop, onStop);
        }

        public override void Dispose()
        {
            EventManager.UnRegisterEvent(EventID.NavigationStop, onStop);
            base.Dispose();
        }

        /// <summary>
        /// Points on the ground plane: y is always 0, so At(4, 2) is x 4, z 2.
        /// </summary>
        static Vector3 At(float x, float z = 0) { return new Vector3(x, 0, z); }

        /// <summary>
        /// A role with a null tree has no behaviour tree to load; the tests use such roles as
        /// targets and bystanders.
        /// </summary>
        static Role Spawn(eGameForce force, eRoleType type, Vector3 position, string tree = null)
        {
            var role = new GameObject(type.ToString()).AddComponent<Role>();
            role.force = force;
            role.type = type;
            role.treePath = tree;
            role.transform.position = position;
            return role;
        }

        /// <summary>
        /// Points are added in argument order, the order the walker is expected to visit them.
        /// </summary>
        static WayPoints Path(WayPointType type, params Vector3[] points)
        {
            var path = new WayPoints { _type = type };
            foreach (Vector3 p in points) path.AddPoint(p);
            return path;
        }

        [Fact]
        public void DefenseMonsterAttacksAHeroWithinItsCastDistance()
        {
            Role monster = Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, At(0), "role/defense/monster_ai");
            Role hero = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_HERO, At(1));
            // A player tower 20 units away is also present; the asserts expect the hero at
            // distance 1 to be chosen over it.
            Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_TOWER, At(20));

            // 15 frames of 0.1 s give 1.5 s of game time.
            for (int i = 0; i < 15; i++) PlayerLoop.RunFrame(0.1f);
            Assert.Same(hero, monster.target);
            Assert.Equal(80, hero.hp);
            // The monster stays at x 0: with the hero already in reach it never walks.
            Assert.Equal(At(0), monster.transform.position);
        }

        [Fact]
        public void DefenseMonsterTracksTheNearestLiveTowerAndSwitchesWhenItDies()
        {
            Role monster = Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, At(0), "role/defense/monster_ai");
            Role near = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_TOWER, At(10));
            Role far = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_TOWER, At(-20));
            // This tower of the monster's own force sits at x 3, nearer than either player tower,
            // and must be passed over.
            Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_TOWER, At(3));

            // Passing x 2 shows it heads for the player tower at x 10 rather than the one at -20.
            Assert.True(RunUntil(() => monster.transform.position.x > 2, 20, 0.1f));
            Assert.Same(near, monster.temp_tower);
            // Walking toward a tower is tracked in temp_tower only; target stays null until
            // something is in reach.
            Assert.Null(monster.target);

            // With the near tower dead the only live one is at -20, so x dropping below 0 proves
            // the switch.
            near.Kill(false);
            Assert.True(RunUntil(() => monster.transform.position.x < 0, 20, 0.1f));
            Assert.Same(far, monster.temp_tower);
            // Up to 100 frames (10 s) for the walk to -20 and the first hit on the far tower.
            Assert.True(RunUntil(() => far.hp < 100, 100, 0.1f));
            Assert.Same(far, monster.target);
        }

        [Fact]
        public void GoldMonsterWalksItsWaypointsInOrderThenIsKilled()
        {
            // Counters for the gold role's RoleDie and RoleDestroy events; each must fire exactly
            // once at the end of the walk.
            int dies = 0, destroys = 0;
            Role gold = Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, At(0), "role/gold/monster_ai");
            EventManager.RegisterEvent(EventID.RoleDie, e => dies++, gold);
            EventManager.RegisterEvent(EventID.RoleDestroy, e => destroys++, gold);
            gold.waypoints = Path(WayPointType.Once, At(2), At(4), At(4, 2), At(6, 2));

            // Unity's overloaded == makes gold compare equal to null once its object is destroyed,
            // which here happens after the last waypoint.
            Assert.True(RunUntil(() => gold == null, 100, 0.1f));
            // Every waypoint is a stop, including the turn at (4, 2), in the order given.
            Assert.Equal(new[] { At(2), At(4), At(4, 2), At(6, 2) }, stops);
            Assert.Equal(1, dies);
            Assert.Equal(1, destroys);
        }

        [Fact]
        public void AFirstWaypointAtTheOriginIsWalkedTo()
        {
            Role gold = Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, At(3), "role/gold/monster_ai");
            // The first waypoint is the origin and the role starts at x 3, so a zero vector must
            // still count as a place to walk to.
            gold.waypoints = Path(WayPointType.Once, At(0), At(2));

            Assert.True(RunUntil(() => gold == null, 100, 0.1f));
            Assert.Equal(new[] { At(0), At(2) }, stops);
        }

        [Fact]
        public void RepeatedWaypointsWrapAround()
        {
            Role gold = Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, At(0), "role/gold/monster_ai");
            gold.waypoints = Path(WayPointType.Repeat, At(2), At(4));

            // With Repeat the walker goes back to the first point after the last, so five stops
            // run 2, 4, 2, 4, 2.
            Assert.True(RunUntil(() => stops.Count == 5, 100, 0.1f));
            Assert.Equal(new[] { At(2), At(4), At(2), At(4), At(2) }, stops);
            // A Repeat path never ends the role, unlike Once.
            Assert.True(Role.IsActiveRole(gold));
        }

        // A portal puts the role on the far side and it walks on to the next waypoint, not back.
        [Fact]
        public void AfterATeleportTheRoleWalksOnToTheNextWaypoint()
        {
            Role gold = Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, At(0), "role/gold/monster_ai");
            gold.waypoints = Path(WayPointType.Once, At(10), At(20), At(30), At(40));
            // Wait for the first stop, at x 10.
            Assert.True(RunUntil(() => stops.Count == 1, 100, 0.1f));

            // Moves the role to x 26, past the waypoint at 20 and short of the one at 30.
            gold.RandomPoint(At(26), 0);
            // The path is given the new position to pick its next waypoint from; the expected
            // stops show 20 must not be visited again.
            gold.waypoints.ReCalcWayStatus(gold.cachedTransform.position);
            for (int i = 0; i < 2; i++) PlayerLoop.RunFrame(0.1f);
            // Within two frames x is above 26, so it is moving forward toward 30, not back.
            Assert.True(gold.transform.position.x > 26);
            Assert.True(RunUntil(() => gold == null, 100, 0.1f));
            Assert.Equal(new[] { At(10), At(30), At(40) }, stops);
        }

        [Fact]
        public void HostageNpcWalksItsWaypointsUntilAnEnemyComesThenTracksAndAttacksIt()
        {
            Role npc = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_NPC, At(0), "role/hostage/npc_ai");
            npc.waypoints = Path(WayPointType.Once, At(-10), At(-10, -5));
            // One second of walking with no enemy: target stays null and x below -3 shows it is on
            // its way to -10.
            for (int i = 0; i < 10; i++) PlayerLoop.RunFrame(0.1f);
            Assert.Null(npc.target);
            Assert.True(npc.transform.position.x < -3);

            // The enemy appears 6 units along z from wherever the npc has reached.
            Role enemy = Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, npc.transform.position + At(0, 6));
            Assert.True(RunUntil(() => enemy.hp < 100, 30, 0.1f));
            Assert.Same(enemy, npc.target);
            // The npc closed in to within its own castDistance before the hit.
            Assert.InRange(Vector3.Distance(npc.transform.position, enemy.transform.position), 0, npc.castDistance);

            // Once the enemy dies the target is cleared and the walk resumes, so both waypoints
            // are still stopped at in order.
            enemy.Kill(false);
            Assert.True(RunUntil(() => stops.Count == 2, 100, 0.1f));
            Assert.Null(npc.target);
            Assert.Equal(new[] { At(-10), At(-10, -5) }, stops);
        }

        [Fact]
        public void ForeachVisitsTheLiveRolesOfTheForceThatMatchTheCondition()
        {
            Role a = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_HERO, At(0));
            Role b = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_TOWER, At(1));
            Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, At(2));
            // Killed, deactivated and destroyed heroes of the same force, none of which the
            // filtered pass may visit.
            Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_HERO, At(3)).Kill(false);
            Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_HERO, At(4)).gameObject.SetActive(false);
            Object.DestroyImmediate(Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_HERO, At(5)).gameObject);

            var seen = new List<Role>();
            // SetForce keeps only player roles, the condition drops dead and inactive ones, and a
            // handler returning true asks for the next role.
            RoleManager.Foreach(RoleManager.Dispatcher.SetForce(eGameForce.PLAYER_FORCE)
                .SetCondition((d, role) => Role.IsActiveRole(role))
                .SetHandler(role => { seen.Add(role); return true; }));
            // a before b is spawn order; the destroyed hero is absent as well.
            Assert.Equal(new[] { a, b }, seen);

            seen.Clear();
            // A handler that returns false stops the walk after the first role it sees.
            RoleManager.Foreach(RoleManager.Dispatcher.SetHandler(role => { seen.Add(role); return false; }));
            Assert.Equal(new[] { a }, seen);
        }

        [Fact]
        public void HeroPropertyCountsTheHpTheHeroesTook()
        {
            Role hero = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_HERO, At(0));
            // 7 is the typeid that setHeroProperty reads below.
            hero.typeid = 7;
            Role other = Spawn(eGameForce.PLAYER_FORCE, eRoleType.TYPE_HERO, At(0));
            Role monster = Spawn(eGameForce.MONSTER_FORCE, eRoleType.TYPE_MONSTER, At(1));
            // The monster has 15 hp; the hero hits first and takes 10, the other hero takes the
            // last 5, giving 10 for hero 7 and 15 for all heroes, and the monster dies.
            monster.hp = 15;
            hero.target = other.target = monster;
            hero.AttackTarget();
            other.AttackTarget();

            var property = new GameObject("hero").AddComponent<HeroProperty>();
            property.setHeroProperty(7);
            Assert.Equal(10, property.attRoleHPTotal);
            Assert.Equal(15, property.allHeroAttRoleHPTotal);
            Assert.False(Role.IsActiveRole(monster));
        }
    }
}
