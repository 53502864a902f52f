/*
 * Plots the left and right speeds and motor powers as four lines in a push graph, sampled from
 * RP6SensorReader on each tick of the designer's timer. Initialize must run before the first tick
 * that matters, since it creates the lines whose IDs the tick pushes to. The vertical track bar
 * rescales the graph's upper bound.
 */
#region Using Directives

using C2DPushGraph.Graphing;

using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

using System;

using System.Drawing;

using System.Windows.Forms;

#endregion

namespace RP6Remotrol.Forms.GraphForms {
    public partial class SpeedGraphForm : BaseForm {
        #region Constructors

        public SpeedGraphForm() {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        private void graphTimer_Tick(object sender, EventArgs e) {
            // IDs 0 to 3 must match the lines added in Initialize.
            this.pghSpeed.Push( RP6SensorReader.SpeedLeft, 0 );
            this.pghSpeed.Push( RP6SensorReader.SpeedRight, 1 );
            this.pghSpeed.Push( RP6SensorReader.MotorPowerLeft, 2 );
            this.pghSpeed.Push( RP6SensorReader.MotorPowerRight, 3 );
            this.pghSpeed.UpdateGraph();
        }

        /// <summary>
        /// The lines are added here rather than in the constructor, after the base form has been
        /// initialized with its parent.
        /// </summary>
        public override void Initialize( MainForm parent ) {
            base.Initialize( parent );
            this.pghSpeed.AddLine( 0, Color.CornflowerBlue ).Thickness = 2;
            this.pghSpeed.AddLine( 1, Color.LightBlue ).Thickness = 2;
            this.pghSpeed.AddLine( 2, Color.Red ).Thickness = 2;
            this.pghSpeed.AddLine( 3, Color.OrangeRed ).Thickness = 2;
        }

        private void tbrScale_Scroll( object sender, EventArgs e ) {
            // With the track bar's minimum of 1 and its default maximum of 10, the bound runs from
            // 24 to 240; the start value 10 gives 240, matching the designer's label.
            this.pghSpeed.MaxPeekMagnitude = 24 * this.tbrScale.Value;
            this.pghSpeed.MaxLabel = this.pghSpeed.MaxPeekMagnitude.ToString();
        }

        #endregion
    }
}
