/*
 * Moves a gauge's needle smoothly toward a target instead of jumping. Setting Value only records
 * the target. A 1 ms timer then steps the gauge toward it on each tick, by an amount based on the
 * time since the last tick and the remaining gap. The stopwatch restarts every tick, so each step
 * measures only the interval since the previous one.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace RP6Remotrol
{
    class GaugeAnimator
    {
        readonly AGauge Gauge;
        readonly Stopwatch performanceWatch;
        readonly Timer timer;

        public GaugeAnimator(AGauge gauge)
        {
            Gauge = gauge;
            performanceWatch = new Stopwatch();

            timer = new Timer();
            timer.Tick += new EventHandler(timer_Tick);
            timer.Interval = 1;
            timer.Enabled = true;
            // The timer ends with its gauge, when the gauge's window closes.
            gauge.Disposed += (sender, e) => timer.Dispose();

            ValuePerSecond = 50f;

            performanceWatch.Start();
        }

        public float ValuePerSecond { private get; set; }

        private float desiredValue;
        public float Value
        {
            set { desiredValue = value; }
        }

        void timer_Tick(object sender, EventArgs e)
        {
            if (Gauge != null)
            {
                if (Gauge.Value != desiredValue)
                {
                    float diff = Gauge.Value - desiredValue;
                    float diffAbsolute = (diff < 0f) ? diff * -1f : diff;

                    long elapsedMilliseconds = performanceWatch.ElapsedMilliseconds;
                    float frameToFrame = ValuePerSecond * (elapsedMilliseconds / 1000f);

                    // The step grows with the gap. With 50 per second, a gap of 25 and 20 ms
                    // elapsed, the base step 50×0.02=1 times 2×25/50=1 gives 1, so large gaps
                    // close fast and small ones ease in.
                    float multiplier = 2f * diffAbsolute / ValuePerSecond;
                    frameToFrame *= multiplier;

                    // If the step would reach or pass the target, the gauge snaps exactly to it.
                    if (diffAbsolute > frameToFrame)
                    {
                        if (diff <= 0)
                            Gauge.Value += frameToFrame;
                        else
                            Gauge.Value -= frameToFrame;
                    }
                    else
                        Gauge.Value = desiredValue;
                }
            }

            performanceWatch.Reset();
            performanceWatch.Start();
        }
    }
}
