/*
 * Shows the distance reading on a 0 to 300 gauge and lets the user switch the SRF02 feature on or
 * off. The timer, enabled by the designer, reads RP6SensorReader.Distance on each tick and passes
 * it to an animator that drives the needle.
 */
using System;
using System.Windows.Forms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;
using RP6Remotrol.Properties;

namespace RP6Remotrol.Forms.SensorForms
{
    public partial class DistanceForm : BaseForm
    {
        public DistanceForm()
        {
            InitializeComponent();
        }

        public override void Initialize(MainForm parent)
        {
            base.Initialize(parent);

            // Tick uses DistanceAnim, so the timer's readings reach the gauge only after this has
            // run.
            this.DistanceAnim = new GaugeAnimator(this.gaugeDistance) { ValuePerSecond = 150 };
        }

        public override void ResetFeatureData()
        {
            this.btnActivateSRF02.Enabled = this.btnDeactivateSRF02.Enabled =
                RP6SensorReader.HasFirmwareFeature("SRF02");
        }

        private void DataTimer_Tick(object sender, EventArgs e)
        {
            this.DistanceAnim.Value = RP6SensorReader.Distance;
        }

        private void btnActivateSRF02_Click(object sender, EventArgs e)
        {
            RP6Controler.SetFeatureStatus(Features.SRF02, true);
        }

        private void btnDeactivateSRF02_Click(object sender, EventArgs e)
        {
            RP6Controler.SetFeatureStatus(Features.SRF02, false);
        }
    }
}
