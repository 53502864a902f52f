#region Using Directives

using RP6Remotrol.Forms.GeneralForms;

using System.Windows.Forms;

#endregion
namespace RP6Remotrol.Forms.EmulatorForms {
    /// <summary>
    /// Debug Form for the Emulated SRF02.
    /// </summary>
    public partial class SRF02Form: BaseForm {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SRF02Form"/> class.
        /// </summary>
        public SRF02Form() {
            // Only window properties and the icon are set up. The form adds no controls.
            InitializeComponent();
        }
    }
}
