/*
 * Live temperature view: a half-circle gauge from 0 to 50 °C and a text label, both refreshed
 * every 100 ms by a WinForms timer from RP6SensorReader.Temperature. Initialize creates the
 * GaugeAnimator that the tick handler writes to and only then enables the timer. The tick sets the
 * animator's Value, while the label shows the reading itself with two decimals. Closing the form
 * disposes the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.SensorForms
{
    /// <summary>
    /// The M128 temperature, live.
    /// </summary>
    public class TemperatureForm : BaseForm
    {
        /// <summary>
        /// The arc starts at 180° and sweeps 180°, so 0 °C sits at the left and 50 °C at the right.
        /// Major lines every 10 °C give six numbered marks (0, 10, ..., 50), with four minor lines
        /// between each pair.
        /// </summary>
        private readonly AGauge gaugeTemperature = new AGauge
        {
            Location = new Point(6, 6), Size = new Size(180, 110), BackColor = SystemColors.Window,
            MinValue = 0, MaxValue = 50, Center = new Point(90, 100),
            BaseArcColor = Color.Gray, BaseArcRadius = 70, BaseArcStart = 180, BaseArcSweep = 180, BaseArcWidth = 2,
            ScaleLinesMajorColor = Color.Black, ScaleLinesMajorInnerRadius = 60, ScaleLinesMajorOuterRadius = 70, ScaleLinesMajorStepValue = 10, ScaleLinesMajorWidth = 2,
            ScaleLinesMinorColor = Color.DimGray, ScaleLinesMinorInnerRadius = 65, ScaleLinesMinorOuterRadius = 70, ScaleLinesMinorNumOf = 4, ScaleLinesMinorWidth = 1,
            ScaleLinesInterColor = Color.Black, ScaleLinesInterInnerRadius = 63, ScaleLinesInterOuterRadius = 70, ScaleLinesInterWidth = 1,
            ScaleNumbersColor = Color.Black, ScaleNumbersRadius = 82, ScaleNumbersStepScaleLines = 1,
            NeedleColor1 = AGauge.NeedleColorEnum.Gray, NeedleColor2 = Color.DimGray, NeedleRadius = 70, NeedleWidth = 2,
            CapText = "Temperatur in °C", CapPosition = new Point(45, 60), CapColor = Color.Black
        };
        private readonly Label lblTemperature = new Label { Location = new Point(6, 120), AutoSize = true };
        private readonly Timer DataTimer = new Timer { Interval = 100 };
        private GaugeAnimator TemperatureAnim;

        public TemperatureForm()
        {
            Text = "Temperatur";
            ClientSize = new Size(192, 142);
            Controls.AddRange(new Control[] { gaugeTemperature, lblTemperature });
            DataTimer.Tick += DataTimer_Tick;
        }

        public override void Initialize(MainForm parent)
        {
            base.Initialize(parent);
            // The animator is created after base.Initialize, and the timer is enabled last, so the
            // first tick never finds TemperatureAnim null.
            TemperatureAnim = new GaugeAnimator(gaugeTemperature) { ValuePerSecond = 20 };
            DataTimer.Enabled = true;
        }

        private void DataTimer_Tick(object sender, EventArgs e)
        {
            TemperatureAnim.Value = RP6SensorReader.Temperature;
            // Temperature is read a second time for the label, so the label and the gauge target
            // can come from two different readings.
            lblTemperature.Text = string.Format("{0:0.00} °C", RP6SensorReader.Temperature);
        }

        protected override void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing the timer also stops it, so no tick touches the controls of the closed
            // form.
            DataTimer.Dispose();
            base.BaseForm_FormClosed(sender, e);
        }
    }
}
