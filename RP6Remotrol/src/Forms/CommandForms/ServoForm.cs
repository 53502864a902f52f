/*
 * Moves one servo on the M32 or M128 board, with a trackbar and a read-only up-down box that
 * mirror each other over 0 to 187. The firmware features decide which boards can be picked. Each
 * board and servo pair keeps its last position in TmpValues.Default. The value is saved when the
 * user leaves a servo, board or the form, and reloaded into the controls on arrival. A position is
 * sent to the robot only when the mouse or a key is released, not while the slider moves.
 */
namespace RP6Remotrol.Forms.CommandForms
{
    using System;
    using System.Windows.Forms;
    using RP6Remotrol.Forms.GeneralForms;
    using RP6Remotrol.RP6Library;
    using RP6Remotrol.Properties;

    /// <summary>
    /// The servo form.
    /// </summary>
    public partial class ServoForm : BaseForm
    {
        #region Fields

        /// <summary>
        /// Zero-based index parsed from the checked servo button's Tag, "0" for Servo1 up to "7"
        /// for Servo8; only 0 to 2 have M128 slots.
        /// </summary>
        private int ServoNumber;

        /// <summary>
        /// The M32 or the M128 board. It picks both the SetServoPosition target and the TmpValues
        /// slots.
        /// </summary>
        private ServoCodes controllerNumber;

        #endregion

        #region Constructors and Destructors

        public ServoForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Methods

        public override void Initialize(MainForm parent)
        {
            base.Initialize(parent);
            this.ResetFeatureData();

            // Falls back to M128 when only that board's feature is present; checking it runs the
            // M128 handler, which switches controllerNumber and the enabled servos.
            if (!this.rbtnM32.Enabled && this.rbtnM128.Enabled)
            {
                this.rbtnM128.Checked = true;
            }

            // Calls the servo handler directly with Servo1 as sender, so while Servo1 is checked
            // (its designer default) its stored position is loaded into the controls.
            this.rbtnServo_CheckedChanged(this.rbtnServo1, null);
        }

        public override void ResetFeatureData()
        {
            this.rbtnM32.Enabled = RP6SensorReader.HasFirmwareFeature("M32SERVO");
            this.rbtnM128.Enabled = RP6SensorReader.HasFirmwareFeature("M128SERVO");

            // If neither firmware feature is present, the servo choice and both value controls are
            // disabled as well.
            this.gbxServoNumber.Enabled = this.rbtnM128.Enabled || this.rbtnM32.Enabled;
            this.numUDServoValue.Enabled = this.gbxServoNumber.Enabled;
            this.tbrServoPosition.Enabled = this.gbxServoNumber.Enabled;
        }

        #endregion

        #region Methods

        private void SendData()
        {
            RP6Controler.SetServoPosition(
                this.controllerNumber, this.ServoNumber, this.tbrServoPosition.Value);
        }

        #endregion

        #region Event Handling

        private void rbtnServo_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton))
            {
                return;
            }

            // The save relies on ServoNumber still naming the servo being left, while the checked
            // button sets the new index before loading its stored value.
            if ((sender as RadioButton).Checked)
            {
                this.ServoNumber = Convert.ToInt32((sender as RadioButton).Tag);

                this.RestoreNewServoPos();
            }
            else
            {
                this.SaveOldServoPos();
            }
        }

        private void numUDServoValue_ValueChanged(object sender, EventArgs e)
        {
            // Setting the trackbar in code raises no Scroll event, so the two handlers do not
            // loop, and a restored position moves the slider without being sent.
            this.tbrServoPosition.Value = (int)this.numUDServoValue.Value;
        }

        private void tbrServoPosition_MouseUp(object sender, MouseEventArgs e)
        {
            // Sending on release gives one command per drag instead of one per Scroll step.
            this.SendData();
        }

        private void tbrServoPosition_KeyUp(object sender, KeyEventArgs e)
        {
            this.tbrServoPosition_MouseUp(null, null);
        }

        private void tbrServoPosition_Scroll(object sender, EventArgs e)
        {
            this.numUDServoValue.Value = this.tbrServoPosition.Value;
        }

        private void rbtnM32_CheckedChanged(object sender, EventArgs e)
        {
            // Saving before controllerNumber changes puts the current value into the previous
            // board's slot.
            this.SaveOldServoPos();
            this.controllerNumber = this.rbtnM32.Checked ? ServoCodes.M32 : ServoCodes.M128;
            // All eight servo buttons are usable only on M32; the M128 handler then re-enables the
            // first three.
            foreach (Control ctr in this.gbxServoNumber.Controls)
            {
                ctr.Enabled = this.rbtnM32.Checked;
            }

            this.RestoreNewServoPos();
        }

        private void rbtnM128_CheckedChanged(object sender, EventArgs e)
        {
            this.SaveOldServoPos();
            this.controllerNumber = this.rbtnM32.Checked ? ServoCodes.M32 : ServoCodes.M128;
            // If a servo above 3 was selected when switching to M128, Servo1 is checked, and its
            // handler moves ServoNumber back into the M128 range.
            this.rbtnServo1.Enabled = this.rbtnServo2.Enabled = this.rbtnServo3.Enabled = this.rbtnM128.Checked;
            if (this.rbtnM128.Checked
                && !this.rbtnServo1.Checked && !this.rbtnServo2.Checked && !this.rbtnServo3.Checked)
            {
                this.rbtnServo1.Checked = true;
            }

            this.RestoreNewServoPos();
        }

        private void numUDServoValue_MouseUp(object sender, MouseEventArgs e)
        {
            this.SendData();
        }

        #endregion

        private void SaveOldServoPos()
        {
            // M32 keeps eight slots and M128 three; any other ServoNumber stores nothing.
            if (this.controllerNumber == ServoCodes.M32)
            {
                switch (this.ServoNumber)
                {
                    case 0:
                        TmpValues.Default.M32Servo1 = (int)this.numUDServoValue.Value;
                        break;
                    case 1:
                        TmpValues.Default.M32Servo2 = (int)this.numUDServoValue.Value;
                        break;
                    case 2:
                        TmpValues.Default.M32Servo3 = (int)this.numUDServoValue.Value;
                        break;
                    case 3:
                        TmpValues.Default.M32Servo4 = (int)this.numUDServoValue.Value;
                        break;
                    case 4:
                        TmpValues.Default.M32Servo5 = (int)this.numUDServoValue.Value;
                        break;
                    case 5:
                        TmpValues.Default.M32Servo6 = (int)this.numUDServoValue.Value;
                        break;
                    case 6:
                        TmpValues.Default.M32Servo7 = (int)this.numUDServoValue.Value;
                        break;
                    case 7:
                        TmpValues.Default.M32Servo8 = (int)this.numUDServoValue.Value;
                        break;
                }
            }
            else
            {
                switch (this.ServoNumber)
                {
                    case 0:
                        TmpValues.Default.M128Servo1 = (int)this.numUDServoValue.Value;
                        break;
                    case 1:
                        TmpValues.Default.M128Servo2 = (int)this.numUDServoValue.Value;
                        break;
                    case 2:
                        TmpValues.Default.M128Servo3 = (int)this.numUDServoValue.Value;
                        break;
                }
            }
        }

        private void RestoreNewServoPos()
        {
            // Stored values must lie within the up-down box's range of 0 to 187, or setting Value
            // throws; setting it also moves the trackbar through ValueChanged.
            if (this.controllerNumber == ServoCodes.M32)
            {
                switch (this.ServoNumber)
                {
                    case 0:
                        this.numUDServoValue.Value = TmpValues.Default.M32Servo1;
                        break;
                    case 1:
                        this.numUDServoValue.Value = TmpValues.Default.M32Servo2;
                        break;
                    case 2:
                        this.numUDServoValue.Value = TmpValues.Default.M32Servo3;
                        break;
                    case 3:
                        this.numUDServoValue.Value = TmpValues.Default.M32Servo4;
                        break;
                    case 4:
                        this.numUDServoValue.Value = TmpValues.Default.M32Servo5;
                        break;
                    case 5:
                        this.numUDServoValue.Value = TmpValues.Default.M32Servo6;
                        break;
                    case 6:
                        this.numUDServoValue.Value = TmpValues.Default.M32Servo7;
                        break;
                    case 7:
                        this.numUDServoValue.Value = TmpValues.Default.M32Servo8;
                        break;
                }
            }
            else
            {
                switch (this.ServoNumber)
                {
                    case 0:
                        this.numUDServoValue.Value = TmpValues.Default.M128Servo1;
                        break;
                    case 1:
                        this.numUDServoValue.Value = TmpValues.Default.M128Servo2;
                        break;
                    case 2:
                        this.numUDServoValue.Value = TmpValues.Default.M128Servo3;
                        break;
                }
            }
        }

        protected override void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving before the base close handling keeps the last position of the open servo.
            this.SaveOldServoPos();
            base.BaseForm_FormClosed(sender, e);
        }
    }
}
