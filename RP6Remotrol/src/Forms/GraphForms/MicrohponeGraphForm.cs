/*
 * Plots the microphone reading as a scrolling white line: every 200 ms the designer timer pushes
 * RP6SensorReader.Microphone onto the graph and redraws it, while the trackbar sets the top of the
 * scale.
 */
namespace RP6Remotrol.Forms.GraphForms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using RP6Remotrol.Forms.GeneralForms;
    using RP6Remotrol.RP6Library;
    using AppResources;
    using C2DPushGraph.Graphing;

    /// <summary>
    /// Graphform des Mikrofons.
    /// </summary> 
    public partial class MicrohponeGraphForm : BaseForm
    {
        public MicrohponeGraphForm()
        {
            InitializeComponent();
        }

        public override void Initialize(MainForm parent)
        {
            base.Initialize(parent);
            // Line id 0 must match the id used in Push.
            Line line = pghMicrophone.AddLine(0, Color.White);
            line.Thickness = 2;
        }

        private void graphTimer_Tick(object sender, EventArgs e)
        {
            pghMicrophone.Push(RP6SensorReader.Microphone, 0);
            pghMicrophone.UpdateGraph();
        }

        private void tbrScale_Scroll(object sender, EventArgs e)
        {
            // The trackbar's 1 to 100 gives a top of 10 to 1000; for example, 25 gives 250, and
            // the label is kept equal to it.
            pghMicrophone.MaxPeekMagnitude = 10 * tbrScale.Value;
            pghMicrophone.MaxLabel = pghMicrophone.MaxPeekMagnitude.ToString();
        }
    }
}
