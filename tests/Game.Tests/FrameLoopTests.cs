using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Tests that reset the engine or change the process's environment: a collection of their own that
    /// runs alone, so that they never reset the engine under the "Engine" collection's shared fixture.
    /// </summary>
    [CollectionDefinition("Engine alone", DisableParallelization = true)]
    public sealed class EngineAloneCollection { }

    /// <summary>Small game behaviours on the stand-in engine's frame loop: CountDownCtrl and TimeManager's timers.</summary>
    [Collection("Engine alone")]
    public class FrameLoopTests : System.IDisposable
    {
        /// <summary>
        /// The engine is reset before each test because these tests rely on a clean frame clock and
        /// scene.
        /// </summary>
        public FrameLoopTests() { EngineHost.Reset(); }

        public void Dispose() { EngineHost.Reset(); }

        static CountDownCtrl NewCountDown()
        {
            var root = new GameObject("CountDown");
            var label = new GameObject("Label");
            label.transform.parent = root.transform;
            label.AddComponent<UILabel>();
            var ctrl = root.AddComponent<CountDownCtrl>();
            ctrl.format = ConstGUI.TimeSpanFormat.Tips;
            return ctrl;
        }

        [Fact]
        public void CountDownCtrl_counts_down_to_its_label_and_completes_once()
        {
            CountDownCtrl ctrl = NewCountDown();
            ctrl.patternText = "Left [time]";
            int ticks = 0, completed = 0;
            // Counts every per-frame tick, so the test can show that the countdown advanced
            // through frames and did not jump straight to the end.
            ctrl.Tick = (t, ms) => ticks++;
            ctrl.OnComplete = () => completed++;
            ctrl.seconds = 2.2f;

            // The countdown starts at 2.2 s, so the first frame below 2000 ms (for example 1990
            // ms) must already show 1 whole second left.
            Assert.True(EngineHost.Run(() => ctrl.millisecones < 2000, 5f));
            Assert.Equal("Left 1s", ctrl.label.text);
            Assert.True(EngineHost.Run(() => completed > 0, 5f));
            Assert.Equal("Left 0s", ctrl.label.text);
            Assert.True(ticks > 0);
            // Lets 0.2 s more pass after completion, so the count below proves OnComplete did not
            // fire a second time.
            EngineHost.Run(null, 0.2f);
            Assert.Equal(1, completed);
        }

        [Fact]
        public void A_paused_CountDownCtrl_holds_until_its_time_is_set_again()
        {
            CountDownCtrl ctrl = NewCountDown();
            bool completed = false;
            ctrl.OnComplete = () => completed = true;
            ctrl.seconds = 0.1f;
            ctrl.Pause();

            EngineHost.Run(null, 0.3f);
            // After 0.3 s of frames a paused 0.1 s countdown still reads 100 ms, so pausing stops
            // the count entirely.
            Assert.Equal(100, ctrl.millisecones);
            // Setting the time again is what resumes the paused countdown; from 50 ms it must then
            // finish within the 5 s limit.
            ctrl.millisecones = 50;
            Assert.True(EngineHost.Run(() => completed, 5f));
        }

        [Fact]
        public void A_TimeManager_timer_ticks_then_fires_done_once_and_is_dropped()
        {
            // A fresh run's timers: earlier games in this process leave theirs in the static list.
            typeof(TimeManager).GetField("listTimer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .SetValue(null, new List<TimeManager.Timer>());
            var manager = new GameObject("Managers").AddComponent<TimeManager>();
            var remains = new List<float>();
            int done = 0;
            var timer = new TimeManager.Timer(0.2f, (remain, passed, delta) => remains.Add(remain), () => done++);

            Assert.True(manager.StartTimer(timer));
            // Starting the same timer object a second time is refused.
            Assert.False(manager.StartTimer(timer));
            Assert.True(EngineHost.Run(() => done > 0, 5f));
            EngineHost.Run(null, 0.1f);

            Assert.Equal(1, done);
            // The remaining time reported by the ticks must fall from the first tick to the last.
            Assert.True(remains.Count > 1 && remains[0] > remains[remains.Count - 1]);
            // StopTimer returns false here because the timer was already dropped when it finished.
            Assert.False(manager.StopTimer(timer));
        }
    }
}
