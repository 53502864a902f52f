/*
 * Terminal window. It subscribes to RP6PortWrapper.DataAvailable when built and unsubscribes when
 * closed. Each received chunk is appended to a read-only box with its line endings normalised, and
 * the box is trimmed when it grows long. The typed line is sent through RP6PortWrapper.WriteString
 * when the send button is clicked or Enter is pressed.
 */
using System.Drawing;
using System.Windows.Forms;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.GeneralForms
{
    /// <summary>
    /// Shows the text the robot sends and sends a typed line.
    /// </summary>
    public class TerminalForm : BaseForm
    {
        private readonly TextBox tbxOutput = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(8, 8), Size = new Size(420, 260), BackColor = SystemColors.Window };
        private readonly TextBox tbxInput = new TextBox { Location = new Point(8, 276), Width = 340 };

        public TerminalForm()
        {
            Text = "Terminal";
            ClientSize = new Size(436, 306);
            var btnSend = new Button { Text = "Senden", Location = new Point(354, 274), Width = 74 };
            btnSend.Click += (s, e) => SendLine();
            AcceptButton = btnSend;
            Controls.AddRange(new Control[] { tbxOutput, tbxInput, btnSend });
            // A static event keeps a reference to this form until BaseForm_FormClosed removes the
            // handler.
            RP6PortWrapper.DataAvailable += RP6PortWrapper_DataAvailable;
        }

        /// <summary>
        /// An empty line sends nothing.
        /// </summary>
        private void SendLine()
        {
            if (tbxInput.Text.Length > 0)
            {
                RP6PortWrapper.WriteString(tbxInput.Text);
                tbxInput.Clear();
            }
        }

        private void RP6PortWrapper_DataAvailable(string data)
        {
            // Chunks that arrive after the text box is disposed are dropped.
            if (tbxOutput.IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                // BeginInvoke queues the same chunk on the UI thread without blocking the thread
                // that raised the event.
                BeginInvoke(new System.Action<string>(RP6PortWrapper_DataAvailable), data);
                return;
            }
            // Bounded like the program log: past 5000 characters, everything from index 2500 on is kept.
            if (tbxOutput.TextLength > 5000)
            {
                tbxOutput.Text = tbxOutput.Text.Substring(2500);
            }
            // Carriage returns are removed and each \n becomes \r\n, which the TextBox needs to
            // break a line; "a\r\nb" and "a\nb" both show as two lines.
            tbxOutput.AppendText(data.Replace("\r", "").Replace("\n", "\r\n"));
        }

        protected override void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handler is removed before the base close handling, so no later chunk is
            // delivered to this form.
            RP6PortWrapper.DataAvailable -= RP6PortWrapper_DataAvailable;
            base.BaseForm_FormClosed(sender, e);
        }
    }
}
