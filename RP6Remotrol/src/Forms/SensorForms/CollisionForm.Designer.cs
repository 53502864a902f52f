namespace RP6Remotrol.Forms.SensorForms
{
    partial class CollisionForm
	{
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox cbxBumperLeft;
        private System.Windows.Forms.CheckBox cbxBumperRight;
        private System.Windows.Forms.CheckBox cbxObstacleLeft;
        private System.Windows.Forms.CheckBox cbxObstacleRight;
        private System.Windows.Forms.TrackBar tbrACSPower;
        private System.Windows.Forms.CheckBox cbxStopOnBumper;
        private System.Windows.Forms.Timer DataTimer;
        private System.Windows.Forms.GroupBox gbxBumper;
        private System.Windows.Forms.GroupBox gbxACS;
        private System.Windows.Forms.Label label1;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollisionForm));
            this.DataTimer = new System.Windows.Forms.Timer(this.components);
            this.cbxStopOnBumper = new System.Windows.Forms.CheckBox();
            this.tbrACSPower = new System.Windows.Forms.TrackBar();
            this.cbxObstacleRight = new System.Windows.Forms.CheckBox();
            this.cbxObstacleLeft = new System.Windows.Forms.CheckBox();
            this.cbxBumperRight = new System.Windows.Forms.CheckBox();
            this.cbxBumperLeft = new System.Windows.Forms.CheckBox();
            this.gbxBumper = new System.Windows.Forms.GroupBox();
            this.gbxACS = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tbrACSPower)).BeginInit();
            this.gbxBumper.SuspendLayout();
            this.gbxACS.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataTimer
            // 
            this.DataTimer.Enabled = true;
            this.DataTimer.Interval = 10;
            this.DataTimer.Tick += new System.EventHandler(this.DataTimer_Tick);
            // 
            // cbxStopOnBumper
            // 
            this.cbxStopOnBumper.AutoSize = true;
            this.cbxStopOnBumper.Location = new System.Drawing.Point(6, 42);
            this.cbxStopOnBumper.Name = "cbxStopOnBumper";
            this.cbxStopOnBumper.Size = new System.Drawing.Size(162, 17);
            this.cbxStopOnBumper.TabIndex = 2;
            this.cbxStopOnBumper.Text = "Stopp bei Bumper-Berührung";
            this.cbxStopOnBumper.UseVisualStyleBackColor = true;
            this.cbxStopOnBumper.CheckedChanged += new System.EventHandler(this.cbxStopOnBumper_CheckedChanged);
            // 
            // tbrACSPower
            // 
            this.tbrACSPower.Location = new System.Drawing.Point(74, 42);
            this.tbrACSPower.Maximum = 3;
            this.tbrACSPower.Name = "tbrACSPower";
            this.tbrACSPower.Size = new System.Drawing.Size(134, 45);
            this.tbrACSPower.TabIndex = 5;
            this.tbrACSPower.Value = 3;
            this.tbrACSPower.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbrACSPower_KeyUp);
            this.tbrACSPower.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbrACSPower_MouseUp);
            // 
            // cbxObstacleRight
            // 
            this.cbxObstacleRight.AutoSize = true;
            this.cbxObstacleRight.Location = new System.Drawing.Point(106, 19);
            this.cbxObstacleRight.Name = "cbxObstacleRight";
            this.cbxObstacleRight.Size = new System.Drawing.Size(102, 17);
            this.cbxObstacleRight.TabIndex = 4;
            this.cbxObstacleRight.Text = "Hindernis rechts";
            this.cbxObstacleRight.UseVisualStyleBackColor = true;
            // 
            // cbxObstacleLeft
            // 
            this.cbxObstacleLeft.AutoSize = true;
            this.cbxObstacleLeft.Location = new System.Drawing.Point(6, 19);
            this.cbxObstacleLeft.Name = "cbxObstacleLeft";
            this.cbxObstacleLeft.Size = new System.Drawing.Size(94, 17);
            this.cbxObstacleLeft.TabIndex = 3;
            this.cbxObstacleLeft.Text = "Hindernis links";
            this.cbxObstacleLeft.UseVisualStyleBackColor = true;
            // 
            // cbxBumperRight
            // 
            this.cbxBumperRight.AutoSize = true;
            this.cbxBumperRight.Location = new System.Drawing.Point(112, 19);
            this.cbxBumperRight.Name = "cbxBumperRight";
            this.cbxBumperRight.Size = new System.Drawing.Size(103, 17);
            this.cbxBumperRight.TabIndex = 1;
            this.cbxBumperRight.Text = "Rechter Bumper";
            this.cbxBumperRight.UseVisualStyleBackColor = true;
            // 
            // cbxBumperLeft
            // 
            this.cbxBumperLeft.AutoSize = true;
            this.cbxBumperLeft.Location = new System.Drawing.Point(6, 19);
            this.cbxBumperLeft.Name = "cbxBumperLeft";
            this.cbxBumperLeft.Size = new System.Drawing.Size(94, 17);
            this.cbxBumperLeft.TabIndex = 0;
            this.cbxBumperLeft.Text = "Linker Bumper";
            this.cbxBumperLeft.UseVisualStyleBackColor = true;
            // 
            // gbxBumper
            // 
            this.gbxBumper.Controls.Add(this.cbxBumperLeft);
            this.gbxBumper.Controls.Add(this.cbxStopOnBumper);
            this.gbxBumper.Controls.Add(this.cbxBumperRight);
            this.gbxBumper.Location = new System.Drawing.Point(12, 12);
            this.gbxBumper.Name = "gbxBumper";
            this.gbxBumper.Size = new System.Drawing.Size(226, 63);
            this.gbxBumper.TabIndex = 6;
            this.gbxBumper.TabStop = false;
            this.gbxBumper.Text = "Bumper";
            // 
            // gbxACS
            // 
            this.gbxACS.Controls.Add(this.label1);
            this.gbxACS.Controls.Add(this.cbxObstacleRight);
            this.gbxACS.Controls.Add(this.cbxObstacleLeft);
            this.gbxACS.Controls.Add(this.tbrACSPower);
            this.gbxACS.Location = new System.Drawing.Point(12, 81);
            this.gbxACS.Name = "gbxACS";
            this.gbxACS.Size = new System.Drawing.Size(226, 92);
            this.gbxACS.TabIndex = 7;
            this.gbxACS.TabStop = false;
            this.gbxACS.Text = "Infrarot-Sensoren";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ACS-Power";
            // 
            // CollisionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(251, 187);
            this.Controls.Add(this.gbxACS);
            this.Controls.Add(this.gbxBumper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CollisionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACS Status";
            this.Load += new System.EventHandler(this.CollisionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbrACSPower)).EndInit();
            this.gbxBumper.ResumeLayout(false);
            this.gbxBumper.PerformLayout();
            this.gbxACS.ResumeLayout(false);
            this.gbxACS.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
