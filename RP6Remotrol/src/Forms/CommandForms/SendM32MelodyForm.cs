/*
 * Sends a melody to the robot one tone at a time, waiting for an acknowledgement between tones,
 * and shows the progress. The constructor queues every tone and sends the first one. After that,
 * any ACKReceived event sets a flag that the 1 ms SendTimer polls. Each tick that finds the flag
 * set sends the next tone with its 1-based position and the total count. Once the queue is empty
 * and the last tone is acknowledged, the timer stops and the abort button becomes a done button.
 */
namespace RP6Remotrol.Forms.CommandForms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using RP6Remotrol.AppResources;
    using RP6Remotrol.RP6Library;

    public partial class SendM32MelodyForm : Form
    {
        #region Fields

        private readonly Melody Melody;

        private readonly Queue<Tone> Tones;

        /// <summary>
        /// Set by any ACKReceived event and cleared just before each send, so at most one tone is
        /// ever waiting for its acknowledgement.
        /// </summary>
        private bool ACKReceived;

        private int CurrentCount;

        #endregion

        #region Constructors and Destructors

        public SendM32MelodyForm(Melody melody)
        {
            this.InitializeComponent();
            this.Melody = melody;

            this.Tones = new Queue<Tone>();
            this.CurrentCount = 1;

            foreach (var t in Melody.Tones)
            {
                this.Tones.Enqueue(t);
            }

            RP6Controler.ACKReceived += this.RP6Controler_ACKReceived;
            // Removing the handler on close keeps the controller's event from calling into a
            // closed form.
            this.FormClosed += (s, e) => RP6Controler.ACKReceived -= this.RP6Controler_ACKReceived;

            this.pgbSend.Maximum = this.Melody.Tones.Count;
            // An empty melody sends nothing; abort then closes with OK because the queue is
            // already empty.
            if (this.Tones.Count > 0)
            {
                this.ACKReceived = false;
                RP6Controler.SendM32StartMelody(this.Melody.Tones.Count, this.CurrentCount, this.Tones.Dequeue());
            }
        }

        #endregion

        private void RP6Controler_ACKReceived(ACKReceivedEventArgs e)
        {
            this.ACKReceived = true;
        }

        #region Event Handling

        private void btnAbort_Click(object sender, EventArgs e)
        {
            // Only an unfinished transfer sends the zero-count start command and returns Abort; a
            // finished one just closes with OK.
            if (this.Tones.Count > 0)
            {
                this.SendTimer.Enabled = false;
                RP6Controler.SendM32StartMelody(0, 0, new Tone());
                this.DialogResult = DialogResult.Abort;
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void SendTimer_Tick(object sender, EventArgs e)
        {
            if (!this.ACKReceived)
            {
                return;
            }

            if (this.Tones.Count > 0)
            {
                // With 3 tones, the constructor sends 1/3, the first two acknowledgements send 2/3
                // and 3/3 with the bar at 1 and 2, and the third reaches the else branch, which
                // fills the bar to 3.
                this.pgbSend.Value += 1;
                this.CurrentCount++;
                this.ACKReceived = false;
                RP6Controler.SendM32StartMelody(this.Melody.Tones.Count, this.CurrentCount, this.Tones.Dequeue());
            }
            else
            {
                this.SendTimer.Enabled = false;
                this.pgbSend.Value = this.Melody.Tones.Count;
                this.btnAbort.Text = "Fertig";
            }
        }

        #endregion
    }
}
