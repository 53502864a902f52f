/*
 * Modal port dialog that exposes its three choice controls as public fields. OK and Abbrechen
 * close it with DialogResult.OK or Cancel, and Enter and Escape do the same through AcceptButton
 * and CancelButton. The port list holds the names present when the dialog is built, and the
 * emulator box turns both port fields off.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace RP6Remotrol.Forms.GeneralForms
{
    /// <summary>
    /// Picks the serial port and baud rate, or the emulator.
    /// </summary>
    public class SelectPortForm : Form
    {
        public readonly ComboBox cbxPort = new ComboBox { Left = 80, Top = 12, Width = 140 };
        public readonly ComboBox cbxBaudrate = new ComboBox { Left = 80, Top = 40, Width = 140, DropDownStyle = ComboBoxStyle.DropDownList };
        public readonly CheckBox cbxUseEmulator = new CheckBox { Left = 12, Top = 70, Width = 200, Text = "Emulator verwenden" };

        public SelectPortForm()
        {
            Text = "Port-Einstellungen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(234, 132);

            // If no port names are found, nothing is selected. cbxPort keeps the default editable
            // style, so a name can still be typed in.
            cbxPort.Items.AddRange(SerialPort.GetPortNames());
            if (cbxPort.Items.Count > 0)
            {
                cbxPort.SelectedIndex = 0;
            }
            cbxBaudrate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200", "500000" });
            // The items are strings, so SelectedItem is the string "38400", not a number. The
            // drop-down-list style allows only these six rates.
            cbxBaudrate.SelectedItem = "38400";
            // Checking the emulator box disables both the port and the baud box; unchecking
            // enables them again.
            cbxUseEmulator.CheckedChanged += (s, e) => cbxPort.Enabled = cbxBaudrate.Enabled = !cbxUseEmulator.Checked;

            var btnOK = new Button { Text = "OK", Left = 64, Top = 98, DialogResult = DialogResult.OK };
            var btnAbort = new Button { Text = "Abbrechen", Left = 148, Top = 98, DialogResult = DialogResult.Cancel };
            AcceptButton = btnOK;
            CancelButton = btnAbort;
            Controls.AddRange(new Control[] {
                new Label { Text = "Port:", Left = 12, Top = 15, Width = 60 }, cbxPort,
                new Label { Text = "Baudrate:", Left = 12, Top = 43, Width = 60 }, cbxBaudrate,
                cbxUseEmulator, btnOK, btnAbort });
        }
    }
}
