/*
 * Shows the model, firmware version and feature list read from RP6SensorReader; the controls stay
 * empty until ResetFeatureData runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.GeneralForms
{
    /// <summary>
    /// Model, firmware version and features as the robot reports them.
    /// </summary>
    public class FeatureForm : BaseForm
    {
        private readonly Label lblModel = new Label { Location = new Point(8, 8), AutoSize = true };
        private readonly Label lblVersion = new Label { Location = new Point(8, 28), AutoSize = true };
        private readonly ListBox lbxFeatures = new ListBox { Location = new Point(8, 50), Size = new Size(220, 120) };

        public FeatureForm()
        {
            Text = "RP6 Features";
            ClientSize = new Size(236, 178);
            Controls.AddRange(new Control[] { lblModel, lblVersion, lbxFeatures });
        }

        public override void ResetFeatureData()
        {
            // When called off the UI thread, the method re-runs itself synchronously on the UI
            // thread through Invoke and returns, so the controls are only ever touched there.
            if (InvokeRequired)
            {
                Invoke(new Action(ResetFeatureData));
                return;
            }
            lblModel.Text = "Modell: " + RP6SensorReader.Model;
            lblVersion.Text = "Firmware-Version: " + RP6SensorReader.Version;
            // The list is cleared before it is refilled, so repeated calls replace the features
            // instead of appending duplicates.
            lbxFeatures.Items.Clear();
            lbxFeatures.Items.AddRange(RP6SensorReader.Features.ToArray());
        }
    }
}
