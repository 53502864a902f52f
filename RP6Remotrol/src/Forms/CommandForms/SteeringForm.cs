/*
 * Steering window with four direction buttons and a stop button in one group box. Each direction
 * button multiplies the speed spin box value (0 to 200) by a fixed sign per track and passes both
 * results to RP6Controler.SetSpeed. The stop button calls RP6Controler.Stop. ResetFeatureData
 * enables the whole group only when the RP6 feature is reported.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.CommandForms
{
    /// <summary>
    /// Drives the robot forward, back, left and right at the chosen speed, and stops it.
    /// </summary>
    public class SteeringForm : BaseForm
    {
        private readonly NumericUpDown numSpeed = new NumericUpDown { Minimum = 0, Maximum = 200, Value = 80, Location = new Point(100, 10), Width = 60 };
        private readonly GroupBox gbxSteering = new GroupBox { Text = "Fahren", Location = new Point(8, 40), Size = new Size(250, 120) };

        public SteeringForm()
        {
            Text = "Steuerung";
            ClientSize = new Size(266, 168);
            Controls.Add(new Label { Text = "Geschwindigkeit:", Location = new Point(8, 12), AutoSize = true });
            Controls.Add(numSpeed);
            Controls.Add(gbxSteering);
            // With speed 80: forward sends (80, 80), left (-80, 80), right (80, -80) and back
            // (-80, -80).
            AddButton("Vorwärts", 85, 20, 1, 1);
            AddButton("Links", 10, 50, -1, 1);
            AddButton("Rechts", 160, 50, 1, -1);
            AddButton("Rückwärts", 85, 80, -1, -1);
            var btnStop = new Button { Text = "Stopp", Location = new Point(85, 50), Width = 75 };
            btnStop.Click += (s, e) => RP6Controler.Stop();
            gbxSteering.Controls.Add(btnStop);
        }

        /// <summary>
        /// left and right give each track's direction: both 1 drive forward, opposite ones turn.
        /// </summary>
        private void AddButton(string text, int x, int y, int left, int right)
        {
            var button = new Button { Text = text, Location = new Point(x, y), Width = 75 };
            // The speed is read when the button is clicked, so changing the spin box sends nothing
            // until the next click.
            button.Click += (s, e) => RP6Controler.SetSpeed(left * (int)numSpeed.Value, right * (int)numSpeed.Value);
            gbxSteering.Controls.Add(button);
        }

        public override void ResetFeatureData()
        {
            gbxSteering.Enabled = RP6SensorReader.HasFirmwareFeature("RP6");
        }
    }
}
