namespace RP6Remotrol.Forms.SensorForms
{
	partial class MicrophoneForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer DataTimer;
        private AGauge gaugeSoundLevelBig;
        private AGauge gaugeSoundLevelSmall;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MicrophoneForm));
            this.DataTimer = new System.Windows.Forms.Timer(this.components);
            this.gaugeSoundLevelBig = new RP6Remotrol.Forms.SensorForms.AGauge();
            this.gaugeSoundLevelSmall = new RP6Remotrol.Forms.SensorForms.AGauge();
            this.SuspendLayout();
            // 
            // DataTimer
            // 
            this.DataTimer.Enabled = true;
           this.DataTimer.Tick += new System.EventHandler(this.DataTimer_Tick);
            // 
            // gaugeSoundLevelBig
            // 
            this.gaugeSoundLevelBig.BackColor = System.Drawing.SystemColors.Window;
            this.gaugeSoundLevelBig.BaseArcColor = System.Drawing.Color.Gray;
            this.gaugeSoundLevelBig.BaseArcRadius = 150;
            this.gaugeSoundLevelBig.BaseArcStart = 215;
            this.gaugeSoundLevelBig.BaseArcSweep = 110;
            this.gaugeSoundLevelBig.BaseArcWidth = 3;
            this.gaugeSoundLevelBig.Cap_Idx = ((byte)(0));
            this.gaugeSoundLevelBig.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugeSoundLevelBig.CapPosition = new System.Drawing.Point(118, 50);
            this.gaugeSoundLevelBig.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(118, 50),
        new System.Drawing.Point(110, 80),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugeSoundLevelBig.CapsText = new string[] {
        "Lautstärke",
        "",
        "",
        "",
        ""};
            this.gaugeSoundLevelBig.CapText = "Lautstärke";
            this.gaugeSoundLevelBig.Center = new System.Drawing.Point(140, 170);
            this.gaugeSoundLevelBig.Location = new System.Drawing.Point(0, 0);
            this.gaugeSoundLevelBig.MaxValue = 1000F;
            this.gaugeSoundLevelBig.MinValue = 0F;
            this.gaugeSoundLevelBig.Name = "gaugeSoundLevelBig";
            this.gaugeSoundLevelBig.NeedleColor1 = RP6Remotrol.Forms.SensorForms.AGauge.NeedleColorEnum.Green;
            this.gaugeSoundLevelBig.NeedleColor2 = System.Drawing.Color.DimGray;
            this.gaugeSoundLevelBig.NeedleRadius = 150;
            this.gaugeSoundLevelBig.NeedleType = ((byte)(0));
            this.gaugeSoundLevelBig.NeedleWidth = 2;
            this.gaugeSoundLevelBig.Range_Idx = ((byte)(1));
            this.gaugeSoundLevelBig.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.gaugeSoundLevelBig.RangeEnabled = false;
            this.gaugeSoundLevelBig.RangeEndValue = 1F;
            this.gaugeSoundLevelBig.RangeInnerRadius = 140;
            this.gaugeSoundLevelBig.RangeOuterRadius = 150;
            this.gaugeSoundLevelBig.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))),
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugeSoundLevelBig.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.gaugeSoundLevelBig.RangesEndValue = new float[] {
        1F,
        1F,
        5F,
        0F,
        0F};
            this.gaugeSoundLevelBig.RangesInnerRadius = new int[] {
        140,
        140,
        140,
        70,
        70};
            this.gaugeSoundLevelBig.RangesOuterRadius = new int[] {
        150,
        150,
        150,
        80,
        80};
            this.gaugeSoundLevelBig.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.gaugeSoundLevelBig.RangeStartValue = 0F;
            this.gaugeSoundLevelBig.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.gaugeSoundLevelBig.ScaleLinesInterInnerRadius = 145;
            this.gaugeSoundLevelBig.ScaleLinesInterOuterRadius = 150;
            this.gaugeSoundLevelBig.ScaleLinesInterWidth = 2;
            this.gaugeSoundLevelBig.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugeSoundLevelBig.ScaleLinesMajorInnerRadius = 140;
            this.gaugeSoundLevelBig.ScaleLinesMajorOuterRadius = 150;
            this.gaugeSoundLevelBig.ScaleLinesMajorStepValue = 100F;
            this.gaugeSoundLevelBig.ScaleLinesMajorWidth = 2;
            this.gaugeSoundLevelBig.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.gaugeSoundLevelBig.ScaleLinesMinorInnerRadius = 145;
            this.gaugeSoundLevelBig.ScaleLinesMinorNumOf = 4;
            this.gaugeSoundLevelBig.ScaleLinesMinorOuterRadius = 150;
            this.gaugeSoundLevelBig.ScaleLinesMinorWidth = 1;
            this.gaugeSoundLevelBig.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gaugeSoundLevelBig.ScaleNumbersFormat = null;
            this.gaugeSoundLevelBig.ScaleNumbersRadius = 162;
            this.gaugeSoundLevelBig.ScaleNumbersRotation = 90;
            this.gaugeSoundLevelBig.ScaleNumbersStartScaleLine = 1;
            this.gaugeSoundLevelBig.ScaleNumbersStepScaleLines = 2;
            this.gaugeSoundLevelBig.Size = new System.Drawing.Size(286, 99);
            this.gaugeSoundLevelBig.TabIndex = 31;
            this.gaugeSoundLevelBig.Text = "aGauge4";
            this.gaugeSoundLevelBig.Value = 4F;
            // 
            // gaugeSoundLevelSmall
            // 
            this.gaugeSoundLevelSmall.BackColor = System.Drawing.SystemColors.Window;
            this.gaugeSoundLevelSmall.BaseArcColor = System.Drawing.Color.Gray;
            this.gaugeSoundLevelSmall.BaseArcRadius = 150;
            this.gaugeSoundLevelSmall.BaseArcStart = 215;
            this.gaugeSoundLevelSmall.BaseArcSweep = 110;
            this.gaugeSoundLevelSmall.BaseArcWidth = 3;
            this.gaugeSoundLevelSmall.Cap_Idx = ((byte)(0));
            this.gaugeSoundLevelSmall.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugeSoundLevelSmall.CapPosition = new System.Drawing.Point(118, 50);
            this.gaugeSoundLevelSmall.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(118, 50),
        new System.Drawing.Point(110, 80),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugeSoundLevelSmall.CapsText = new string[] {
        "Lautstärke",
        "",
        "",
        "",
        ""};
            this.gaugeSoundLevelSmall.CapText = "Lautstärke";
            this.gaugeSoundLevelSmall.Center = new System.Drawing.Point(140, 170);
            this.gaugeSoundLevelSmall.Location = new System.Drawing.Point(0, 105);
            this.gaugeSoundLevelSmall.MaxValue = 20F;
            this.gaugeSoundLevelSmall.MinValue = 0F;
            this.gaugeSoundLevelSmall.Name = "gaugeSoundLevelSmall";
            this.gaugeSoundLevelSmall.NeedleColor1 = RP6Remotrol.Forms.SensorForms.AGauge.NeedleColorEnum.Green;
            this.gaugeSoundLevelSmall.NeedleColor2 = System.Drawing.Color.DimGray;
            this.gaugeSoundLevelSmall.NeedleRadius = 150;
            this.gaugeSoundLevelSmall.NeedleType = ((byte)(0));
            this.gaugeSoundLevelSmall.NeedleWidth = 2;
            this.gaugeSoundLevelSmall.Range_Idx = ((byte)(1));
            this.gaugeSoundLevelSmall.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.gaugeSoundLevelSmall.RangeEnabled = false;
            this.gaugeSoundLevelSmall.RangeEndValue = 7F;
            this.gaugeSoundLevelSmall.RangeInnerRadius = 140;
            this.gaugeSoundLevelSmall.RangeOuterRadius = 150;
            this.gaugeSoundLevelSmall.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))),
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugeSoundLevelSmall.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.gaugeSoundLevelSmall.RangesEndValue = new float[] {
        9F,
        7F,
        5F,
        0F,
        0F};
            this.gaugeSoundLevelSmall.RangesInnerRadius = new int[] {
        140,
        140,
        140,
        70,
        70};
            this.gaugeSoundLevelSmall.RangesOuterRadius = new int[] {
        150,
        150,
        150,
        80,
        80};
            this.gaugeSoundLevelSmall.RangesStartValue = new float[] {
        7F,
        5F,
        4F,
        0F,
        0F};
            this.gaugeSoundLevelSmall.RangeStartValue = 5F;
            this.gaugeSoundLevelSmall.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.gaugeSoundLevelSmall.ScaleLinesInterInnerRadius = 145;
            this.gaugeSoundLevelSmall.ScaleLinesInterOuterRadius = 150;
            this.gaugeSoundLevelSmall.ScaleLinesInterWidth = 2;
            this.gaugeSoundLevelSmall.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugeSoundLevelSmall.ScaleLinesMajorInnerRadius = 140;
            this.gaugeSoundLevelSmall.ScaleLinesMajorOuterRadius = 150;
            this.gaugeSoundLevelSmall.ScaleLinesMajorStepValue = 2F;
            this.gaugeSoundLevelSmall.ScaleLinesMajorWidth = 2;
            this.gaugeSoundLevelSmall.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.gaugeSoundLevelSmall.ScaleLinesMinorInnerRadius = 145;
            this.gaugeSoundLevelSmall.ScaleLinesMinorNumOf = 4;
            this.gaugeSoundLevelSmall.ScaleLinesMinorOuterRadius = 150;
            this.gaugeSoundLevelSmall.ScaleLinesMinorWidth = 1;
            this.gaugeSoundLevelSmall.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gaugeSoundLevelSmall.ScaleNumbersFormat = null;
            this.gaugeSoundLevelSmall.ScaleNumbersRadius = 162;
            this.gaugeSoundLevelSmall.ScaleNumbersRotation = 90;
            this.gaugeSoundLevelSmall.ScaleNumbersStartScaleLine = 1;
            this.gaugeSoundLevelSmall.ScaleNumbersStepScaleLines = 2;
            this.gaugeSoundLevelSmall.Size = new System.Drawing.Size(286, 99);
            this.gaugeSoundLevelSmall.TabIndex = 32;
            this.gaugeSoundLevelSmall.Text = "aGauge4";
            this.gaugeSoundLevelSmall.Value = 0F;
            // 
            // MicrophoneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(284, 206);
            this.Controls.Add(this.gaugeSoundLevelSmall);
            this.Controls.Add(this.gaugeSoundLevelBig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MicrophoneForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mikrofon";
            this.ResumeLayout(false);
		}
		#endregion
	}
}
