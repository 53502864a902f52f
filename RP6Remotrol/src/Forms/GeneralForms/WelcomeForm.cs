using System.IO;

namespace RP6Remotrol.Forms.GeneralForms
{
    /// <summary>
    /// Shows the news file once after an update.
    /// </summary>
    public class WelcomeForm : TextForm
    {
        public WelcomeForm(string path) : base("Neuigkeiten", File.ReadAllText(path))
        {
        }
    }
}
