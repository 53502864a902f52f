/*
 * Launcher for the three graph windows. Each button opens its graph form through
 * FormParent.OpenForm. ResetFeatureData enables a button only when the matching feature is
 * reported: the speed graph needs RP6, the microphone graph M32 and the temperature graph M128.
 */
using System.Drawing;
using System.Windows.Forms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.GraphForms
{
    /// <summary>
    /// Opens the graph windows, each while its board is there.
    /// </summary>
    public class GraphForm : BaseForm
    {
        private readonly Button btnSpeed = new Button { Text = "Geschwindigkeit", Location = new Point(8, 8), Width = 110 };
        private readonly Button btnMicrophone = new Button { Text = "Mikrofon", Location = new Point(8, 38), Width = 110 };
        private readonly Button btnTemperature = new Button { Text = "Temperatur", Location = new Point(8, 68), Width = 110 };

        public GraphForm()
        {
            Text = "Graphen";
            ClientSize = new Size(126, 100);
            btnSpeed.Click += (s, e) => FormParent.OpenForm<SpeedGraphForm>(true);
            btnMicrophone.Click += (s, e) => FormParent.OpenForm<MicrohponeGraphForm>(true);
            btnTemperature.Click += (s, e) => FormParent.OpenForm<TemperatureGraphForm>(true);
            Controls.AddRange(new Control[] { btnSpeed, btnMicrophone, btnTemperature });
        }

        public override void ResetFeatureData()
        {
            // Each call re-evaluates all three buttons, so a feature missing from the latest
            // report disables its button.
            btnSpeed.Enabled = RP6SensorReader.HasFirmwareFeature("RP6");
            btnMicrophone.Enabled = RP6SensorReader.HasFirmwareFeature("M32");
            btnTemperature.Enabled = RP6SensorReader.HasFirmwareFeature("M128");
        }
    }
}
