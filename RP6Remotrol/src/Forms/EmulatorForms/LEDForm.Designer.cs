namespace RP6Remotrol.Forms.EmulatorForms {
    partial class LEDForm {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblLEDsRP6;
        private System.Windows.Forms.Label lblLEDsM32;
        private System.Windows.Forms.Label lblLEDsM128;

        protected override void Dispose( bool disposing ) {
            if ( disposing && this.components != null ) {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( LEDForm ) );
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLEDsRP6 = new System.Windows.Forms.Label();
            this.lblLEDsM32 = new System.Windows.Forms.Label();
            this.lblLEDsM128 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 12, 9 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 107, 13 );
            this.label1.TabIndex = 0;
            this.label1.Text = "Aktivierte LEDs RP6:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 12, 32 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 107, 13 );
            this.label2.TabIndex = 1;
            this.label2.Text = "Aktivierte LEDs M32:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 12, 54 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 113, 13 );
            this.label3.TabIndex = 2;
            this.label3.Text = "Aktivierte LEDs M128:";
            // 
            // lblLEDsRP6
            // 
            this.lblLEDsRP6.AutoSize = true;
            this.lblLEDsRP6.Location = new System.Drawing.Point( 142, 9 );
            this.lblLEDsRP6.Name = "lblLEDsRP6";
            this.lblLEDsRP6.Size = new System.Drawing.Size( 58, 13 );
            this.lblLEDsRP6.TabIndex = 3;
            this.lblLEDsRP6.Text = "1 2 3 4 5 6";
            // 
            // lblLEDsM32
            // 
            this.lblLEDsM32.AutoSize = true;
            this.lblLEDsM32.Location = new System.Drawing.Point( 142, 32 );
            this.lblLEDsM32.Name = "lblLEDsM32";
            this.lblLEDsM32.Size = new System.Drawing.Size( 40, 13 );
            this.lblLEDsM32.TabIndex = 4;
            this.lblLEDsM32.Text = "1 2 3 4";
            // 
            // lblLEDsM128
            // 
            this.lblLEDsM128.AutoSize = true;
            this.lblLEDsM128.Location = new System.Drawing.Point( 142, 54 );
            this.lblLEDsM128.Name = "lblLEDsM128";
            this.lblLEDsM128.Size = new System.Drawing.Size( 49, 13 );
            this.lblLEDsM128.TabIndex = 5;
            this.lblLEDsM128.Text = "1 2 3 4 5";
            // 
            // LEDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size( 203, 73 );
            this.Controls.Add( this.lblLEDsM128 );
            this.Controls.Add( this.lblLEDsM32 );
            this.Controls.Add( this.lblLEDsRP6 );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.label1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LEDForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LEDs - Emulator";
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
