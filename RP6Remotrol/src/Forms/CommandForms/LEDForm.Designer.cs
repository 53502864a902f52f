using System.ComponentModel.Design;
namespace RP6Remotrol.Forms.CommandForms
{
    partial class LEDForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LEDForm));
            this.gbxRP6 = new System.Windows.Forms.GroupBox();
            this.cbxRP6_6 = new System.Windows.Forms.CheckBox();
            this.cbxRP6_5 = new System.Windows.Forms.CheckBox();
            this.cbxRP6_4 = new System.Windows.Forms.CheckBox();
            this.cbxRP6_3 = new System.Windows.Forms.CheckBox();
            this.cbxRP6_2 = new System.Windows.Forms.CheckBox();
            this.cbxRP6_1 = new System.Windows.Forms.CheckBox();
            this.gbxM32 = new System.Windows.Forms.GroupBox();
            this.cbxM32_4 = new System.Windows.Forms.CheckBox();
            this.cbxM32_3 = new System.Windows.Forms.CheckBox();
            this.cbxM32_2 = new System.Windows.Forms.CheckBox();
            this.cbxM32_1 = new System.Windows.Forms.CheckBox();
            this.gbxM128 = new System.Windows.Forms.GroupBox();
            this.cbxM128_5 = new System.Windows.Forms.CheckBox();
            this.cbxM128_4 = new System.Windows.Forms.CheckBox();
            this.cbxM128_3 = new System.Windows.Forms.CheckBox();
            this.cbxM128_2 = new System.Windows.Forms.CheckBox();
            this.cbxM128_1 = new System.Windows.Forms.CheckBox();
            this.gbxRP6.SuspendLayout();
            this.gbxM32.SuspendLayout();
            this.gbxM128.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxRP6
            // 
            this.gbxRP6.Controls.Add(this.cbxRP6_6);
            this.gbxRP6.Controls.Add(this.cbxRP6_5);
            this.gbxRP6.Controls.Add(this.cbxRP6_4);
            this.gbxRP6.Controls.Add(this.cbxRP6_3);
            this.gbxRP6.Controls.Add(this.cbxRP6_2);
            this.gbxRP6.Controls.Add(this.cbxRP6_1);
            this.gbxRP6.Location = new System.Drawing.Point(3, 1);
            this.gbxRP6.Name = "gbxRP6";
            this.gbxRP6.Size = new System.Drawing.Size(188, 85);
            this.gbxRP6.TabIndex = 0;
            this.gbxRP6.TabStop = false;
            this.gbxRP6.Text = "RP6";
            // 
            // cbxRP6_6
            // 
            this.cbxRP6_6.AutoSize = true;
            this.cbxRP6_6.Location = new System.Drawing.Point(100, 65);
            this.cbxRP6_6.Name = "cbxRP6_6";
            this.cbxRP6_6.Size = new System.Drawing.Size(82, 17);
            this.cbxRP6_6.TabIndex = 9;
            this.cbxRP6_6.Tag = "32";
            this.cbxRP6_6.Text = "LED 6 (Rot)";
            this.cbxRP6_6.UseVisualStyleBackColor = true;
            this.cbxRP6_6.CheckedChanged += new System.EventHandler(this.cbxRP6_CheckedChanged);
            // 
            // cbxRP6_5
            // 
            this.cbxRP6_5.AutoSize = true;
            this.cbxRP6_5.Location = new System.Drawing.Point(100, 42);
            this.cbxRP6_5.Name = "cbxRP6_5";
            this.cbxRP6_5.Size = new System.Drawing.Size(82, 17);
            this.cbxRP6_5.TabIndex = 8;
            this.cbxRP6_5.Tag = "16";
            this.cbxRP6_5.Text = "LED 5 (Rot)";
            this.cbxRP6_5.UseVisualStyleBackColor = true;
            this.cbxRP6_5.CheckedChanged += new System.EventHandler(this.cbxRP6_CheckedChanged);
            // 
            // cbxRP6_4
            // 
            this.cbxRP6_4.AutoSize = true;
            this.cbxRP6_4.Location = new System.Drawing.Point(100, 19);
            this.cbxRP6_4.Name = "cbxRP6_4";
            this.cbxRP6_4.Size = new System.Drawing.Size(88, 17);
            this.cbxRP6_4.TabIndex = 7;
            this.cbxRP6_4.Tag = "8";
            this.cbxRP6_4.Text = "LED 4 (Grün)";
            this.cbxRP6_4.UseVisualStyleBackColor = true;
            this.cbxRP6_4.CheckedChanged += new System.EventHandler(this.cbxRP6_CheckedChanged);
            // 
            // cbxRP6_3
            // 
            this.cbxRP6_3.AutoSize = true;
            this.cbxRP6_3.Location = new System.Drawing.Point(6, 65);
            this.cbxRP6_3.Name = "cbxRP6_3";
            this.cbxRP6_3.Size = new System.Drawing.Size(82, 17);
            this.cbxRP6_3.TabIndex = 6;
            this.cbxRP6_3.Tag = "4";
            this.cbxRP6_3.Text = "LED 3 (Rot)";
            this.cbxRP6_3.UseVisualStyleBackColor = true;
            this.cbxRP6_3.CheckedChanged += new System.EventHandler(this.cbxRP6_CheckedChanged);
            // 
            // cbxRP6_2
            // 
            this.cbxRP6_2.AutoSize = true;
            this.cbxRP6_2.Location = new System.Drawing.Point(6, 42);
            this.cbxRP6_2.Name = "cbxRP6_2";
            this.cbxRP6_2.Size = new System.Drawing.Size(82, 17);
            this.cbxRP6_2.TabIndex = 5;
            this.cbxRP6_2.Tag = "2";
            this.cbxRP6_2.Text = "LED 2 (Rot)";
            this.cbxRP6_2.UseVisualStyleBackColor = true;
            this.cbxRP6_2.CheckedChanged += new System.EventHandler(this.cbxRP6_CheckedChanged);
            // 
            // cbxRP6_1
            // 
            this.cbxRP6_1.AutoSize = true;
            this.cbxRP6_1.Location = new System.Drawing.Point(6, 19);
            this.cbxRP6_1.Name = "cbxRP6_1";
            this.cbxRP6_1.Size = new System.Drawing.Size(88, 17);
            this.cbxRP6_1.TabIndex = 4;
            this.cbxRP6_1.Tag = "1";
            this.cbxRP6_1.Text = "LED 1 (Grün)";
            this.cbxRP6_1.UseVisualStyleBackColor = true;
            this.cbxRP6_1.CheckedChanged += new System.EventHandler(this.cbxRP6_CheckedChanged);
            // 
            // gbxM32
            // 
            this.gbxM32.Controls.Add(this.cbxM32_4);
            this.gbxM32.Controls.Add(this.cbxM32_3);
            this.gbxM32.Controls.Add(this.cbxM32_2);
            this.gbxM32.Controls.Add(this.cbxM32_1);
            this.gbxM32.Location = new System.Drawing.Point(3, 92);
            this.gbxM32.Name = "gbxM32";
            this.gbxM32.Size = new System.Drawing.Size(188, 61);
            this.gbxM32.TabIndex = 1;
            this.gbxM32.TabStop = false;
            this.gbxM32.Text = "M32";
            // 
            // cbxM32_4
            // 
            this.cbxM32_4.AutoSize = true;
            this.cbxM32_4.Location = new System.Drawing.Point(92, 42);
            this.cbxM32_4.Name = "cbxM32_4";
            this.cbxM32_4.Size = new System.Drawing.Size(82, 17);
            this.cbxM32_4.TabIndex = 3;
            this.cbxM32_4.Tag = "8";
            this.cbxM32_4.Text = "LED 4 (Rot)";
            this.cbxM32_4.UseVisualStyleBackColor = true;
            this.cbxM32_4.CheckedChanged += new System.EventHandler(this.cbxM32_CheckedChanged);
            // 
            // cbxM32_3
            // 
            this.cbxM32_3.AutoSize = true;
            this.cbxM32_3.Location = new System.Drawing.Point(6, 42);
            this.cbxM32_3.Name = "cbxM32_3";
            this.cbxM32_3.Size = new System.Drawing.Size(82, 17);
            this.cbxM32_3.TabIndex = 2;
            this.cbxM32_3.Tag = "4";
            this.cbxM32_3.Text = "LED 3 (Rot)";
            this.cbxM32_3.UseVisualStyleBackColor = true;
            this.cbxM32_3.CheckedChanged += new System.EventHandler(this.cbxM32_CheckedChanged);
            // 
            // cbxM32_2
            // 
            this.cbxM32_2.AutoSize = true;
            this.cbxM32_2.Location = new System.Drawing.Point(92, 19);
            this.cbxM32_2.Name = "cbxM32_2";
            this.cbxM32_2.Size = new System.Drawing.Size(82, 17);
            this.cbxM32_2.TabIndex = 1;
            this.cbxM32_2.Tag = "2";
            this.cbxM32_2.Text = "LED 2 (Rot)";
            this.cbxM32_2.UseVisualStyleBackColor = true;
            this.cbxM32_2.CheckedChanged += new System.EventHandler(this.cbxM32_CheckedChanged);
            // 
            // cbxM32_1
            // 
            this.cbxM32_1.AutoSize = true;
            this.cbxM32_1.Location = new System.Drawing.Point(6, 19);
            this.cbxM32_1.Name = "cbxM32_1";
            this.cbxM32_1.Size = new System.Drawing.Size(82, 17);
            this.cbxM32_1.TabIndex = 0;
            this.cbxM32_1.Tag = "1";
            this.cbxM32_1.Text = "LED 1 (Rot)";
            this.cbxM32_1.UseVisualStyleBackColor = true;
            this.cbxM32_1.CheckedChanged += new System.EventHandler(this.cbxM32_CheckedChanged);
            // 
            // gbxM128
            // 
            this.gbxM128.Controls.Add(this.cbxM128_5);
            this.gbxM128.Controls.Add(this.cbxM128_4);
            this.gbxM128.Controls.Add(this.cbxM128_3);
            this.gbxM128.Controls.Add(this.cbxM128_2);
            this.gbxM128.Controls.Add(this.cbxM128_1);
            this.gbxM128.Location = new System.Drawing.Point(3, 159);
            this.gbxM128.Name = "gbxM128";
            this.gbxM128.Size = new System.Drawing.Size(188, 85);
            this.gbxM128.TabIndex = 2;
            this.gbxM128.TabStop = false;
            this.gbxM128.Text = "M128";
            // 
            // cbxM128_5
            // 
            this.cbxM128_5.AutoSize = true;
            this.cbxM128_5.Location = new System.Drawing.Point(6, 65);
            this.cbxM128_5.Name = "cbxM128_5";
            this.cbxM128_5.Size = new System.Drawing.Size(82, 17);
            this.cbxM128_5.TabIndex = 14;
            this.cbxM128_5.Tag = "16";
            this.cbxM128_5.Text = "LED 5 (Rot)";
            this.cbxM128_5.UseVisualStyleBackColor = true;
            this.cbxM128_5.CheckedChanged += new System.EventHandler(this.cbxM128_CheckedChanged);
            // 
            // cbxM128_4
            // 
            this.cbxM128_4.AutoSize = true;
            this.cbxM128_4.Location = new System.Drawing.Point(92, 42);
            this.cbxM128_4.Name = "cbxM128_4";
            this.cbxM128_4.Size = new System.Drawing.Size(82, 17);
            this.cbxM128_4.TabIndex = 13;
            this.cbxM128_4.Tag = "8";
            this.cbxM128_4.Text = "LED 4 (Rot)";
            this.cbxM128_4.UseVisualStyleBackColor = true;
            this.cbxM128_4.CheckedChanged += new System.EventHandler(this.cbxM128_CheckedChanged);
            // 
            // cbxM128_3
            // 
            this.cbxM128_3.AutoSize = true;
            this.cbxM128_3.Location = new System.Drawing.Point(6, 42);
            this.cbxM128_3.Name = "cbxM128_3";
            this.cbxM128_3.Size = new System.Drawing.Size(82, 17);
            this.cbxM128_3.TabIndex = 12;
            this.cbxM128_3.Tag = "4";
            this.cbxM128_3.Text = "LED 3 (Rot)";
            this.cbxM128_3.UseVisualStyleBackColor = true;
            this.cbxM128_3.CheckedChanged += new System.EventHandler(this.cbxM128_CheckedChanged);
            // 
            // cbxM128_2
            // 
            this.cbxM128_2.AutoSize = true;
            this.cbxM128_2.Location = new System.Drawing.Point(92, 19);
            this.cbxM128_2.Name = "cbxM128_2";
            this.cbxM128_2.Size = new System.Drawing.Size(87, 17);
            this.cbxM128_2.TabIndex = 11;
            this.cbxM128_2.Tag = "2";
            this.cbxM128_2.Text = "LED 2 (Gelb)";
            this.cbxM128_2.UseVisualStyleBackColor = true;
            this.cbxM128_2.CheckedChanged += new System.EventHandler(this.cbxM128_CheckedChanged);
            // 
            // cbxM128_1
            // 
            this.cbxM128_1.AutoSize = true;
            this.cbxM128_1.Location = new System.Drawing.Point(6, 19);
            this.cbxM128_1.Name = "cbxM128_1";
            this.cbxM128_1.Size = new System.Drawing.Size(88, 17);
            this.cbxM128_1.TabIndex = 10;
            this.cbxM128_1.Tag = "1";
            this.cbxM128_1.Text = "LED 1 (Grün)";
            this.cbxM128_1.UseVisualStyleBackColor = true;
            this.cbxM128_1.CheckedChanged += new System.EventHandler(this.cbxM128_CheckedChanged);
            // 
            // LEDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(193, 246);
            this.Controls.Add(this.gbxM128);
            this.Controls.Add(this.gbxM32);
            this.Controls.Add(this.gbxRP6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LEDForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LEDs";
            this.gbxRP6.ResumeLayout(false);
            this.gbxRP6.PerformLayout();
            this.gbxM32.ResumeLayout(false);
            this.gbxM32.PerformLayout();
            this.gbxM128.ResumeLayout(false);
            this.gbxM128.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxRP6;
        private System.Windows.Forms.GroupBox gbxM32;
        private System.Windows.Forms.GroupBox gbxM128;
        private System.Windows.Forms.CheckBox cbxM32_4;
        private System.Windows.Forms.CheckBox cbxM32_3;
        private System.Windows.Forms.CheckBox cbxM32_2;
        private System.Windows.Forms.CheckBox cbxM32_1;
        private System.Windows.Forms.CheckBox cbxRP6_6;
        private System.Windows.Forms.CheckBox cbxRP6_5;
        private System.Windows.Forms.CheckBox cbxRP6_4;
        private System.Windows.Forms.CheckBox cbxRP6_3;
        private System.Windows.Forms.CheckBox cbxRP6_2;
        private System.Windows.Forms.CheckBox cbxRP6_1;
        private System.Windows.Forms.CheckBox cbxM128_5;
        private System.Windows.Forms.CheckBox cbxM128_4;
        private System.Windows.Forms.CheckBox cbxM128_3;
        private System.Windows.Forms.CheckBox cbxM128_2;
        private System.Windows.Forms.CheckBox cbxM128_1;
    }
}
