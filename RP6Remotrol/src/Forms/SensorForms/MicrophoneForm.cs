/*
 * Shows the microphone reading on two gauges. Initialize wraps each gauge in a GaugeAnimator after
 * the base setup, and each data timer tick passes the latest reading to both animators, so
 * Initialize must run before the timer fires.
 */
using System;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.SensorForms
{
	public partial class MicrophoneForm : BaseForm
	{
        private GaugeAnimator MicAnimBig;
        private GaugeAnimator MicAnimSmall;

        public MicrophoneForm()
		{
			InitializeComponent();
		}

        public override void Initialize(MainForm parent)
        {
            base.Initialize(parent);

            // The dials share one reading but span 0..1000 and 0..20, so each animator gets its
            // own ValuePerSecond.
            MicAnimBig = new GaugeAnimator(gaugeSoundLevelBig) { ValuePerSecond = 5000 };
            MicAnimSmall = new GaugeAnimator(gaugeSoundLevelSmall) { ValuePerSecond = 50 };
        }

        private void DataTimer_Tick(object sender, EventArgs e)
        {
            // The microphone reading is read once for each dial, with no local copy.
            MicAnimBig.Value = RP6SensorReader.Microphone;
            MicAnimSmall.Value = RP6SensorReader.Microphone;

        }
    }
}
