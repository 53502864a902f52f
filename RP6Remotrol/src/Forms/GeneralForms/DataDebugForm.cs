namespace RP6Remotrol.Forms.GeneralForms
{
    /// <summary>
    /// Shows the data that could not be read.
    /// </summary>
    public class DataDebugForm : TextForm
    {
        public DataDebugForm(string data) : base("Empfangene Daten", data)
        {
        }
    }
}
