#region Using Directives

using RP6Remotrol.Forms.GeneralForms;

using System.Windows.Forms;

#endregion
namespace RP6Remotrol.Forms.EmulatorForms {
    /// <summary>
    /// Debug Form for the Emulated Mega128.
    /// </summary>
    public partial class M128Form: BaseForm {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="M128Form"/> class.
        /// </summary>
        public M128Form() {
            // Only the title and the scaling mode are set. No controls are added.
            InitializeComponent();
        }
    }
}
