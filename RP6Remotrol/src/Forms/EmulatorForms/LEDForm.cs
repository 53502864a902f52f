/*
 * Shows which emulated LEDs are lit on the base board and the two expansion boards, as numbers in
 * three labels. The constructor hooks the emulator's CommandReceived event and draws once. Each
 * event redraws all three labels from the emulator's bit masks, and closing the form unhooks the
 * handler.
 */
#region Using Directives

using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

using System;
using System.Windows.Forms;
#endregion

namespace RP6Remotrol.Forms.EmulatorForms {
    /// <summary>
    /// Debug Form for the Emulated LEDs.
    /// </summary>
    public partial class LEDForm: BaseForm {
        /// <summary>
        /// Initializes a new instance of the <see cref="LEDForm"/> class.
        /// </summary>
        public LEDForm() {
            InitializeComponent();
            RP6Emulator.CommandReceived += RP6Emulator_CommandReceived;
            // Draws at once, so the labels show the current masks instead of the designer's
            // placeholder text until a command arrives.
            RP6Emulator_CommandReceived();
        }

        void RP6Emulator_CommandReceived() {
            SetLEDs(6, RP6Emulator.LEDsBase, lblLEDsRP6);
            SetLEDs(4, RP6Emulator.LEDsM32, lblLEDsM32);
            SetLEDs(5, RP6Emulator.LEDsM128, lblLEDsM128);
        }

        protected override void BaseForm_FormClosed(object sender, FormClosedEventArgs e) {
            RP6Emulator.CommandReceived -= RP6Emulator_CommandReceived;
            base.BaseForm_FormClosed(sender, e);
        }

        private static void SetText(Label lbl, string text) {
            if (lbl.InvokeRequired) {
                lbl.Invoke(new Action<Label, string>(SetText), new object[] { lbl, text });
                return;
            }
            lbl.Text = text;
        }

        private static void SetLEDs(int count, int leds, Label lbl) {
            int index = 1;
            string ausgabe = string.Empty;

            // Walks the bits from 1 up to 2^(count-1) and numbers them from 1. For example, count
            // 6 with leds 5 gives "1 3 ", with a trailing space; no set bit gives an empty string.
            for (int highestBit = (int)Math.Pow(2f, count - 1), current = 1; current <= highestBit; current *= 2) {
                if ((leds & current) > 0) {
                    ausgabe += index + " ";
                }
                index += 1;
            }

            SetText(lbl, ausgabe);
        }
    }
}
