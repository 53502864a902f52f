namespace RP6Remotrol.Forms.SensorForms
{
    partial class DistanceForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DistanceForm));
            this.gbxDistance = new System.Windows.Forms.GroupBox();
            this.btnDeactivateSRF02 = new System.Windows.Forms.Button();
            this.btnActivateSRF02 = new System.Windows.Forms.Button();
            this.gaugeDistance = new AGauge();
            this.DataTimer = new System.Windows.Forms.Timer(this.components);
            this.gbxDistance.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxDistance
            // 
            this.gbxDistance.Controls.Add(this.btnDeactivateSRF02);
            this.gbxDistance.Controls.Add(this.btnActivateSRF02);
            this.gbxDistance.Controls.Add(this.gaugeDistance);
            this.gbxDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxDistance.Location = new System.Drawing.Point(0, 0);
            this.gbxDistance.Name = "gbxDistance";
            this.gbxDistance.Size = new System.Drawing.Size(191, 151);
            this.gbxDistance.TabIndex = 37;
            this.gbxDistance.TabStop = false;
            this.gbxDistance.Text = "Abstand";
            // 
            // btnDeactivateSRF02
            // 
            this.btnDeactivateSRF02.Location = new System.Drawing.Point(99, 116);
            this.btnDeactivateSRF02.Name = "btnDeactivateSRF02";
            this.btnDeactivateSRF02.Size = new System.Drawing.Size(80, 23);
            this.btnDeactivateSRF02.TabIndex = 3;
            this.btnDeactivateSRF02.Text = "Deaktivieren";
            this.btnDeactivateSRF02.UseVisualStyleBackColor = true;
            this.btnDeactivateSRF02.Click += new System.EventHandler(this.btnDeactivateSRF02_Click);
            // 
            // btnActivateSRF02
            // 
            this.btnActivateSRF02.Location = new System.Drawing.Point(12, 116);
            this.btnActivateSRF02.Name = "btnActivateSRF02";
            this.btnActivateSRF02.Size = new System.Drawing.Size(80, 23);
            this.btnActivateSRF02.TabIndex = 2;
            this.btnActivateSRF02.Text = "Aktivieren";
            this.btnActivateSRF02.UseVisualStyleBackColor = true;
            this.btnActivateSRF02.Click += new System.EventHandler(this.btnActivateSRF02_Click);
            // 
            // gaugeDistance
            // 
            this.gaugeDistance.BackColor = System.Drawing.SystemColors.Window;
            this.gaugeDistance.BaseArcColor = System.Drawing.Color.Gray;
            this.gaugeDistance.BaseArcRadius = 70;
            this.gaugeDistance.BaseArcStart = 180;
            this.gaugeDistance.BaseArcSweep = 180;
            this.gaugeDistance.BaseArcWidth = 2;
            this.gaugeDistance.Cap_Idx = ((byte)(1));
            this.gaugeDistance.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugeDistance.CapPosition = new System.Drawing.Point(50, 60);
            this.gaugeDistance.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(50, 60),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugeDistance.CapsText = new string[] {
        "",
        "Abstand in cm",
        "",
        "",
        ""};
            this.gaugeDistance.CapText = "Abstand in cm";
            this.gaugeDistance.Center = new System.Drawing.Point(86, 90);
            this.gaugeDistance.Location = new System.Drawing.Point(6, 11);
            this.gaugeDistance.MaxValue = 300F;
            this.gaugeDistance.MinValue = 0F;
            this.gaugeDistance.Name = "gaugeDistance";
            this.gaugeDistance.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            this.gaugeDistance.NeedleColor2 = System.Drawing.Color.DimGray;
            this.gaugeDistance.NeedleRadius = 80;
            this.gaugeDistance.NeedleType = 0;
            this.gaugeDistance.NeedleWidth = 2;
            this.gaugeDistance.Range_Idx = ((byte)(2));
            this.gaugeDistance.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.gaugeDistance.RangeEnabled = false;
            this.gaugeDistance.RangeEndValue = 40F;
            this.gaugeDistance.RangeInnerRadius = 60;
            this.gaugeDistance.RangeOuterRadius = 70;
            this.gaugeDistance.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugeDistance.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.gaugeDistance.RangesEndValue = new float[] {
        300F,
        20F,
        40F,
        0F,
        0F};
            this.gaugeDistance.RangesInnerRadius = new int[] {
        60,
        60,
        60,
        70,
        70};
            this.gaugeDistance.RangesOuterRadius = new int[] {
        70,
        70,
        70,
        80,
        80};
            this.gaugeDistance.RangesStartValue = new float[] {
        40F,
        0F,
        20F,
        0F,
        0F};
            this.gaugeDistance.RangeStartValue = 20F;
            this.gaugeDistance.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.gaugeDistance.ScaleLinesInterInnerRadius = 60;
            this.gaugeDistance.ScaleLinesInterOuterRadius = 70;
            this.gaugeDistance.ScaleLinesInterWidth = 1;
            this.gaugeDistance.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugeDistance.ScaleLinesMajorInnerRadius = 60;
            this.gaugeDistance.ScaleLinesMajorOuterRadius = 70;
            this.gaugeDistance.ScaleLinesMajorStepValue = 30F;
            this.gaugeDistance.ScaleLinesMajorWidth = 2;
            this.gaugeDistance.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.gaugeDistance.ScaleLinesMinorInnerRadius = 65;
            this.gaugeDistance.ScaleLinesMinorNumOf = 4;
            this.gaugeDistance.ScaleLinesMinorOuterRadius = 70;
            this.gaugeDistance.ScaleLinesMinorWidth = 1;
            this.gaugeDistance.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gaugeDistance.ScaleNumbersFormat = null;
            this.gaugeDistance.ScaleNumbersRadius = 82;
            this.gaugeDistance.ScaleNumbersRotation = 0;
            this.gaugeDistance.ScaleNumbersStartScaleLine = 0;
            this.gaugeDistance.ScaleNumbersStepScaleLines = 1;
            this.gaugeDistance.Size = new System.Drawing.Size(176, 107);
            this.gaugeDistance.TabIndex = 0;
            this.gaugeDistance.Text = "aGauge1";
            this.gaugeDistance.Value = 0F;
            // 
            // DataTimer
            // 
            this.DataTimer.Enabled = true;
            this.DataTimer.Tick += new System.EventHandler(this.DataTimer_Tick);
            // 
            // DistanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(191, 151);
            this.Controls.Add(this.gbxDistance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DistanceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abstand";
            this.gbxDistance.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AGauge gaugeDistance;
        private System.Windows.Forms.Timer DataTimer;
        public System.Windows.Forms.GroupBox gbxDistance;
        private System.Windows.Forms.Button btnActivateSRF02;
        private System.Windows.Forms.Button btnDeactivateSRF02;
        private GaugeAnimator DistanceAnim;
    }
}
