namespace RP6Remotrol.Forms.GraphForms
{
    public partial class MicrohponeGraphForm
    {
        private System.ComponentModel.IContainer components = null;

        private global::C2DPushGraph.Graphing.C2DPushGraph pghMicrophone;

        private System.Windows.Forms.Timer graphTimer;

        private System.Windows.Forms.TrackBar tbrScale;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MicrohponeGraphForm));
            this.pghMicrophone = new global::C2DPushGraph.Graphing.C2DPushGraph();
            this.graphTimer = new System.Windows.Forms.Timer(this.components);
            this.tbrScale = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.tbrScale)).BeginInit();
            this.SuspendLayout();

            // pghMicrophone
            this.pghMicrophone.AutoAdjustPeek = false;
            this.pghMicrophone.BackColor = System.Drawing.Color.Black;
            this.pghMicrophone.GridColor = System.Drawing.SystemColors.Window;
            this.pghMicrophone.GridSize = ((ushort)(15));
            this.pghMicrophone.HighQuality = true;
            this.pghMicrophone.LineInterval = ((ushort)(2));
            this.pghMicrophone.Location = new System.Drawing.Point(0, 0);
            this.pghMicrophone.MaxLabel = "1000";
            this.pghMicrophone.MaxPeekMagnitude = 1000;
            this.pghMicrophone.MinLabel = "0";
            this.pghMicrophone.MinPeekMagnitude = 0;
            this.pghMicrophone.Name = "pghMicrophone";
            this.pghMicrophone.ShowGrid = false;
            this.pghMicrophone.ShowLabels = true;
            this.pghMicrophone.Size = new System.Drawing.Size(573, 442);
            this.pghMicrophone.TabIndex = 2;
            this.pghMicrophone.TextColor = System.Drawing.SystemColors.Window;

            // graphTimer
            this.graphTimer.Enabled = true;
            this.graphTimer.Interval = 200;
            this.graphTimer.Tick += new System.EventHandler(this.graphTimer_Tick);

            // tbrScale
            this.tbrScale.BackColor = System.Drawing.SystemColors.Window;
            this.tbrScale.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbrScale.Location = new System.Drawing.Point(579, 0);
            this.tbrScale.Maximum = 100;
            this.tbrScale.Minimum = 1;
            this.tbrScale.Name = "tbrScale";
            this.tbrScale.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbrScale.Size = new System.Drawing.Size(45, 442);
            this.tbrScale.TabIndex = 1;
            this.tbrScale.TickFrequency = 10;
            this.tbrScale.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbrScale.Value = 100;
            this.tbrScale.Scroll += new System.EventHandler(this.tbrScale_Scroll);

            // MicrohponeGraphForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.tbrScale);
            this.Controls.Add(this.pghMicrophone);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MicrohponeGraphForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mikrofon-Verlauf";
            ((System.ComponentModel.ISupportInitialize)(this.tbrScale)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
