namespace RP6Remotrol.Forms.CommandForms
{
    public partial class ServoForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TrackBar tbrServoPosition;

        private System.Windows.Forms.NumericUpDown numUDServoValue;

        private System.Windows.Forms.GroupBox gbxServoNumber;

        private System.Windows.Forms.RadioButton rbtnServo8;

        private System.Windows.Forms.RadioButton rbtnServo7;

        private System.Windows.Forms.RadioButton rbtnServo6;

        private System.Windows.Forms.RadioButton rbtnServo5;

        private System.Windows.Forms.RadioButton rbtnServo4;

        private System.Windows.Forms.RadioButton rbtnServo3;

        private System.Windows.Forms.RadioButton rbtnServo2;

        private System.Windows.Forms.RadioButton rbtnServo1;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.RadioButton rbtnM128;

        private System.Windows.Forms.RadioButton rbtnM32;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoForm));
            this.tbrServoPosition = new System.Windows.Forms.TrackBar();
            this.numUDServoValue = new System.Windows.Forms.NumericUpDown();
            this.gbxServoNumber = new System.Windows.Forms.GroupBox();
            this.rbtnServo8 = new System.Windows.Forms.RadioButton();
            this.rbtnServo7 = new System.Windows.Forms.RadioButton();
            this.rbtnServo6 = new System.Windows.Forms.RadioButton();
            this.rbtnServo5 = new System.Windows.Forms.RadioButton();
            this.rbtnServo4 = new System.Windows.Forms.RadioButton();
            this.rbtnServo3 = new System.Windows.Forms.RadioButton();
            this.rbtnServo2 = new System.Windows.Forms.RadioButton();
            this.rbtnServo1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnM128 = new System.Windows.Forms.RadioButton();
            this.rbtnM32 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbrServoPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDServoValue)).BeginInit();
            this.gbxServoNumber.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            // tbrServoPosition
            this.tbrServoPosition.BackColor = System.Drawing.SystemColors.Window;
            this.tbrServoPosition.LargeChange = 10;
            this.tbrServoPosition.Location = new System.Drawing.Point(140, 0);
            this.tbrServoPosition.Maximum = 187;
            this.tbrServoPosition.Name = "tbrServoPosition";
            this.tbrServoPosition.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbrServoPosition.Size = new System.Drawing.Size(45, 192);
            this.tbrServoPosition.TabIndex = 11;
            this.tbrServoPosition.TickFrequency = 10;
            this.tbrServoPosition.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbrServoPosition.Scroll += new System.EventHandler(this.tbrServoPosition_Scroll);
            this.tbrServoPosition.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbrServoPosition_KeyUp);
            this.tbrServoPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbrServoPosition_MouseUp);

            // numUDServoValue
            this.numUDServoValue.Location = new System.Drawing.Point(2, 162);
            this.numUDServoValue.Maximum = new decimal(new int[] { 187, 0, 0, 0 });
            this.numUDServoValue.Name = "numUDServoValue";
            this.numUDServoValue.ReadOnly = true;
            this.numUDServoValue.Size = new System.Drawing.Size(132, 20);
            this.numUDServoValue.TabIndex = 12;
            this.numUDServoValue.ValueChanged += new System.EventHandler(this.numUDServoValue_ValueChanged);
            this.numUDServoValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numUDServoValue_MouseUp);

            // gbxServoNumber
            this.gbxServoNumber.Controls.Add(this.rbtnServo8);
            this.gbxServoNumber.Controls.Add(this.rbtnServo7);
            this.gbxServoNumber.Controls.Add(this.rbtnServo6);
            this.gbxServoNumber.Controls.Add(this.rbtnServo5);
            this.gbxServoNumber.Controls.Add(this.rbtnServo4);
            this.gbxServoNumber.Controls.Add(this.rbtnServo3);
            this.gbxServoNumber.Controls.Add(this.rbtnServo2);
            this.gbxServoNumber.Controls.Add(this.rbtnServo1);
            this.gbxServoNumber.Location = new System.Drawing.Point(2, 46);
            this.gbxServoNumber.Name = "gbxServoNumber";
            this.gbxServoNumber.Size = new System.Drawing.Size(132, 110);
            this.gbxServoNumber.TabIndex = 10;
            this.gbxServoNumber.TabStop = false;
            this.gbxServoNumber.Text = "Servonummer";

            // rbtnServo8
            this.rbtnServo8.AutoSize = true;
            this.rbtnServo8.Location = new System.Drawing.Point(71, 88);
            this.rbtnServo8.Name = "rbtnServo8";
            this.rbtnServo8.Size = new System.Drawing.Size(59, 17);
            this.rbtnServo8.TabIndex = 7;
            this.rbtnServo8.Tag = "7";
            this.rbtnServo8.Text = "Servo8";
            this.rbtnServo8.UseVisualStyleBackColor = true;
            this.rbtnServo8.CheckedChanged += new System.EventHandler(this.rbtnServo_CheckedChanged);

            // rbtnServo7
            this.rbtnServo7.AutoSize = true;
            this.rbtnServo7.Location = new System.Drawing.Point(71, 65);
            this.rbtnServo7.Name = "rbtnServo7";
            this.rbtnServo7.Size = new System.Drawing.Size(59, 17);
            this.rbtnServo7.TabIndex = 6;
            this.rbtnServo7.Tag = "6";
            this.rbtnServo7.Text = "Servo7";
            this.rbtnServo7.UseVisualStyleBackColor = true;
            this.rbtnServo7.CheckedChanged += new System.EventHandler(this.rbtnServo_CheckedChanged);

            // rbtnServo6
            this.rbtnServo6.AutoSize = true;
            this.rbtnServo6.Location = new System.Drawing.Point(71, 42);
            this.rbtnServo6.Name = "rbtnServo6";
            this.rbtnServo6.Size = new System.Drawing.Size(59, 17);
            this.rbtnServo6.TabIndex = 5;
            this.rbtnServo6.Tag = "5";
            this.rbtnServo6.Text = "Servo6";
            this.rbtnServo6.UseVisualStyleBackColor = true;
            this.rbtnServo6.CheckedChanged += new System.EventHandler(this.rbtnServo_CheckedChanged);

            // rbtnServo5
            this.rbtnServo5.AutoSize = true;
            this.rbtnServo5.Location = new System.Drawing.Point(71, 19);
            this.rbtnServo5.Name = "rbtnServo5";
            this.rbtnServo5.Size = new System.Drawing.Size(59, 17);
            this.rbtnServo5.TabIndex = 4;
            this.rbtnServo5.Tag = "4";
            this.rbtnServo5.Text = "Servo5";
            this.rbtnServo5.UseVisualStyleBackColor = true;
            this.rbtnServo5.CheckedChanged += new System.EventHandler(this.rbtnServo_CheckedChanged);

            // rbtnServo4
            this.rbtnServo4.AutoSize = true;
            this.rbtnServo4.Location = new System.Drawing.Point(6, 88);
            this.rbtnServo4.Name = "rbtnServo4";
            this.rbtnServo4.Size = new System.Drawing.Size(59, 17);
            this.rbtnServo4.TabIndex = 3;
            this.rbtnServo4.Tag = "3";
            this.rbtnServo4.Text = "Servo4";
            this.rbtnServo4.UseVisualStyleBackColor = true;
            this.rbtnServo4.CheckedChanged += new System.EventHandler(this.rbtnServo_CheckedChanged);

            // rbtnServo3
            this.rbtnServo3.AutoSize = true;
            this.rbtnServo3.Location = new System.Drawing.Point(6, 65);
            this.rbtnServo3.Name = "rbtnServo3";
            this.rbtnServo3.Size = new System.Drawing.Size(59, 17);
            this.rbtnServo3.TabIndex = 2;
            this.rbtnServo3.Tag = "2";
            this.rbtnServo3.Text = "Servo3";
            this.rbtnServo3.UseVisualStyleBackColor = true;
            this.rbtnServo3.CheckedChanged += new System.EventHandler(this.rbtnServo_CheckedChanged);

            // rbtnServo2
            this.rbtnServo2.AutoSize = true;
            this.rbtnServo2.Location = new System.Drawing.Point(6, 42);
            this.rbtnServo2.Name = "rbtnServo2";
            this.rbtnServo2.Size = new System.Drawing.Size(59, 17);
            this.rbtnServo2.TabIndex = 1;
            this.rbtnServo2.Tag = "1";
            this.rbtnServo2.Text = "Servo2";
            this.rbtnServo2.UseVisualStyleBackColor = true;
            this.rbtnServo2.CheckedChanged += new System.EventHandler(this.rbtnServo_CheckedChanged);

            // rbtnServo1
            this.rbtnServo1.AutoSize = true;
            this.rbtnServo1.Checked = true;
            this.rbtnServo1.Location = new System.Drawing.Point(6, 19);
            this.rbtnServo1.Name = "rbtnServo1";
            this.rbtnServo1.Size = new System.Drawing.Size(59, 17);
            this.rbtnServo1.TabIndex = 0;
            this.rbtnServo1.TabStop = true;
            this.rbtnServo1.Tag = "0";
            this.rbtnServo1.Text = "Servo1";
            this.rbtnServo1.UseVisualStyleBackColor = true;
            this.rbtnServo1.CheckedChanged += new System.EventHandler(this.rbtnServo_CheckedChanged);

            // groupBox1
            this.groupBox1.Controls.Add(this.rbtnM128);
            this.groupBox1.Controls.Add(this.rbtnM32);
            this.groupBox1.Location = new System.Drawing.Point(2, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(132, 40);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Controller";

            // rbtnM128
            this.rbtnM128.AutoSize = true;
            this.rbtnM128.Location = new System.Drawing.Point(55, 17);
            this.rbtnM128.Name = "rbtnM128";
            this.rbtnM128.Size = new System.Drawing.Size(52, 17);
            this.rbtnM128.TabIndex = 1;
            this.rbtnM128.Text = "M128";
            this.rbtnM128.UseVisualStyleBackColor = true;
            this.rbtnM128.CheckedChanged += new System.EventHandler(this.rbtnM128_CheckedChanged);

            // rbtnM32
            this.rbtnM32.AutoSize = true;
            this.rbtnM32.Checked = true;
            this.rbtnM32.Location = new System.Drawing.Point(3, 16);
            this.rbtnM32.Name = "rbtnM32";
            this.rbtnM32.Size = new System.Drawing.Size(46, 17);
            this.rbtnM32.TabIndex = 0;
            this.rbtnM32.TabStop = true;
            this.rbtnM32.Text = "M32";
            this.rbtnM32.UseVisualStyleBackColor = true;
            this.rbtnM32.CheckedChanged += new System.EventHandler(this.rbtnM32_CheckedChanged);

            // ServoForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(184, 185);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbrServoPosition);
            this.Controls.Add(this.numUDServoValue);
            this.Controls.Add(this.gbxServoNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ServoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Servos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaseForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.tbrServoPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDServoValue)).EndInit();
            this.gbxServoNumber.ResumeLayout(false);
            this.gbxServoNumber.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
