namespace RP6Remotrol.Forms.GeneralForms {
    partial class RP6DebugLogForm {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox tbxDebugLog;

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( RP6DebugLogForm ) );
            this.tbxDebugLog = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // tbxDebugLog
            // 
            this.tbxDebugLog.BackColor = System.Drawing.SystemColors.Window;
            this.tbxDebugLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDebugLog.Location = new System.Drawing.Point( 0, 0 );
            this.tbxDebugLog.Name = "tbxDebugLog";
            this.tbxDebugLog.ReadOnly = true;
            this.tbxDebugLog.Size = new System.Drawing.Size( 345, 303 );
            this.tbxDebugLog.TabIndex = 0;
            this.tbxDebugLog.Text = "";
            // 
            // RP6DebugLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size( 345, 303 );
            this.Controls.Add( this.tbxDebugLog );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RP6DebugLogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RP6 Debug Log";
            this.Load += new System.EventHandler( this.RP6DebugLogForm_Load );
            this.ResumeLayout( false );
        }
    }
}
