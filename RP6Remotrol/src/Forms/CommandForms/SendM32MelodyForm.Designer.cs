namespace RP6Remotrol.Forms.CommandForms
{
    public partial class SendM32MelodyForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ProgressBar pgbSend;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Button btnAbort;

        private System.Windows.Forms.Timer SendTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendM32MelodyForm));
            this.pgbSend = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.SendTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();

            // pgbSend
            this.pgbSend.Location = new System.Drawing.Point(12, 28);
            this.pgbSend.Name = "pgbSend";
            this.pgbSend.Size = new System.Drawing.Size(208, 15);
            this.pgbSend.TabIndex = 0;

            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Melodie wird gesendet...";

            // btnAbort
            this.btnAbort.Location = new System.Drawing.Point(145, 49);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "Abbrechen";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);

            // SendTimer
            this.SendTimer.Enabled = true;
            this.SendTimer.Interval = 1;
            this.SendTimer.Tick += new System.EventHandler(this.SendTimer_Tick);

            // SendM32MelodyForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(232, 73);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pgbSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendM32MelodyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Melodie senden";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
