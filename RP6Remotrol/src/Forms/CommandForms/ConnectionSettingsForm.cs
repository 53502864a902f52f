/*
 * Small window that sets the transmission rate. Its apply button passes the spin box value, 1 to
 * 50 transmissions per second (default 10), to RP6Controler.SetConnectionSpeed. Changing the
 * number alone sends nothing; only the button does.
 */
using System.Drawing;
using System.Windows.Forms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.CommandForms
{
    /// <summary>
    /// Sets how many data blocks the robot sends per second.
    /// </summary>
    public class ConnectionSettingsForm : BaseForm
    {
        private readonly NumericUpDown numRate = new NumericUpDown { Minimum = 1, Maximum = 50, Value = 10, Location = new Point(150, 10), Width = 50 };

        public ConnectionSettingsForm()
        {
            Text = "Verbindungseinstellungen";
            ClientSize = new Size(290, 44);
            var btnApply = new Button { Text = "Übernehmen", Location = new Point(208, 8), Width = 76 };
            btnApply.Click += (s, e) => RP6Controler.SetConnectionSpeed((int)numRate.Value);
            Controls.AddRange(new Control[] { new Label { Text = "Übertragungen pro Sekunde:", Location = new Point(8, 12), AutoSize = true }, numRate, btnApply });
        }
    }
}
