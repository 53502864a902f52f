namespace RP6Remotrol.Forms.EmulatorForms
{
    using RP6Remotrol.Forms.GeneralForms;

    /// <summary>
    /// Debug Form for the Emulated SRF08.
    /// </summary>
    public class SRF08Form : BaseForm
    {
        public SRF08Form()
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "SRF08 - Emulator";
        }
    }
}
