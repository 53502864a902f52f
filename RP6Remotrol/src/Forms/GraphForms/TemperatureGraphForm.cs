using System;
using System.Drawing;
using System.Windows.Forms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.GraphForms
{
    public partial class TemperatureGraphForm : BaseForm
    {
        public TemperatureGraphForm()
        {
            InitializeComponent();
        }

        public override void Initialize(MainForm parent)
        {
            base.Initialize(parent);

            pghTemperature.AddLine(0, Color.White).Thickness = 2;
        }

        private void graphTimer_Tick(object sender, EventArgs e)
        {
            // Scaling by ten to an integer turns 23.5 into 235, which fits the graph's 0–400 range
            // labelled 0 to 40.
            pghTemperature.Push((int)(RP6SensorReader.Temperature * 10f), 0);
            pghTemperature.UpdateGraph();
        }
    }
}
