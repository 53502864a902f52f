/*
 * Base dialog showing one read-only, scrollable text that fills the window, with an OK button
 * docked below it. OK is the accept button and sets DialogResult.OK, so Enter or a click closes an
 * instance shown with ShowDialog.
 */
using System.Windows.Forms;

namespace RP6Remotrol.Forms.GeneralForms
{
    /// <summary>
    /// A window that shows one read-only text.
    /// </summary>
    public class TextForm : Form
    {
        private readonly TextBox tbxText = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, BackColor = System.Drawing.SystemColors.Window };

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
}
