/*
 * Copies bumper and infrared obstacle states from RP6SensorReader into check boxes on each tick of
 * a 10 ms timer, sends the 0–3 track bar value as ACS power through RP6Controler, and keeps the
 * stop-on-bumper box in step with the saved AutoStopOnBumper setting.
 */
using System;
using System.Windows.Forms;

using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;
using RP6Remotrol.Properties;

namespace RP6Remotrol.Forms.SensorForms
{
	public partial class CollisionForm : BaseForm
	{
        public CollisionForm()
		{
			InitializeComponent();
		}

        private void DataTimer_Tick(object sender, EventArgs e)
        {
            cbxBumperLeft.Checked = RP6SensorReader.BumperLeft;
            cbxBumperRight.Checked = RP6SensorReader.BumperRight;
            cbxObstacleLeft.Checked = RP6SensorReader.ObstacleLeft;
            cbxObstacleRight.Checked = RP6SensorReader.ObstacleRight;
        }

        public override void ResetFeatureData()
        {
            base.ResetFeatureData();
            // Both sensor groups can be used only when the firmware reports the feature named RP6;
            // otherwise the whole groups are disabled.
            gbxBumper.Enabled = gbxACS.Enabled = RP6SensorReader.HasFirmwareFeature("RP6");
        }

        private void tbrACSPower_MouseUp(object sender, MouseEventArgs e)
        {
            RP6Controler.SetRP6ACSPowerLevel(tbrACSPower.Value);
        }

        private void tbrACSPower_KeyUp(object sender, KeyEventArgs e)
        {
            RP6Controler.SetRP6ACSPowerLevel(tbrACSPower.Value);
        }

        private void cbxStopOnBumper_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoStopOnBumper = cbxStopOnBumper.Checked;
            Properties.Settings.Default.Save();
        }

        private void CollisionForm_Load(object sender, EventArgs e)
        {
            // If the saved value differs from the default unchecked state, this raises
            // CheckedChanged, which saves the same value back.
            cbxStopOnBumper.Checked = Properties.Settings.Default.AutoStopOnBumper;
        }
    }
}
