/*
 * Builds KDTree from random point sets and compares its fan and box queries with a brute-force
 * scan of the same points. The tree reads coordinates through callbacks and reorders the caller's
 * array through a swap callback. After Build, the indices handed to query handlers therefore refer
 * to the reordered points array. A handler returns true to keep the query going and false to stop
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class KDTreeTests
    {
        static KDTree Build(Vector3[] points)
        {
            // One callback fills all three coordinate slots; it and the swap callback both work on
            // the same points array, so an index means the same point to the tree and to the test
            // after any reordering.
            KDTree.AgentCoord at = (int i, out float x, out float y, out float z) => { x = points[i].x; y = points[i].y; z = points[i].z; };
            KDTree tree = KDTree.Create(at, at, at, (a, b) => { Vector3 t = points[a]; points[a] = points[b]; points[b] = t; });
            tree.buildAgentTree(points.Length, 6);
            return tree;
        }

        static Vector3[] RandomPoints(int seed, int count, Func<System.Random, Vector3> make)
        {
            var random = new System.Random(seed);
            // A fixed seed makes the point set the same on every run, so a failure can be
            // repeated.
            return Enumerable.Range(0, count).Select(_ => make(random)).ToArray();
        }

        [Fact]
        public void FanQueryFindsEveryPointInRange()
        {
            Vector3[] points = RandomPoints(7, 300, r => new Vector3((float)r.NextDouble() * 100f, (float)r.NextDouble() * 10f, (float)r.NextDouble() * 100f));
            KDTree tree = Build(points);
            var center = new Vector3(40f, 5f, 60f);
            float rangeSq = 15f * 15f;
            var found = new HashSet<Vector3>();
            // The handler applies the exact distance test itself, so the tree must visit every
            // point in range, while extra candidates outside it are allowed.
            tree.QueryAgentFan(center, rangeSq, i => { if ((points[i] - center).sqrMagnitude < rangeSq) found.Add(points[i]); return true; });
            var expected = points.Where(p => (p - center).sqrMagnitude < rangeSq).ToHashSet();
            Assert.NotEmpty(expected);
            Assert.Equal(expected, found);
        }

        [Fact]
        public void BoxQueryFindsEveryPointInsideTheBox()
        {
            // A near cluster just outside a long flat box, and a far cluster inside it.
            Vector3[] near = RandomPoints(1, 10, r => new Vector3((float)r.NextDouble() * 2f - 1f, 0f, 3f + (float)r.NextDouble() * 2f));
            Vector3[] far = RandomPoints(2, 10, r => new Vector3(50f + (float)r.NextDouble() * 10f, 0f, (float)r.NextDouble() * 0.5f));
            Vector3[] points = near.Concat(far).ToArray();
            KDTree tree = Build(points);
            Vector3 center = Vector3.zero;
            float w = 100f, h = 1f;
            // A point is inside when |x| < 100 and |z| < 1 around the origin; near points have z
            // between 3 and 5 and fall outside, while far points have x from 50 to 60 and z below
            // 0.5 and all fall inside.
            Func<Vector3, bool> inside = p => Math.Abs(p.x - center.x) < w && Math.Abs(p.z - center.z) < h;
            var found = new HashSet<Vector3>();
            tree.QueryAgentBox(center, w, h, i => { if (inside(points[i])) found.Add(points[i]); return true; });
            Assert.Equal(far.ToHashSet(), found);
        }

        [Fact]
        public void AFalseFromTheHandlerEndsTheQueryAndAnEmptyBuildLeavesNothingToFind()
        {
            Vector3[] points = RandomPoints(3, 100, r => new Vector3((float)r.NextDouble() * 100f, 0f, (float)r.NextDouble() * 100f));
            KDTree tree = Build(points);
            int calls = 0;
            // A squared range of 1e6 covers every point, so exactly one call shows that returning
            // false stopped the query after its first visit.
            tree.QueryAgentFan(new Vector3(50f, 0f, 50f), 1e6f, i => { calls++; return false; });
            Assert.Equal(1, calls);
            calls = 0;
            tree.QueryAgentBox(new Vector3(50f, 0f, 50f), 100f, 100f, i => { calls++; return false; });
            Assert.Equal(1, calls);

            // Rebuilding the same tree with zero points must leave no index for any query to
            // reach.
            tree.buildAgentTree(0, 6);
            calls = 0;
            tree.QueryAgentFan(new Vector3(50f, 0f, 50f), 1e6f, i => { calls++; return true; });
            Assert.Equal(0, calls);
        }
    }
}
