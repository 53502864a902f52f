namespace RP6Remotrol.Forms.GraphForms {
    partial class SpeedGraphForm {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TrackBar tbrScale;
        private C2DPushGraph.Graphing.C2DPushGraph pghSpeed;
        private System.Windows.Forms.Timer graphTimer;

        protected override void Dispose( bool disposing ) {
            if ( disposing && this.components != null ) {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SpeedGraphForm ) );
            this.tbrScale = new System.Windows.Forms.TrackBar();
            this.pghSpeed = new C2DPushGraph.Graphing.C2DPushGraph();
            this.graphTimer = new System.Windows.Forms.Timer( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.tbrScale ) ).BeginInit();
            this.SuspendLayout();
            // 
            // tbrScale
            // 
            this.tbrScale.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbrScale.Location = new System.Drawing.Point( 579, 0 );
            this.tbrScale.Minimum = 1;
            this.tbrScale.Name = "tbrScale";
            this.tbrScale.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbrScale.Size = new System.Drawing.Size( 45, 442 );
            this.tbrScale.TabIndex = 0;
            this.tbrScale.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbrScale.Value = 10;
            this.tbrScale.Scroll += new System.EventHandler( this.tbrScale_Scroll );
            // 
            // pghSpeed
            // 
            this.pghSpeed.AutoAdjustPeek = false;
            this.pghSpeed.BackColor = System.Drawing.Color.Black;
            this.pghSpeed.GridColor = System.Drawing.SystemColors.Window;
            this.pghSpeed.GridSize = 15;
            this.pghSpeed.HighQuality = true;
            this.pghSpeed.LineInterval = 2;
            this.pghSpeed.Location = new System.Drawing.Point( 0, 0 );
            this.pghSpeed.MaxLabel = "240";
            this.pghSpeed.MaxPeekMagnitude = 240;
            this.pghSpeed.MinLabel = "0";
            this.pghSpeed.MinPeekMagnitude = 0;
            this.pghSpeed.Name = "pghSpeed";
            this.pghSpeed.ShowGrid = false;
            this.pghSpeed.ShowLabels = true;
            this.pghSpeed.Size = new System.Drawing.Size( 573, 442 );
            this.pghSpeed.TabIndex = 0;
            this.pghSpeed.TextColor = System.Drawing.SystemColors.Window;
            // 
            // graphTimer
            // 
            this.graphTimer.Enabled = true;
            this.graphTimer.Tick += new System.EventHandler( this.graphTimer_Tick );
            // 
            // SpeedGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size( 624, 442 );
            this.Controls.Add( this.pghSpeed );
            this.Controls.Add( this.tbrScale );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "SpeedGraphForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geschwindigkeitsverlauf";
            ( (System.ComponentModel.ISupportInitialize)( this.tbrScale ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
