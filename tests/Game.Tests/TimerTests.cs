/*
 * Tests the Altara.Core timing components under simulated engine time: repeating and random
 * UnityEvent timers, the stopwatch Timer and its TimerView display, interpolator sequencers and
 * the random pickers. Each component is built on an inactive object and configured through
 * reflection before activation, so its awake, enable and start hooks see the final settings.
 * Results are recorded either as Time.time values in persistent listeners or as event names in
 * GlueTest's log through Wire and TakeLog. The log also lets a test assert the order of events
 * across several components.
 */
using System.Collections.Generic;
using System.Linq;
using Altara.Core;
using UnityEngine;
using Xunit;
using Timer = Altara.Core.Timer;

namespace Game.Tests
{
    public class TimerTests : GlueTest
    {
        [Fact]
        public void Timer_UnityEvents_fires_Elapsed_each_interval_while_active()
        {
            var times = new List<float>();
            GameObject go = Inactive("Timer");
            var timer = go.AddComponent<Timer_UnityEvents>();
            SetField(timer, "time", 0.1f);
            SetField(timer, "repeat", true);
            // With time 0.1, repeat and onStart, the timer starts at Start and fires every tenth
            // of a second.
            SetField(timer, "onStart", true);
            EngineHost.AddPersistentListener(timer.Elapsed, () => times.Add(Time.time));
            go.SetActive(true);

            EngineHost.RunSeconds(0.35f);
            Assert.Equal(3, times.Count);
            // Fires near 0.1, 0.2 and 0.3 s. The first gap is measured from zero and the others
            // from the previous fire, each within 0.099 to 0.121 to allow for frame steps.
            for (int i = 0; i < 3; i++) Assert.InRange(times[i] - (i == 0 ? 0f : times[i - 1]), 0.099f, 0.121f);

            go.SetActive(false);
            EngineHost.RunSeconds(0.3f);
            go.SetActive(true); // onStart only: nothing restarts it
            EngineHost.RunSeconds(0.3f);
            // Reactivation alone does not restart a timer that is set to start only in Start, so
            // the count stays at three.
            Assert.Equal(3, times.Count);
        }

        [Fact]
        public void A_random_timer_waits_within_its_range_and_a_zero_interval_fires_at_once()
        {
            var times = new List<float>();
            GameObject go = Inactive("Random");
            var random = go.AddComponent<RandomTimer_UnityEvents>();
            SetField(random, "minTime", 0.1f);
            SetField(random, "maxTime", 0.3f);
            SetField(random, "onAwake", true);
            EngineHost.AddPersistentListener(random.Elapsed, () => times.Add(Time.time));
            var instant = go.AddComponent<Timer_UnityEvents>();
            SetField(instant, "repeat", true);
            // No time is set on this timer, and the test expects it to fire immediately when
            // enabled.
            SetField(instant, "onEnable", true);
            Wire(instant.Elapsed, "now");
            go.SetActive(true);

            // The instant timer's event is logged synchronously during SetActive, before any frame
            // runs.
            Assert.Equal(new[] { "now" }, TakeLog());
            EngineHost.RunSeconds(0.5f);
            Assert.Single(times);
            // The random timer fires once within its 0.1 to 0.3 s range; the upper bound 0.32
            // allows for one frame past maxTime.
            Assert.InRange(times[0], 0.1f, 0.32f);
            // Although it is set to repeat, the zero-interval timer logs nothing after its first
            // fire.
            Assert.Empty(Log);
        }

        [Fact]
        public void Timer_counts_its_runs_and_TimerView_shows_the_time_while_it_runs()
        {
            GameObject go = Inactive("Clock");
            var view = go.AddComponent<TimerView>();
            // No Timer is added here, so GetComponent must find one that came along with the
            // TimerView.
            var timer = go.GetComponent<Timer>();
            SetField(timer, "autoStart", true);
            SetField(view, "refreshRate", 0.1f);
            // The view's text uses only format argument 3, which the assertions below read as
            // whole milliseconds.
            SetField(view, "format", "{3}");
            Wire(view.TimeChanged, "shown");
            Wire(timer.Stopped, "stopped");
            go.SetActive(true);

            EngineHost.RunSeconds(0.25f);
            timer.Stop();
            string[] log = TakeLog();
            Assert.Equal(new[] { "shown", "shown", "shown", "stopped" }, log.Select(e => e.Split(':')[0]));
            // Entries look like "shown:<ms>", and Substring(6) skips the prefix. Refreshes at 0,
            // 0.1 and 0.2 s should read 0, 100 and 200, each within 2.
            for (int i = 0; i < 3; i++) Assert.InRange(int.Parse(log[i].Substring(6)), 100 * i - 2, 100 * i + 2);
            // "stopped:" is eight characters, and the rest is elapsed seconds, about 0.25. It is
            // parsed with the invariant culture because it is written with a decimal point.
            Assert.InRange(float.Parse(log[3].Substring(8), System.Globalization.CultureInfo.InvariantCulture), 0.23f, 0.27f);

            EngineHost.RunSeconds(0.2f); // stopped: not counted, and the stopped time is shown once
            log = TakeLog();
            Assert.Equal(new[] { "shown" }, log.Select(e => e.Split(':')[0]));
            Assert.InRange(int.Parse(log[0].Substring(6)), 230, 270);
            timer.StartNow();
            EngineHost.RunSeconds(0.1f);
            Assert.True(timer.IsRunning);
            // StartNow resumes counting rather than resetting: 0.25 s already counted plus 0.1 s
            // gives about 0.35.
            Assert.InRange(timer.ElapsedTime, 0.33f, 0.37f);
        }

        [Fact]
        public void Sequencers_ping_pong_their_interpolators_which_fire_at_each_end_once()
        {
            GameObject seqGo = Inactive("Sequencer");
            var viaSequencer = new GameObject("A").AddComponent<Interpolator>();
            var sequencer = seqGo.AddComponent<InterpolatorSequencer>();
            SetField(sequencer, "time", 0.1f);
            SetField(sequencer, "pauseTime", 0.04f);
            SetField(sequencer, "curve", AnimationCurve.Linear(0, 0, 1, 1));
            SetField(sequencer, "interpolators", new[] { viaSequencer });
            Wire(viaSequencer, "OnMax", "A max");
            Wire(viaSequencer, "OnMin", "A min");

            var viaSyncTimer = new GameObject("B").AddComponent<Interpolator>();
            var syncTimer = seqGo.AddComponent<SceneSyncTimer>();
            SetField(syncTimer, "loopTime", 0.2f);
            SetField(syncTimer, "pauseDelay", 0.04f);
            SetField(syncTimer, "timerCurve", AnimationCurve.Linear(0, 0, 1, 1));
            SetField(syncTimer, "interpolators", new[] { viaSyncTimer });
            Wire(viaSyncTimer, "OnMax", "B max");
            seqGo.SetActive(true);

            EngineHost.RunSeconds(0.06f);
            // At 0.06 s, A is partway up its 0.1 s linear rise, and the sync timer's normalized
            // value lies between 0.15 and 0.35.
            Assert.InRange(viaSequencer.Interpolation, 0.3f, 0.7f);
            Assert.InRange(syncTimer.NormalizedValue, 0.15f, 0.35f);
            EngineHost.RunSeconds(0.26f);
            // Each end event fires once on arrival rather than on every frame an interpolator
            // rests there, so the log holds exactly one entry per end reached.
            Assert.Equal(new[] { "A max", "B max", "A min" }, TakeLog());
            Assert.InRange(viaSyncTimer.Interpolation, 0.7f, 0.99f); // B on its way back down
        }
    }

    public class RandomPickerTests : GlueTest
    {
        [Fact]
        public void Pickers_cycle_through_a_list_or_pick_one_of_theirs()
        {
            var list = Inactive("List").AddComponent<ObjectListBehaviour>();
            Material red = EngineHost.CreateMaterial("Red"), blue = EngineHost.CreateMaterial("Blue");
            SetField(list, "objects", new List<Object> { red, blue });
            list.gameObject.SetActive(true);
            for (int i = 0; i < 3; i++)
            {
                GameObject go = Inactive("Selector");
                var selector = go.AddComponent<ObjectSelector_UnityEvents>();
                SetField(selector, "source", list.gameObject);
                Wire(selector.SelectedObject, "picked");
                go.SetActive(true);
            }
            // Three selectors on the same list each take the next entry in turn and wrap from Blue
            // back to Red.
            Assert.Equal(new[] { "picked:Red", "picked:Blue", "picked:Red" }, TakeLog());

            GameObject holder = Inactive("Holder");
            var randomMaterial = holder.AddComponent<RandomMaterial_UnityEvents>();
            SetField(randomMaterial, "materials", new[] { red, blue });
            Wire(randomMaterial.Material, "material");
            var children = Enumerable.Range(0, 3).Select(i => new GameObject("Child" + i).transform).ToList();
            children.ForEach(c => c.SetParent(holder.transform));
            holder.AddComponent<EnableRandomTransform>();
            holder.SetActive(true);

            Assert.Contains(Log.Single(), new[] { "material:Red", "material:Blue" });
            // EnableRandomTransform leaves exactly one of the three children active, and
            // RandomMaterial fires once with one of its two materials.
            Assert.Single(children, c => c.gameObject.activeSelf);
        }
    }
}
