/*
 * Shows seven groups of robot sensors that the user can switch on or off. Each group box holds an
 * Aktivieren and a Deaktivieren button, and each button's click handler passes one Features value
 * and true or false to RP6Controler.SetFeatureStatus. Initialize runs the base setup and then
 * ResetFeatureData, which enables a group box only when RP6SensorReader.HasFirmwareFeature reports
 * the matching feature string. On screen the boxes stack from top to bottom as General, Light,
 * INT0, Mic, Temp, SRF02 and SRF08, which is not the order of the fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RP6Remotrol.RP6Library;
using RP6Remotrol.Forms.GeneralForms;

namespace RP6Remotrol.Forms.CommandForms
{
	/// <summary>
	/// Hardware features form.
	/// </summary>
	public class HardwareFeatureForm : BaseForm
	{
		private IContainer		components;
		private GroupBox		gbxGeneral;
		private Button			btnActGeneral;
		private Button			btnDeactGeneral;
		private GroupBox 		gbxLight;
		private Button 			btnDeactLight;
		private Button 			btnActLight;
		private GroupBox gbxTemp;
		private Button btnDeactTemp;
		private Button btnActTemp;
		private GroupBox gbxMic;
		private Button btnDeactMic;
		private Button btnActMic;
		private GroupBox gbxSRF02;
		private Button btnDeactSRF02;
		private Button btnActSRF02;
		private GroupBox gbxSRF08;
		private Button btnDeactSRF08;
		private Button btnActSRF08;
		private GroupBox gbxINT0;
		private Button btnDeactINT0;
		private Button btnActINT0;




		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit Dispose, not on the finalizer
			// path, and only when the container exists; the base call always runs.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HardwareFeatureForm));
			this.gbxGeneral = new System.Windows.Forms.GroupBox();
			this.btnDeactGeneral = new System.Windows.Forms.Button();
			this.btnActGeneral = new System.Windows.Forms.Button();
			this.gbxLight = new System.Windows.Forms.GroupBox();
			this.btnDeactLight = new System.Windows.Forms.Button();
			this.btnActLight = new System.Windows.Forms.Button();
			this.gbxTemp = new System.Windows.Forms.GroupBox();
			this.btnDeactTemp = new System.Windows.Forms.Button();
			this.btnActTemp = new System.Windows.Forms.Button();
			this.gbxMic = new System.Windows.Forms.GroupBox();
			this.btnDeactMic = new System.Windows.Forms.Button();
			this.btnActMic = new System.Windows.Forms.Button();
			this.gbxSRF02 = new System.Windows.Forms.GroupBox();
			this.btnDeactSRF02 = new System.Windows.Forms.Button();
			this.btnActSRF02 = new System.Windows.Forms.Button();
			this.gbxSRF08 = new System.Windows.Forms.GroupBox();
			this.btnDeactSRF08 = new System.Windows.Forms.Button();
			this.btnActSRF08 = new System.Windows.Forms.Button();
			this.gbxINT0 = new System.Windows.Forms.GroupBox();
			this.btnDeactINT0 = new System.Windows.Forms.Button();
			this.btnActINT0 = new System.Windows.Forms.Button();
			this.gbxGeneral.SuspendLayout();
			this.gbxLight.SuspendLayout();
			this.gbxTemp.SuspendLayout();
			this.gbxMic.SuspendLayout();
			this.gbxSRF02.SuspendLayout();
			this.gbxSRF08.SuspendLayout();
			this.gbxINT0.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxGeneral
			// 
			this.gbxGeneral.Controls.Add(this.btnDeactGeneral);
			this.gbxGeneral.Controls.Add(this.btnActGeneral);
			this.gbxGeneral.Location = new System.Drawing.Point(12, 12);
			this.gbxGeneral.Name = "gbxGeneral";
			this.gbxGeneral.Size = new System.Drawing.Size(167, 50);
			this.gbxGeneral.TabIndex = 7;
			this.gbxGeneral.TabStop = false;
			this.gbxGeneral.Text = "Allgemeine Sensoren";
			// 
			// btnDeactGeneral
			// 
			this.btnDeactGeneral.Location = new System.Drawing.Point(87, 19);
			this.btnDeactGeneral.Name = "btnDeactGeneral";
			this.btnDeactGeneral.Size = new System.Drawing.Size(75, 23);
			this.btnDeactGeneral.TabIndex = 1;
			this.btnDeactGeneral.Text = "Deaktivieren";
			this.btnDeactGeneral.UseVisualStyleBackColor = true;
			this.btnDeactGeneral.Click += new System.EventHandler(this.btnDeactGeneral_Click);
			// 
			// btnActGeneral
			// 
			this.btnActGeneral.Location = new System.Drawing.Point(6, 19);
			this.btnActGeneral.Name = "btnActGeneral";
			this.btnActGeneral.Size = new System.Drawing.Size(75, 23);
			this.btnActGeneral.TabIndex = 0;
			this.btnActGeneral.Text = "Aktivieren";
			this.btnActGeneral.UseVisualStyleBackColor = true;
			this.btnActGeneral.Click += new System.EventHandler(this.btnActGeneral_Click);
			// 
			// gbxLight
			// 
			this.gbxLight.Controls.Add(this.btnDeactLight);
			this.gbxLight.Controls.Add(this.btnActLight);
			this.gbxLight.Location = new System.Drawing.Point(12, 68);
			this.gbxLight.Name = "gbxLight";
			this.gbxLight.Size = new System.Drawing.Size(167, 50);
			this.gbxLight.TabIndex = 8;
			this.gbxLight.TabStop = false;
			this.gbxLight.Text = "Lichtsensoren";
			// 
			// btnDeactLight
			// 
			this.btnDeactLight.Location = new System.Drawing.Point(87, 19);
			this.btnDeactLight.Name = "btnDeactLight";
			this.btnDeactLight.Size = new System.Drawing.Size(75, 23);
			this.btnDeactLight.TabIndex = 1;
			this.btnDeactLight.Text = "Deaktivieren";
			this.btnDeactLight.UseVisualStyleBackColor = true;
			this.btnDeactLight.Click += new System.EventHandler(this.btnDeactLight_Click);
			// 
			// btnActLight
			// 
			this.btnActLight.Location = new System.Drawing.Point(6, 19);
			this.btnActLight.Name = "btnActLight";
			this.btnActLight.Size = new System.Drawing.Size(75, 23);
			this.btnActLight.TabIndex = 0;
			this.btnActLight.Text = "Aktivieren";
			this.btnActLight.UseVisualStyleBackColor = true;
			this.btnActLight.Click += new System.EventHandler(this.btnActLight_Click);
			// 
			// gbxTemp
			// 
			this.gbxTemp.Controls.Add(this.btnDeactTemp);
			this.gbxTemp.Controls.Add(this.btnActTemp);
			this.gbxTemp.Location = new System.Drawing.Point(12, 236);
			this.gbxTemp.Name = "gbxTemp";
			this.gbxTemp.Size = new System.Drawing.Size(167, 50);
			this.gbxTemp.TabIndex = 9;
			this.gbxTemp.TabStop = false;
			this.gbxTemp.Text = "Temperatursensor";
			// 
			// btnDeactTemp
			// 
			this.btnDeactTemp.Location = new System.Drawing.Point(87, 19);
			this.btnDeactTemp.Name = "btnDeactTemp";
			this.btnDeactTemp.Size = new System.Drawing.Size(75, 23);
			this.btnDeactTemp.TabIndex = 1;
			this.btnDeactTemp.Text = "Deaktivieren";
			this.btnDeactTemp.UseVisualStyleBackColor = true;
			this.btnDeactTemp.Click += new System.EventHandler(this.btnDeactTemp_Click);
			// 
			// btnActTemp
			// 
			this.btnActTemp.Location = new System.Drawing.Point(6, 19);
			this.btnActTemp.Name = "btnActTemp";
			this.btnActTemp.Size = new System.Drawing.Size(75, 23);
			this.btnActTemp.TabIndex = 0;
			this.btnActTemp.Text = "Aktivieren";
			this.btnActTemp.UseVisualStyleBackColor = true;
			this.btnActTemp.Click += new System.EventHandler(this.btnActTemp_Click);
			// 
			// gbxMic
			// 
			this.gbxMic.Controls.Add(this.btnDeactMic);
			this.gbxMic.Controls.Add(this.btnActMic);
			this.gbxMic.Location = new System.Drawing.Point(12, 180);
			this.gbxMic.Name = "gbxMic";
			this.gbxMic.Size = new System.Drawing.Size(167, 50);
			this.gbxMic.TabIndex = 10;
			this.gbxMic.TabStop = false;
			this.gbxMic.Text = "Mikrofonsensor";
			// 
			// btnDeactMic
			// 
			this.btnDeactMic.Location = new System.Drawing.Point(87, 19);
			this.btnDeactMic.Name = "btnDeactMic";
			this.btnDeactMic.Size = new System.Drawing.Size(75, 23);
			this.btnDeactMic.TabIndex = 1;
			this.btnDeactMic.Text = "Deaktivieren";
			this.btnDeactMic.UseVisualStyleBackColor = true;
			this.btnDeactMic.Click += new System.EventHandler(this.btnDeactMic_Click);
			// 
			// btnActMic
			// 
			this.btnActMic.Location = new System.Drawing.Point(6, 19);
			this.btnActMic.Name = "btnActMic";
			this.btnActMic.Size = new System.Drawing.Size(75, 23);
			this.btnActMic.TabIndex = 0;
			this.btnActMic.Text = "Aktivieren";
			this.btnActMic.UseVisualStyleBackColor = true;
			this.btnActMic.Click += new System.EventHandler(this.btnActMic_Click);
			// 
			// gbxSRF02
			// 
			this.gbxSRF02.Controls.Add(this.btnDeactSRF02);
			this.gbxSRF02.Controls.Add(this.btnActSRF02);
			this.gbxSRF02.Location = new System.Drawing.Point(12, 292);
			this.gbxSRF02.Name = "gbxSRF02";
			this.gbxSRF02.Size = new System.Drawing.Size(167, 50);
			this.gbxSRF02.TabIndex = 11;
			this.gbxSRF02.TabStop = false;
			this.gbxSRF02.Text = "Abstandssensoren";
			// 
			// btnDeactSRF02
			// 
			this.btnDeactSRF02.Location = new System.Drawing.Point(87, 19);
			this.btnDeactSRF02.Name = "btnDeactSRF02";
			this.btnDeactSRF02.Size = new System.Drawing.Size(75, 23);
			this.btnDeactSRF02.TabIndex = 1;
			this.btnDeactSRF02.Text = "Deaktivieren";
			this.btnDeactSRF02.UseVisualStyleBackColor = true;
			this.btnDeactSRF02.Click += new System.EventHandler(this.btnDeactSRF02_Click);
			// 
			// btnActSRF02
			// 
			this.btnActSRF02.Location = new System.Drawing.Point(6, 19);
			this.btnActSRF02.Name = "btnActSRF02";
			this.btnActSRF02.Size = new System.Drawing.Size(75, 23);
			this.btnActSRF02.TabIndex = 0;
			this.btnActSRF02.Text = "Aktivieren";
			this.btnActSRF02.UseVisualStyleBackColor = true;
			this.btnActSRF02.Click += new System.EventHandler(this.btnActSRF02_Click);
			// 
			// gbxSRF08
			// 
			this.gbxSRF08.Controls.Add(this.btnDeactSRF08);
			this.gbxSRF08.Controls.Add(this.btnActSRF08);
			this.gbxSRF08.Location = new System.Drawing.Point(12, 348);
			this.gbxSRF08.Name = "gbxSRF08";
			this.gbxSRF08.Size = new System.Drawing.Size(167, 50);
			this.gbxSRF08.TabIndex = 12;
			this.gbxSRF08.TabStop = false;
			this.gbxSRF08.Text = "Ultraschall-Radar";
			// 
			// btnDeactSRF08
			// 
			this.btnDeactSRF08.Location = new System.Drawing.Point(87, 19);
			this.btnDeactSRF08.Name = "btnDeactSRF08";
			this.btnDeactSRF08.Size = new System.Drawing.Size(75, 23);
			this.btnDeactSRF08.TabIndex = 1;
			this.btnDeactSRF08.Text = "Deaktivieren";
			this.btnDeactSRF08.UseVisualStyleBackColor = true;
			this.btnDeactSRF08.Click += new System.EventHandler(this.btnDeactSRF08_Click);
			// 
			// btnActSRF08
			// 
			this.btnActSRF08.Location = new System.Drawing.Point(6, 19);
			this.btnActSRF08.Name = "btnActSRF08";
			this.btnActSRF08.Size = new System.Drawing.Size(75, 23);
			this.btnActSRF08.TabIndex = 0;
			this.btnActSRF08.Text = "Aktivieren";
			this.btnActSRF08.UseVisualStyleBackColor = true;
			this.btnActSRF08.Click += new System.EventHandler(this.btnActSRF08_Click);
			// 
			// gbxINT0
			// 
			this.gbxINT0.Controls.Add(this.btnDeactINT0);
			this.gbxINT0.Controls.Add(this.btnActINT0);
			this.gbxINT0.Location = new System.Drawing.Point(12, 124);
			this.gbxINT0.Name = "gbxINT0";
			this.gbxINT0.Size = new System.Drawing.Size(167, 50);
			this.gbxINT0.TabIndex = 13;
			this.gbxINT0.TabStop = false;
			this.gbxINT0.Text = "Interuptsensor";
			// 
			// btnDeactINT0
			// 
			this.btnDeactINT0.Location = new System.Drawing.Point(87, 19);
			this.btnDeactINT0.Name = "btnDeactINT0";
			this.btnDeactINT0.Size = new System.Drawing.Size(75, 23);
			this.btnDeactINT0.TabIndex = 1;
			this.btnDeactINT0.Text = "Deaktivieren";
			this.btnDeactINT0.UseVisualStyleBackColor = true;
			this.btnDeactINT0.Click += new System.EventHandler(this.btnDeactINT0_Click);
			// 
			// btnActINT0
			// 
			this.btnActINT0.Location = new System.Drawing.Point(6, 19);
			this.btnActINT0.Name = "btnActINT0";
			this.btnActINT0.Size = new System.Drawing.Size(75, 23);
			this.btnActINT0.TabIndex = 0;
			this.btnActINT0.Text = "Aktivieren";
			this.btnActINT0.UseVisualStyleBackColor = true;
			this.btnActINT0.Click += new System.EventHandler(this.btnActINT0_Click);
			// 
			// HardwareFeatureForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(194, 402);
			this.Controls.Add(this.gbxINT0);
			this.Controls.Add(this.gbxSRF08);
			this.Controls.Add(this.gbxSRF02);
			this.Controls.Add(this.gbxMic);
			this.Controls.Add(this.gbxTemp);
			this.Controls.Add(this.gbxLight);
			this.Controls.Add(this.gbxGeneral);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "HardwareFeatureForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Hardware";
			this.gbxGeneral.ResumeLayout(false);
			this.gbxLight.ResumeLayout(false);
			this.gbxTemp.ResumeLayout(false);
			this.gbxMic.ResumeLayout(false);
			this.gbxSRF02.ResumeLayout(false);
			this.gbxSRF08.ResumeLayout(false);
			this.gbxINT0.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#region Construction / Overrides

		public HardwareFeatureForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The base setup runs first, and then the group boxes are enabled or disabled to match
		/// what RP6SensorReader reports.
		/// </summary>
		public override void Initialize(MainForm parent)
		{
			base.Initialize(parent);
			ResetFeatureData();
		}

		public override void ResetFeatureData()
		{
			// A disabled group box also disables its two buttons, so a feature the firmware does
			// not report cannot be switched. The chained assignment gives General, Light and INT0
			// the result of the one "RP6" check. For example, if only "RP6" and "SRF02" are
			// reported, four boxes are enabled and Mic, Temp and SRF08 stay greyed out.
			gbxGeneral.Enabled = gbxLight.Enabled = gbxINT0.Enabled =
				RP6SensorReader.HasFirmwareFeature("RP6");
			gbxMic.Enabled =
				RP6SensorReader.HasFirmwareFeature("M32");
			gbxTemp.Enabled =
				RP6SensorReader.HasFirmwareFeature("M128");
			gbxSRF02.Enabled =
				RP6SensorReader.HasFirmwareFeature("SRF02");
			gbxSRF08.Enabled =
				RP6SensorReader.HasFirmwareFeature("SRF08RADAR");
		}

		#endregion

		#region Control event handler

		/// <summary>
		/// Each button pair maps to one Features value and sends true to activate or false to
		/// deactivate; the result of the call is not checked here.
		/// </summary>
		private void btnActGeneral_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.General, true);
		}

		private void btnDeactGeneral_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.General, false);
		}

		private void btnActLight_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.Light, true);
		}

		private void btnDeactLight_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.Light, false);
		}

		private void btnActINT0_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.INT0, true);
		}

		private void btnDeactINT0_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.INT0, false);
		}

		private void btnActMic_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.Microphone, true);
		}

		private void btnDeactMic_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.Microphone, false);
		}

		private void btnActTemp_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.Temperature, true);
		}

		private void btnDeactTemp_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.Temperature, false);
		}

		private void btnActSRF02_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.SRF02, true);
		}

		private void btnDeactSRF02_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.SRF02, false);
		}

		private void btnActSRF08_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.SRF08Radar, true);
		}

		private void btnDeactSRF08_Click(object sender, EventArgs e)
		{
			RP6Controler.SetFeatureStatus(Features.SRF08Radar, false);
		}

		#endregion
	}
}
