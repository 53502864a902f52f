/*
 * A dialog edits the model, version and feature strings that the emulator reports as firmware
 * data. Load copies RP6Emulator.MODEL, VERSION and FEATURES into the text boxes. Save writes the
 * text back as typed, without checks, raises SendFirmwareData and closes with OK, while Abort
 * closes with Cancel and leaves the emulator values as they were.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using RP6Remotrol.RP6Library;
using RP6Remotrol.Forms.GeneralForms;

namespace RP6Remotrol.Forms.EmulatorForms
{
	/// <summary>
	/// Form in dem die Firmware-Informationen eingegeben werden.
	/// </summary>
	public class FirmwareForm : BaseForm
	{
		private IContainer components;
		private Button btnSave;
		private Button btnAbort;
		private Label label1;
		private TextBox tbxModel;
		private TextBox tbxVersion;
		private Label label2;
		private TextBox tbxFeatures;
		private Label label3;



		public FirmwareForm()
		{
			InitializeComponent();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			RP6Emulator.MODEL	   = tbxModel.Text;
			RP6Emulator.VERSION	   = tbxVersion.Text;
			RP6Emulator.FEATURES   = tbxFeatures.Text;
			// The flag is raised only after all three strings are stored.
			RP6Emulator.SendFirmwareData = true;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void FirmwareForm_Load(object sender, EventArgs e)
		{
			tbxModel.Text 	 = RP6Emulator.MODEL;
			tbxVersion.Text	 = RP6Emulator.VERSION;
			tbxFeatures.Text = RP6Emulator.FEATURES;
		}

		private void btnAbort_Click(object sender, EventArgs e)
		{
			// Button.OnClick applies the designer's Abort result before this handler runs, so this
			// line is what makes callers see Cancel.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareForm));
			this.btnSave = new System.Windows.Forms.Button();
			this.btnAbort = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tbxModel = new System.Windows.Forms.TextBox();
			this.tbxVersion = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbxFeatures = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(12, 84);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Speichern";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnAbort
			// 
			this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnAbort.Location = new System.Drawing.Point(96, 84);
			this.btnAbort.Name = "btnAbort";
			this.btnAbort.Size = new System.Drawing.Size(75, 23);
			this.btnAbort.TabIndex = 1;
			this.btnAbort.Text = "Abbrechen";
			this.btnAbort.UseVisualStyleBackColor = true;
			this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Modell:";
			// 
			// tbxModel
			// 
			this.tbxModel.Location = new System.Drawing.Point(69, 6);
			this.tbxModel.Name = "tbxModel";
			this.tbxModel.Size = new System.Drawing.Size(102, 20);
			this.tbxModel.TabIndex = 3;
			// 
			// tbxVersion
			// 
			this.tbxVersion.Location = new System.Drawing.Point(69, 32);
			this.tbxVersion.Name = "tbxVersion";
			this.tbxVersion.Size = new System.Drawing.Size(102, 20);
			this.tbxVersion.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Version:";
			// 
			// tbxFeatures
			// 
			this.tbxFeatures.Location = new System.Drawing.Point(69, 58);
			this.tbxFeatures.Name = "tbxFeatures";
			this.tbxFeatures.Size = new System.Drawing.Size(102, 20);
			this.tbxFeatures.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(51, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Features:";
			// 
			// FirmwareForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(179, 114);
			this.Controls.Add(this.tbxFeatures);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.tbxVersion);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbxModel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnAbort);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FirmwareForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Firmware Infos";
			this.Load += new System.EventHandler(this.FirmwareForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
