/*
 * Tests the Altara threading layer in several groups: tasks run on worker threads, the
 * MainScheduler that runs queued work and object creation or destruction during engine frames, the
 * thread-safe list and priority queue, and the SimpleAnimation event helper. The task tests poll
 * for completion with a deadline instead of blocking on the task. The scheduler tests create the
 * scheduler inactive, write its frame budget through reflection and only then activate it. Each
 * EngineHost frame then drains some or all of the queue. The data structure tests fill a structure
 * from four threads, then check that no item is lost or duplicated and that each thread's items
 * keep their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Altara.Threading.Asynchronous;
using Altara.Threading.Asynchronous.DataStructures;
using Altara.Threading.Asynchronous.Scheduler;
using UnityEngine;
using Xunit;
using AltaraTask = Altara.Threading.Tasks.Task;
using ITask = Altara.Threading.Tasks.ITask;
using TaskStatus = Altara.Threading.Tasks.TaskStatus;

namespace Game.Tests
{
    public class TaskTests
    {
        /// <summary>
        /// Polls IsCompleted every millisecond for at most ten seconds and then asserts, so a hung
        /// task fails the test instead of stalling the whole run.
        /// </summary>
        private static void WaitFor(ITask task)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(10);
            while (!task.IsCompleted && DateTime.UtcNow < end) Thread.Sleep(1);
            Assert.True(task.IsCompleted, "task did not finish");
        }

        [Fact]
        public void Run_executes_the_action_on_a_worker_thread_then_continues()
        {
            // worker starts out equal to caller, so the NotEqual check below also fails if the
            // action never records its thread.
            int caller = Thread.CurrentThread.ManagedThreadId, worker = caller;
            var continued = new ManualResetEventSlim();
            // The gate holds the action on the worker until ContinueWith has been called, so the
            // continuation is registered while the task is still pending and takes the deferred
            // path.
            var gate = new ManualResetEventSlim();
            ITask task = AltaraTask.Run(() => { gate.Wait(); worker = Thread.CurrentThread.ManagedThreadId; });
            task.ContinueWith(t => continued.Set());
            gate.Set();
            WaitFor(task);

            Assert.NotEqual(caller, worker);
            Assert.False(task.IsFaulted);
            Assert.Equal(TaskStatus.RanToCompletion, ((AltaraTask)task).Status);
            // The deferred continuation may run on another thread after WaitFor returns, so it is
            // awaited with a five-second timeout.
            Assert.True(continued.Wait(5000));

            // Already finished: the continuation runs at once on the caller's thread.
            int ranOn = -1;
            // There is no wait before the next assertion, so it passes only if ContinueWith on a
            // finished task runs the continuation synchronously.
            task.ContinueWith(t => ranOn = Thread.CurrentThread.ManagedThreadId);
            Assert.Equal(caller, ranOn);
        }

        [Fact]
        public void A_thrown_exception_is_kept_and_the_task_ends_faulted_and_a_null_action_is_rejected()
        {
            // The action throws inside the task; the test expects the exception to be captured on
            // the task rather than escape the worker thread.
            ITask task = AltaraTask.Run(() => throw new InvalidOperationException("boom"));
            WaitFor(task);

            Assert.True(task.IsFaulted);
            Assert.Equal("boom", task.Exception.Message);
            Assert.Throws<ArgumentNullException>(() => new AltaraTask(null));
        }
    }

    public class MainSchedulerTests : EngineTest
    {
        /// <summary>The scene's scheduler; 0 ms means no per-frame limit.</summary>
        private static void AddScheduler(int maxFrameTimeMS = 0)
        {
            // The object is inactive while the budget is written, so the scheduler's activation
            // callbacks run with the final setting.
            GameObject go = new GameObject("Scheduler");
            go.SetActive(false);
            MainScheduler scheduler = go.AddComponent<MainScheduler>();
            SetField(GetField<SchedulerSetting>(scheduler, "settings"), "maxFrameTimeMS", maxFrameTimeMS);
            go.SetActive(true);
        }

        /// <summary>What the engine's console log received while the action ran.</summary>
        private static string Logged(Action action)
        {
            var log = new System.IO.StringWriter();
            System.IO.TextWriter console = Console.Out;
            // Console.Out is swapped for a StringWriter and restored in finally, so a throwing
            // action cannot leave later tests writing into this capture.
            Console.SetOut(log);
            try { action(); } finally { Console.SetOut(console); }
            return log.ToString();
        }

        [Fact]
        public void Run_instantiate_and_destroy_are_done_during_frames_and_destroying_nothing_is_rejected()
        {
            AddScheduler();
            GameObject prefab = EngineHost.CreatePrefab("Coin");
            GameObject doomed = new GameObject("Doomed");
            bool ran = false;
            GameObject readied = null;

            ITask run = Async.Run(() => ran = true);
            Async<GameObject> clone = Async.Instantiate(prefab, new Vector3(1, 2, 3), Quaternion.identity);
            clone.Ready += a => readied = a.Result;
            Async.Destroy(doomed);
            // Before any frame runs, nothing queued has happened: Run and Instantiate only enqueue
            // their work.
            Assert.False(ran);
            Assert.False(clone.IsCompleted);

            EngineHost.RunFrame();

            Assert.True(ran && run.IsCompleted);
            Assert.True(clone.IsCompleted);
            Assert.Equal("Coin(Clone)", clone.Result.name);
            Assert.Equal(new Vector3(1, 2, 3), clone.Result.transform.position);
            Assert.Same(clone.Result, readied);
            // Unity's overloaded == reports a destroyed object as null even though the C#
            // reference still exists.
            Assert.True(doomed == null);
            Assert.Throws<ArgumentNullException>(() => Async.Destroy<GameObject>(null));
            // doomed is already destroyed and compares equal to null under Unity's ==, so it is
            // rejected the same way as a true null.
            Assert.Throws<ArgumentNullException>(() => Async.Destroy(doomed));

            // A duplicate scheduler turns itself off, and destroying it leaves the first one running.
            GameObject duplicate = new GameObject("Duplicate");
            // A second MainScheduler is added and destroyed; the Run after it must still execute
            // on the next frame through the first scheduler.
            duplicate.AddComponent<MainScheduler>();
            UnityEngine.Object.Destroy(duplicate);
            EngineHost.RunFrame();
            ran = false;
            Async.Run(() => ran = true);
            EngineHost.RunFrame();
            Assert.True(ran);
        }

        [Fact]
        public void Each_frame_runs_queued_work_only_within_its_time_budget()
        {
            // Each item sleeps 3 ms against a 4 ms budget, so one frame fits one or two items, and
            // the range 1 to 3 leaves room for timer slack. Six more frames are plenty for the
            // rest of the six.
            AddScheduler(4);
            int done = 0;
            for (int i = 0; i < 6; i++) Async.Run(() => { Thread.Sleep(3); done++; });

            EngineHost.RunFrame();
            Assert.InRange(done, 1, 3);

            EngineHost.RunFrames(6);
            Assert.Equal(6, done);
        }

        [Fact]
        public void Failed_work_is_logged_and_does_not_stop_the_queue()
        {
            AddScheduler();
            bool after = false;
            ITask bad = Async.Run(() => throw new InvalidOperationException("bad"));
            Async.Run(() => after = true);

            // The failure shows up in the console log as an error line with the exception type and
            // message, and the next queued item still runs in the same frame.
            Assert.Contains("[Error] System.InvalidOperationException: bad", Logged(EngineHost.RunFrame));
            Assert.True(bad.IsFaulted);
            Assert.True(after);
        }

        [Fact]
        public void A_clone_whose_parent_is_destroyed_before_its_turn_is_not_made()
        {
            AddScheduler(4);
            GameObject parent = new GameObject("Parent");
            Async.Run(() => Thread.Sleep(6)); // spends the first frame's budget
            // The clone is queued behind the sleeper, so it waits until the second frame, and by
            // then its parent has been destroyed.
            Async<GameObject> clone = Async.Instantiate(EngineHost.CreatePrefab("Child"), parent.transform);
            UnityEngine.Object.Destroy(parent); // gone at the end of the first frame

            EngineHost.RunFrames(2);

            // The skipped clone leaves its task incomplete, and no Child(Clone) object exists in
            // the scene.
            Assert.False(clone.IsCompleted);
            Assert.DoesNotContain(UnityEngine.Object.FindObjectsOfType<Transform>(), t => t.name == "Child(Clone)");
        }

        [Fact]
        public void Without_a_scheduler_in_the_scene_instantiation_is_synchronous()
        {
            Async<GameObject> clone = null;
            // No scheduler was added, so the missing scheduler is logged as an error and the clone
            // is made at once.
            Assert.Contains("[Error] MainScheduler is missing in scene", Logged(() => clone = Async.Instantiate(EngineHost.CreatePrefab("Gem"))));

            Assert.True(clone.IsCompleted);
            Assert.Equal("Gem(Clone)", clone.Result.name);

            // The fallback is chosen once: a scheduler added later does not queue creation.
            AddScheduler();
            Assert.True(Async.Instantiate(EngineHost.CreatePrefab("Gem")).IsCompleted);
        }
    }

    public class AsyncDataStructureTests
    {
        [Fact]
        public void List_keeps_the_order_items_were_added_in_from_many_threads_until_cleared()
        {
            var list = new AsyncList<int>();
            var threads = Enumerable.Range(0, 4).Select(t => new Thread(() =>
            {
                // The thousands digit encodes the writing thread: thread 2 adds 2000 to 2499, so v
                // / 1000 recovers the writer.
                for (int i = 0; i < 500; i++) list.Add(t * 1000 + i);
            })).ToList();
            threads.ForEach(t => t.Start());
            threads.ForEach(t => t.Join());

            var seen = new List<int>();
            list.ForEach(seen.Add);
            // Four threads times 500 adds gives 2000 distinct values, so no add was lost or
            // duplicated.
            Assert.Equal(2000, seen.Distinct().Count());
            Assert.All(Enumerable.Range(0, 4), t =>
                Assert.Equal(Enumerable.Range(t * 1000, 500), seen.Where(v => v / 1000 == t)));

            list.Clear();
            // After Clear, ForEach must not invoke the callback at all; any call fails the test.
            list.ForEach(v => Assert.Fail("cleared"));
        }

        [Fact]
        public void Priority_queue_is_first_in_first_out_and_skips_removed_items()
        {
            var queue = new AsyncPriorityQueue<string, int>();
            queue.Enqueue("a");
            // Enqueue without a priority returns a Guid handle, which Remove uses later.
            Guid b = queue.Enqueue("b");
            queue.Enqueue("c");

            Assert.True(queue.Remove(b));
            // Removing the same handle again returns false rather than throwing.
            Assert.False(queue.Remove(b));
            Assert.Equal("a", queue.DequeueOrDefault(null));
            Assert.Equal("c", queue.DequeueOrDefault(null));
            // When the queue is empty, DequeueOrDefault returns the default the caller passed in.
            Assert.Null(queue.DequeueOrDefault(null));
            Assert.True(queue.IsEmpty);

            queue.Enqueue("d");
            queue.Clear();
            Assert.Equal("none", queue.DequeueOrDefault("none"));
        }

        [Fact]
        public void Priority_queue_takes_items_from_many_threads_at_once()
        {
            var queue = new AsyncPriorityQueue<int, int>();
            var threads = Enumerable.Range(0, 4).Select(t => new Thread(() =>
            {
                for (int i = 0; i < 500; i++) queue.Enqueue(t * 1000 + i);
            })).ToList();
            threads.ForEach(t => t.Start());
            threads.ForEach(t => t.Join());

            var seen = new List<int>();
            while (!queue.IsEmpty) seen.Add(queue.DequeueOrDefault(-1));

            Assert.Equal(2000, seen.Distinct().Count());
            // Each thread's items keep their order.
            Assert.All(Enumerable.Range(0, 4), t =>
                Assert.Equal(Enumerable.Range(t * 1000, 500), seen.Where(v => v / 1000 == t)));
        }
    }

    public class SimpleAnimationHelperTests : EngineTest
    {
        [Fact]
        public void Play_reaches_the_simple_animation_on_its_object()
        {
            GameObject go = new GameObject("Door");
            SimpleAnimation animation = go.AddComponent<SimpleAnimation>();
            animation.AddState(new AnimationClip(), "Open");
            // The helper sits on the same object as the SimpleAnimation, and Play with a state
            // name must start that state.
            go.AddComponent<SimpleAnimation_EventHelper>().Play("Open");

            Assert.True(animation.IsPlaying("Open"));
        }
    }
}
