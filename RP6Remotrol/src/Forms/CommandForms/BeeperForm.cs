/*
 * Window for single beeps and for building the M32 start melody. Pitch (0..255) and length
 * (10..2000 ms, step 10) come from two spin boxes shared by both tasks. The beep button sends them
 * straight to the chosen beeper. The add button appends them as a Tone to both the Melody and the
 * list box, which therefore stay index for index alike. The send button passes the whole Melody to
 * SendM32MelodyForm as a modal dialog. ResetFeatureData enables the parts by the firmware features
 * RP6SensorReader reports.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RP6Remotrol.AppResources;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.CommandForms
{
    /// <summary>
    /// Beeps on the M32 or the M128, and puts together the M32 start melody.
    /// </summary>
    public class BeeperForm : BaseForm
    {
        /// <summary>
        /// M32 starts checked, so beeps go to the M32 unless the user or ResetFeatureData picks
        /// M128.
        /// </summary>
        private readonly RadioButton rbtnM32 = new RadioButton { Text = "M32", Location = new Point(10, 20), Width = 60, Checked = true };
        private readonly RadioButton rbtnM128 = new RadioButton { Text = "M128", Location = new Point(80, 20), Width = 60 };
        private readonly NumericUpDown numPitch = new NumericUpDown { Minimum = 0, Maximum = 255, Value = 100, Location = new Point(90, 10), Width = 60 };
        private readonly NumericUpDown numLength = new NumericUpDown { Minimum = 10, Maximum = 2000, Value = 200, Increment = 10, Location = new Point(90, 38), Width = 60 };
        private readonly GroupBox gbxBeep = new GroupBox { Text = "Piepton", Location = new Point(8, 68), Size = new Size(270, 80) };
        private readonly GroupBox gbxMelody = new GroupBox { Text = "M32 Startmelodie", Location = new Point(8, 154), Size = new Size(270, 170) };
        private readonly ListBox lbxTones = new ListBox { Location = new Point(10, 20), Size = new Size(160, 140) };
        /// <summary>
        /// Holds the tones in the same order as lbxTones lists them; both lists change only
        /// together.
        /// </summary>
        private readonly Melody Melody = new Melody();

        public BeeperForm()
        {
            Text = "Beeper";
            ClientSize = new Size(286, 332);
            Controls.AddRange(new Control[] {
                new Label { Text = "Tonhöhe:", Location = new Point(8, 12), AutoSize = true }, numPitch,
                new Label { Text = "Länge (ms):", Location = new Point(8, 40), AutoSize = true }, numLength,
                gbxBeep, gbxMelody });

            var btnBeep = new Button { Text = "Piepen", Location = new Point(180, 17), Width = 80 };
            // With M32 checked, pitch 100 and length 200, this calls SetBeep(BeepCodes.M32, 100,
            // 200).
            btnBeep.Click += (s, e) => RP6Controler.SetBeep(rbtnM32.Checked ? BeepCodes.M32 : BeepCodes.M128, (int)numPitch.Value, (int)numLength.Value);
            gbxBeep.Controls.AddRange(new Control[] { rbtnM32, rbtnM128, btnBeep });

            var btnAdd = new Button { Text = "Ton hinzufügen", Location = new Point(176, 20), Width = 88 };
            btnAdd.Click += (s, e) => AddTone(new Tone { Pitch = (int)numPitch.Value, Length = (int)numLength.Value });
            var btnRemove = new Button { Text = "Ton entfernen", Location = new Point(176, 50), Width = 88 };
            btnRemove.Click += (s, e) =>
            {
                // SelectedIndex is -1 when nothing is selected, so nothing is removed. The index
                // is read again for the second removal, so the Melody entry must go before the
                // list box item, whose removal changes the selection.
                if (lbxTones.SelectedIndex >= 0)
                {
                    Melody.Tones.RemoveAt(lbxTones.SelectedIndex);
                    lbxTones.Items.RemoveAt(lbxTones.SelectedIndex);
                }
            };
            var btnSend = new Button { Text = "Senden", Location = new Point(176, 136), Width = 88 };
            // The dialog receives this form's Melody instance and is shown modally over this form.
            btnSend.Click += (s, e) => new SendM32MelodyForm(Melody).ShowDialog(this);
            gbxMelody.Controls.AddRange(new Control[] { lbxTones, btnAdd, btnRemove, btnSend });
        }

        /// <summary>
        /// Adding to both collections keeps their indices aligned; the list box displays each entry
        /// through Tone.ToString.
        /// </summary>
        private void AddTone(Tone tone)
        {
            Melody.Tones.Add(tone);
            lbxTones.Items.Add(tone);
        }

        public override void ResetFeatureData()
        {
            // The melody group needs the M32 feature. If neither board is reported, both radio
            // buttons and the beep group are disabled. If only M128 is reported, the choice
            // switches to it so the disabled M32 button is not the one in effect.
            rbtnM32.Enabled = gbxMelody.Enabled = RP6SensorReader.HasFirmwareFeature("M32");
            rbtnM128.Enabled = RP6SensorReader.HasFirmwareFeature("M128");
            gbxBeep.Enabled = rbtnM32.Enabled || rbtnM128.Enabled;
            if (!rbtnM32.Enabled && rbtnM128.Enabled)
            {
                rbtnM128.Checked = true;
            }
        }
    }
}
