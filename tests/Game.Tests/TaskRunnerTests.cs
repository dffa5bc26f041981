/*
 * Tests two task runners and the log helper. CoroutineDriver is checked for running queued
 * coroutine tasks strictly in order in game time. LittleTaskMgr is checked for updating tasks each
 * tick, removing finished, stopped and throwing ones, and cleaning each one up once. GTDebug is
 * checked for passing messages to the Unity log and writing formatted text to log.txt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using VeldaVel.Res;
using VeldaVel.Struct;
using Xunit;

namespace Game.Tests
{
    public class TaskRunnerTests : EngineTest
    {
        [Fact]
        public void CoroutineDriverRunsQueuedTasksOneAfterAnother()
        {
            var driver = new GameObject("driver").AddComponent<CoroutineDriver>();
            // One frame runs before the start time is read, so the driver's first frame is not
            // counted in the elapsed time.
            PlayerLoop.RunFrame(0.1f);
            float start = Time.time;
            var order = new List<string>();
            var first = new Test1();
            driver.AddTask(first);
            driver.AddTask(new DelegateCoroutineTask(() => Record(order, "second")));

            Assert.True(RunUntil(() => first.isOver(), 100, 0.1f));
            Assert.InRange(Time.time - start, 2.9f, 3.5f);
            // The second task is queued behind the first, so nothing is recorded until the first
            // is over; Record also yields one frame before adding its name.
            Assert.Empty(order);
            Assert.True(RunUntil(() => order.Count == 1, 10, 0.1f));
        }

        static IEnumerator Record(List<string> order, string name)
        {
            yield return null;
            order.Add(name);
        }

        class CountTask : BaseLittleTask
        {
            /// <summary>
            /// overAt defaults to int.MaxValue, so a task never finishes on its own unless a test
            /// sets it.
            /// </summary>
            public int updates, cleanups, overAt = int.MaxValue;
            public bool throws;
            /// <summary>
            /// updates is counted before the throw, so a failing task still shows one update.
            /// </summary>
            public override void Update() { updates++; if (throws) throw new InvalidOperationException("boom"); }
            public override bool IsOver() { return updates >= overAt; }
            public override void Cleanup() { cleanups++; base.Cleanup(); }
        }

        [Fact]
        public void LittleTaskMgrUpdatesRemovesAndCleansUp()
        {
            var mgr = new LittleTaskMgr();
            var finishing = new CountTask { overAt = 2 };
            var stopped = new CountTask();
            var failing = new CountTask { throws = true };
            mgr.AddTask(finishing);
            int stopId = mgr.AddTask(stopped);
            mgr.AddTask(failing);

            mgr.Update();
            Assert.Equal(1, failing.updates);
            Assert.Equal(1, failing.cleanups);
            mgr.StopTask(stopId);
            // On this second Update finishing reaches 2 updates, which is its overAt, so it is
            // removed and cleaned up. The third Update must touch none of the three tasks.
            mgr.Update();
            mgr.Update();
            mgr.Update();

            Assert.Equal(2, finishing.updates);
            Assert.Equal(1, finishing.cleanups);
            Assert.Equal(1, stopped.updates);
            Assert.Equal(1, stopped.cleanups);
            Assert.Equal(1, failing.updates);
        }
    }

    public class GTDebugTests : EngineTest
    {
        [Fact]
        public void ShortLogsReachTheConsoleAndFormatsFillTheirArguments()
        {
            var seen = new List<string>();
            Action<LogType, string> listen = (t, m) => seen.Add(m);
            Debug.onLog += listen;
            try
            {
                GTDebug.Log("short message");
                GTDebug.LogErrorFormat("{0} of {1}", 3, 4);
            }
            finally { Debug.onLog -= listen; }

            Assert.Contains("short message", seen);
            Assert.Contains("3 of 4", seen);
            string log = System.IO.File.ReadAllText(System.IO.Path.Combine(Application.persistentDataPath, "log.txt"));
            Assert.Contains("3 of 4", log);
            // Checks that the format arguments are expanded, not printed as one params array
            // object.
            Assert.DoesNotContain("System.Object[]", log);
        }
    }
}
