/*
 * An empty BaseForm window titled M32Form, with no controls.
 */
namespace RP6Remotrol.Forms.EmulatorForms
{
    using RP6Remotrol.Forms.GeneralForms;

    public partial class M32Form : BaseForm
    {
        public M32Form()
        {
            this.InitializeComponent();
        }
    }
}
