namespace RP6Remotrol.Forms.GraphForms
{
    partial class TemperatureGraphForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemperatureGraphForm));
            this.graphTimer = new System.Windows.Forms.Timer(this.components);
            this.pghTemperature = new C2DPushGraph.Graphing.C2DPushGraph();
            this.SuspendLayout();
            // 
            // graphTimer
            // 
            this.graphTimer.Enabled = true;
            this.graphTimer.Interval = 100;
            this.graphTimer.Tick += new System.EventHandler(this.graphTimer_Tick);
            // 
            // pghTemperature
            // 
            this.pghTemperature.AutoAdjustPeek = false;
            this.pghTemperature.BackColor = System.Drawing.Color.Black;
            this.pghTemperature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pghTemperature.GridColor = System.Drawing.SystemColors.Window;
            this.pghTemperature.GridSize = ((ushort)(15));
            this.pghTemperature.HighQuality = true;
            this.pghTemperature.LineInterval = ((ushort)(2));
            this.pghTemperature.Location = new System.Drawing.Point(0, 0);
            this.pghTemperature.MaxLabel = "40";
            this.pghTemperature.MaxPeekMagnitude = 400;
            this.pghTemperature.MinLabel = "0";
            this.pghTemperature.MinPeekMagnitude = 0;
            this.pghTemperature.Name = "pghTemperature";
            this.pghTemperature.ShowGrid = false;
            this.pghTemperature.ShowLabels = true;
            this.pghTemperature.Size = new System.Drawing.Size(624, 442);
            this.pghTemperature.TabIndex = 0;
            this.pghTemperature.TextColor = System.Drawing.SystemColors.Window;
            // 
            // TemperatureGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.pghTemperature);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TemperatureGraphForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Temperatur-Verlauf";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer graphTimer;
        private C2DPushGraph.Graphing.C2DPushGraph pghTemperature;
    }
}
