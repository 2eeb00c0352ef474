/*
 * Checks the distance services against a test engine. DistanceEventService reports the distance of
 * each listened pair once a frame. DistanceCalculatorService measures IDistanceCalculator
 * components within per-update limits, and nearby ones share a batch. Both services end with a
 * scene unload and come back on the next use. ProximityEvent filters listeners by a distance
 * range, and its threaded form hands results back to the main thread. The tests share only the
 * services' static instances, which the constructor clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Altara;
using Altara.Core;
using Altara.Scheduling;
using Altara.Threading.Asynchronous.Scheduler;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests
{
    public class DistanceSchedulingTests : GlueTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and each
        /// test's first use creates fresh services.
        /// </summary>
        public DistanceSchedulingTests()
        {
            // Static services outlive a test's scene, as they would outlive a scene file.
            SetStatic(typeof(DistanceCalculatorService), "_instance", null);
            SetStatic(typeof(DistanceEventService), "_instance", null);
        }

        /// <summary>What a game component measuring its distance to a target would be.</summary>
        private class Probe : MonoBehaviour, IDistanceCalculator
        {
            /// <summary>
            /// In the third test, 2 puts probes at x 0 and 1 into one batch and the one at 6 into
            /// another, while 0 leaves a probe solo.
            /// </summary>
            public float batchDistance;
            public Transform target;
            /// <summary>
            /// Counts real measurements, so a test can tell a probe that was measured from one that
            /// was only handed its batch's distance.
            /// </summary>
            public int calculations;
            public float BatchDistance => batchDistance;
            /// <summary>
            /// Settable, because a batch member that is not measured still shows a distance (child
            /// reads 10 with no calculation).
            /// </summary>
            public float Distance { get; set; }

            public float CalculateDistance()
            {
                calculations++;
                // Stores the result, so Distance agrees with what the service was given.
                return Distance = Vector3.Distance(transform.position, target.position);
            }
        }

        /// <summary>
        /// Objects are placed only on the x axis, so the distance between two of them is the
        /// difference of their x values.
        /// </summary>
        private static GameObject At(string name, float x)
        {
            var go = new GameObject(name);
            go.transform.position = new Vector3(x, 0, 0);
            return go;
        }

        [Fact]
        public void Distance_listeners_hear_each_frame_until_either_object_is_destroyed()
        {
            GameObject player = At("Player", 0), door = At("Door", 10);
            var heard = new List<float>();
            DistanceEventService.AddListener(player, door, heard.Add);
            Assert.NotNull(Object.FindObjectOfType<MainScheduler>()); // the scheduler came with the work

            EngineHost.RunFrame();
            door.transform.position = new Vector3(3, 0, 0);
            EngineHost.RunFrame();
            Assert.Equal(new[] { 10f, 3f }, heard);
            Assert.Equal(3f, DistanceEventService.GetDistance(door, player));

            // Destroy takes effect at the end of the frame, so the first of the next three frames
            // still reports (count 3) and later ones do not. RemoveAllListeners then returns
            // false, since nothing is left to remove.
            Object.Destroy(door); // at the end of the frame
            EngineHost.RunFrames(3);
            Assert.Equal(3, heard.Count);
            Assert.False(DistanceEventService.RemoveAllListeners(player, door));

            // A pair whose listeners are removed (one removing itself as it hears) is measured afresh.
            GameObject gate = At("Gate", 4), bell = At("Bell", 5), lamp = At("Lamp", 6);
            // Declared first so that the lambda can refer to itself when it removes itself.
            Action<float> once = null;
            once = d => DistanceEventService.RemoveListener(player, lamp, once);
            DistanceEventService.AddListener(player, gate, heard.Add);
            DistanceEventService.AddListener(player, bell, heard.Add);
            DistanceEventService.AddListener(player, lamp, once);
            EngineHost.RunFrames(3);
            // A new delegate from the same method group on the same list compares equal, so this
            // removes the listener added earlier.
            DistanceEventService.RemoveListener(player, gate, heard.Add);
            DistanceEventService.RemoveAllListeners(player, bell);
            foreach (var go in new[] { gate, bell, lamp }) go.transform.position += Vector3.right;
            // After the move these read 5, 6 and 7, not the 4, 5 and 6 heard earlier, so pairs
            // with no listeners are not served an old value.
            Assert.Equal(new[] { 5f, 6f, 7f }, new[] { gate, bell, lamp }.Select(go => DistanceEventService.GetDistance(player, go)));
        }

        [Fact]
        public void Two_pairs_whose_ids_multiply_to_the_same_number_each_hear_their_own_distance()
        {
            // Objects in a row until two pairs of them have ids with the same product.
            var row = new List<GameObject>();
            var byProduct = new Dictionary<long, GameObject[]>();
            GameObject[] first = null, second = null;
            while (second == null)
            {
                var go = At("Post", row.Count);
                foreach (var other in row)
                {
                    // Widened to long before multiplying, so the product of two int ids cannot
                    // overflow.
                    long product = (long)go.GetInstanceID() * other.GetInstanceID();
                    // On the first repeated product, first holds the earlier pair through the out
                    // argument and second holds the new one.
                    if (byProduct.TryGetValue(product, out first)) { second = new[] { other, go }; break; }
                    byProduct[product] = new[] { other, go };
                }
                row.Add(go);
            }
            var heard = new List<float>[] { new List<float>(), new List<float>() };
            DistanceEventService.AddListener(first[0], first[1], heard[0].Add);
            DistanceEventService.AddListener(second[0], second[1], heard[1].Add);

            EngineHost.RunFrames(2); // one pair a frame

            float Distance(GameObject[] pair) => Vector3.Distance(pair[0].transform.position, pair[1].transform.position);
            Assert.Equal(new[] { Distance(first) }, heard[0]);
            Assert.Equal(new[] { Distance(second) }, heard[1]);
            // Asking with the objects in reverse order gives the same distance.
            Assert.Equal(Distance(second), DistanceEventService.GetDistance(second[1], second[0]));
        }

        [Fact]
        public void Calculators_are_spread_over_frames_and_a_batch_shares_its_parents_distance()
        {
            var limits = ScriptableObject.CreateInstance<DistanceManager>();
            // With one batch and one solo allowed per update, the five probes take two frames.
            SetField(limits, "maxBatchesPerUpdate", 1);
            SetField(limits, "maxSolosPerUpdate", 1);
            EngineHost.RegisterResource("DistanceManager", limits);
            Transform target = At("Target", 10).transform;
            Probe Add(float x, float batch)
            {
                var probe = At("Probe", x).AddComponent<Probe>();
                probe.target = target;
                probe.batchDistance = batch;
                DistanceCalculatorService.Instance.Add(probe);
                return probe;
            }
            Probe parent = Add(0, 2), child = Add(1, 2), far = Add(6, 2), soloA = Add(8, 0), soloB = Add(9, 0);

            EngineHost.RunFrame(); // one batch (parent's) and one solo
            // Frame one measures parent (10) and passes it to child without a calculation, and
            // measures soloA. Frame two measures far's batch and soloB.
            Assert.Equal(new[] { 1, 0, 0, 1, 0 }, new[] { parent, child, far, soloA, soloB }.Select(p => p.calculations));
            Assert.Equal(10f, child.Distance);
            EngineHost.RunFrame();
            Assert.Equal(new[] { 1, 0, 1, 1, 1 }, new[] { parent, child, far, soloA, soloB }.Select(p => p.calculations));

            DistanceCalculatorService.Instance.Remove(parent); // the child takes over the batch
            EngineHost.RunFrame();
            Assert.Equal(1, child.calculations);
            // Child now measures itself: from x 1 to 10 is 9.
            Assert.Equal(9f, child.Distance);

            DistanceCalculatorService.Instance.Remove(child); // the emptied batch goes
            Probe next = Add(0.5f, 2);
            EngineHost.RunFrames(2);
            // 9.5 is the distance from x 0.5 to 10, found within two frames of adding it.
            Assert.Equal(9.5f, next.Distance);
        }

        [Fact]
        public void A_scene_unload_ends_the_services_and_the_next_scene_starts_them_afresh()
        {
            DistanceCalculatorService service = DistanceCalculatorService.Instance;
            var duringTeardown = new List<bool>();
            // Records whether the scheduler was active at the moment the unload destroys this
            // object.
            new GameObject("Late").WhenDestroyed(() => duringTeardown.Add(Scheduler.IsActive));
            Assert.True(Scheduler.IsActive && DistanceCalculatorService.IsActive);

            SceneManager.LoadScene("Next");
            Assert.Equal(new[] { false }, duringTeardown);
            Assert.False(DistanceCalculatorService.IsActive);
            // The unload leaves the calculator service inactive, yet the scheduler is active again
            // once the load is done.
            Assert.True(Scheduler.IsActive);

            var heard = new List<float>();
            // The first use after the load starts a new service, which reports 2 in the next
            // frame.
            DistanceEventService.AddListener(At("A", 0), At("B", 2), heard.Add);
            EngineHost.RunFrame();
            Assert.Equal(new[] { 2f }, heard);
            Assert.NotSame(service, DistanceCalculatorService.Instance);
        }

        [Fact]
        public void Proximity_listeners_hear_only_within_the_range_and_above_the_threshold_on_the_main_thread()
        {
            new GameObject("Scheduler").AddComponent<MainScheduler>();
            Transform player = At("Player", 0).transform, near = At("Near", 3).transform, far = At("Far", 8).transform;
            var heard = new List<string>();
            int mainThread = Thread.CurrentThread.ManagedThreadId;
            IProximityEvent proximity = new ProximityEvent();
            var threaded = new ThreadedProximityEvent(1);
            foreach (ProximityEvent e in new[] { (ProximityEvent)proximity, threaded })
            {
                e.AddListener(near, a => heard.Add(a.Sender.name + "-" + a.Distance + (Thread.CurrentThread.ManagedThreadId == mainThread ? "" : " off main")));
                e.AddListener(far, a => heard.Add("far"));
            }

            // Sender is the player, and only the object at 3 falls inside 0 to 5; far, at 8, is
            // outside.
            proximity.Invoke(player, 0, 5);
            Assert.Equal(new[] { "Player-3" }, heard);
            near.position = new Vector3(5, 0, 0); // at the bound: out
            // A distance equal to the upper bound is not heard.
            proximity.Invoke(player, 0, 5);
            Assert.Single(heard);

            near.position = new Vector3(2, 0, 0);
            threaded.Invoke(player, 0, 5);
            // Polls for up to 200 frames, sleeping 5 ms each time, so the worker's result has
            // frames in which to be delivered. Its label lacks " off main", so the listener ran on
            // the test's thread.
            for (int i = 0; i < 200 && heard.Count < 2; i++)
            {
                Thread.Sleep(5);
                EngineHost.RunFrame();
            }
            Assert.Equal(new[] { "Player-3", "Player-2" }, heard);

            // A listener may add another while it is heard; the new one is heard from the next call.
            var chained = new ProximityEvent();
            // The far listener added during the first call is not heard until the second call.
            chained.AddListener(near, a => chained.AddListener(far, b => heard.Add("far")));
            chained.Invoke(player, 0, 10);
            chained.Invoke(player, 0, 10);
            Assert.Equal("far", heard.Last());
        }
    }
}
