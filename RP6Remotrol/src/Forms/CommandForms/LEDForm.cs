/*
 * Lets the user switch the LEDs of three boards on and off, keeping one bit mask per board. Each
 * check box carries its bit value in its Tag, and its board's CheckedChanged handler sets or
 * clears that bit and sends the whole mask. Initialize loads the saved masks, mirrors them into
 * the check boxes and enables only the groups whose firmware feature is reported. Closing writes
 * the masks back.
 */
using System;
using System.Windows.Forms;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;
using RP6Remotrol.Properties;

namespace RP6Remotrol.Forms.CommandForms
{
    public partial class LEDForm : BaseForm
    {
        /// <summary>
        /// One bit per LED, matching the check box Tags 1, 2, 4 and so on: RP6 uses bits 0 to 5,
        /// M32 bits 0 to 3, M128 bits 0 to 4.
        /// </summary>
        private byte LEDsM128, LEDsM32, LEDsRP6;

        public LEDForm()
        {
            InitializeComponent();
        }

        public override void Initialize(MainForm parent)
        {
            base.Initialize(parent);
            this.UpdateCheckBoxes();
        }

        private void UpdateCheckBoxes()
        {
            // The masks are filled before any box changes because setting Checked raises
            // CheckedChanged when the value changes, so each handler ORs in a bit already set and
            // sends the full loaded mask.
            LEDsRP6 = TmpValues.Default.LEDsRP6;
            LEDsM32 = TmpValues.Default.LEDsM32;
            LEDsM128 = TmpValues.Default.LEDsM128;

            // Example: a saved LEDsRP6 of 5 checks LED 1 and LED 3 and clears the rest.
            cbxRP6_1.Checked = (LEDsRP6 & 1) > 0;
            cbxRP6_2.Checked = (LEDsRP6 & 2) > 0;
            cbxRP6_3.Checked = (LEDsRP6 & 4) > 0;
            cbxRP6_4.Checked = (LEDsRP6 & 8) > 0;
            cbxRP6_5.Checked = (LEDsRP6 & 16) > 0;
            cbxRP6_6.Checked = (LEDsRP6 & 32) > 0;

            cbxM32_1.Checked = (LEDsM32 & 1) > 0;
            cbxM32_2.Checked = (LEDsM32 & 2) > 0;
            cbxM32_3.Checked = (LEDsM32 & 4) > 0;
            cbxM32_4.Checked = (LEDsM32 & 8) > 0;

            cbxM128_1.Checked = (LEDsM128 & 1) > 0;
            cbxM128_2.Checked = (LEDsM128 & 2) > 0;
            cbxM128_3.Checked = (LEDsM128 & 4) > 0;
            cbxM128_4.Checked = (LEDsM128 & 8) > 0;
            cbxM128_5.Checked = (LEDsM128 & 16) > 0;

            this.ResetFeatureData();
        }

        public override void ResetFeatureData()
        {
            this.gbxRP6.Enabled = RP6SensorReader.HasFirmwareFeature("RP6");
            this.gbxM32.Enabled = RP6SensorReader.HasFirmwareFeature("M32");
            this.gbxM128.Enabled = RP6SensorReader.HasFirmwareFeature("M128");
        }

        private void cbxRP6_CheckedChanged(object sender, EventArgs e)
        {
            // Tag holds the bit as text that Convert.ToByte parses; unchecking LED 3 with the mask
            // at 5 gives 5 & ~4 = 1.
            if (((CheckBox)sender).Checked)
                LEDsRP6 |= Convert.ToByte(((CheckBox)sender).Tag);
            else
                LEDsRP6 &= (byte)~Convert.ToByte(((CheckBox)sender).Tag);

            // The whole mask is sent, not just the changed bit; the first argument selects the
            // board.
            RP6Controler.SetLEDs(LEDCodes.RP6, LEDsRP6);
        }

        private void cbxM32_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
                LEDsM32 |= Convert.ToByte(((CheckBox)sender).Tag);
            else
                LEDsM32 &= (byte)~Convert.ToByte(((CheckBox)sender).Tag);

            RP6Controler.SetLEDs(LEDCodes.M32, LEDsM32);
        }

        private void cbxM128_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
                LEDsM128 |= Convert.ToByte(((CheckBox)sender).Tag);
            else
                LEDsM128 &= (byte)~Convert.ToByte(((CheckBox)sender).Tag);

            RP6Controler.SetLEDs(LEDCodes.M128, LEDsM128);
        }

        protected override void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            TmpValues.Default.LEDsRP6 = LEDsRP6;
            TmpValues.Default.LEDsM32 = LEDsM32;
            TmpValues.Default.LEDsM128 = LEDsM128;

            base.BaseForm_FormClosed(sender, e);
        }
    }
}
