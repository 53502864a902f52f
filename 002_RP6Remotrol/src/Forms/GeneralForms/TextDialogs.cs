using System.IO;
using System.Windows.Forms;
using DiamondFramework;

namespace RP6Remotrol.Forms.GeneralForms
{
    /// <summary>
    /// A window that shows one read-only text.
    /// </summary>
    public class TextForm : Form
    {
        protected readonly TextBox tbxText = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, BackColor = System.Drawing.SystemColors.Window };

        public TextForm(string title, string text)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 320);
            tbxText.Text = text;
            var btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            AcceptButton = btnOK;
            Controls.Add(tbxText);
            Controls.Add(btnOK);
        }
    }

    /// <summary>
    /// Shows the news file once after an update.
    /// </summary>
    public class WelcomeForm : TextForm
    {
        public WelcomeForm(string path) : base("Neuigkeiten", File.ReadAllText(path))
        {
        }
    }

    /// <summary>
    /// Shows the data that could not be read.
    /// </summary>
    public class DataDebugForm : TextForm
    {
        public DataDebugForm(string data) : base("Empfangene Daten", data)
        {
        }
    }

    public class AboutBox : TextForm
    {
        public AboutBox() : base("Über RP6 Remotrol", "RP6 Remotrol\r\nVersion " + AssemblyInformation.GetCallingAssemblyVersion()
            + "\r\n\r\nFernsteuerung, Überwachung und Selbsttest des RP6 über die serielle Schnittstelle oder den eingebauten Emulator.")
        {
            ClientSize = new System.Drawing.Size(360, 140);
        }
    }
}
