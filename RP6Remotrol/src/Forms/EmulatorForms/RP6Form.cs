namespace RP6Remotrol.Forms.EmulatorForms
{
    using RP6Remotrol.Forms.GeneralForms;

    /// <summary>
    /// Debug Form for the Emulated RP6 base board.
    /// </summary>
    public class RP6Form : BaseForm
    {
        public RP6Form()
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "RP6 - Emulator";
        }
    }
}
