/*
 * Runs the main window of a robot remote-control program. The constructor picks a serial port or
 * an emulator port, stores it in the static Port and passes it to the static RP6PortWrapper,
 * RP6SensorReader and RP6Controler classes, whose events it subscribes to. A timer then calls
 * RefreshSensors and CheckConnection on each tick; these animate the gauges from the reader's
 * values, write the status strip and toggle the Connect and Disconnect buttons. Connect,
 * Disconnect and the port dialog open, close or rebuild that chain. ResetFeatureData re-enables
 * buttons by reported firmware features and rebuilds the self-test list. Child windows are opened
 * through OpenForm, one per type, and the options tab reads and saves the settings classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DiamondFramework.ExtensionMethods;
using DiamondFramework.Logger;
using Microsoft.WindowsAPICodePack.Dialogs;
using RP6Remotrol.Forms.CommandForms;
using RP6Remotrol.Forms.GraphForms;
using RP6Remotrol.Forms.SensorForms;
using RP6Remotrol.Properties;
using RP6Remotrol.RP6Library;
using System.Threading.Tasks;
using System.Drawing;
using DiamondFramework;
using System.IO;
using RP6Remotrol.Forms.EmulatorForms;

namespace RP6Remotrol.Forms.GeneralForms
{
    /// <summary>
    /// The main window owns the shared connection state for the whole program. Child forms are
    /// created through OpenForm and receive this instance in Initialize.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Child windows keyed by their concrete type. OpenForm adds to it, ResetFeatureData
        /// forwards feature resets to every entry, and FormClosing closes every entry.
        /// </summary>
        public readonly Dictionary<Type, BaseForm> Forms;

        /// <summary>
        /// Static, so every MainForm instance shares one port. It is null only during the short
        /// rebuild in btnPortSettings_Click, and CheckConnection tests for that.
        /// </summary>
        static IRP6Port Port;
        /// <summary>
        /// One animator per gauge, created in the constructor. RefreshSensors writes new target
        /// values on every timer tick.
        /// </summary>
        readonly GaugeAnimator BatAnim, LightLeftAnim, LightRightAnim, PowerLeftAnim, PowerRightAnim, SpeedLeftAnim, SpeedRightAnim;
        /// <summary>
        /// Scheduler bound to the UI thread's synchronization context. Work queued on it from any
        /// thread runs on the UI thread.
        /// </summary>
        readonly TaskScheduler GuiScheduler;

        /// <summary>
        /// Owns the connection timer, because InitializeComponent creates that timer with this
        /// container, so Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Timer CheckConnectionTimer;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.GroupBox groupBox4;
        private RP6Remotrol.AGauge gaugeLightRight;
        private RP6Remotrol.AGauge gaugeLightLeft;
        private System.Windows.Forms.GroupBox groupBox3;
        private RP6Remotrol.AGauge gaugeBat;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private RP6Remotrol.AGauge gaugePowerLeft;
        private RP6Remotrol.AGauge gaugePowerRight;
        private System.Windows.Forms.Label label2;
        private RP6Remotrol.AGauge gaugeSpeedLeft;
        private RP6Remotrol.AGauge gaugeSpeedRight;
        private System.Windows.Forms.Button btnPortSettings;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblProgramVersion;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnOpenMicrophoneForm;
        private System.Windows.Forms.Button btnOpenDistanceForm;
        private System.Windows.Forms.Button btnOpenSteeringForm;
        private System.Windows.Forms.Button btnOpenTerminalForm;
        private System.Windows.Forms.Button btnOpenServoForm;
        private System.Windows.Forms.Button btnOpenTempForm;
        private System.Windows.Forms.Button btnOpenBeeperForm;
        private System.Windows.Forms.Button btnOpenLEDForm;
        private System.Windows.Forms.Button btnFeatures;
        private System.Windows.Forms.Button btnOpenGraphForm;
        private System.Windows.Forms.Button btnOpenConnectionSettingsForm;
        private System.Windows.Forms.Button btnOpenCollisionForm;
        private System.Windows.Forms.Button btnHardwareFeatures;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblConnection;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusMessage;
        private System.Windows.Forms.TabPage tpgEmulator;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox tbxEmulatorLog;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbxSingleTest;
        private System.Windows.Forms.Button btnStartSingleTest;
        private System.Windows.Forms.Button OpenLEDForm;
        private System.Windows.Forms.Button btnOpenFirmwareForm;
        private System.Windows.Forms.Button btnOpenRP6Form;
        private System.Windows.Forms.Button btnOpenM128Form;
        private System.Windows.Forms.Button btnOpenM32Form;
        private System.Windows.Forms.Button btnOpenSRF08Form;
        private System.Windows.Forms.Button btnOpenSRF02Form;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RichTextBox tbxSelfTestLog;
        private System.Windows.Forms.GroupBox gbxProFeatures;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RichTextBox tbxProgramLog;
        private System.Windows.Forms.Button btnClearLog;
        private System.Windows.Forms.Button btnStopAutoScroll;
        private System.Windows.Forms.Button btnStartAutoScroll;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox cbxIgnoreFeatures;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxLogLevel;
        private System.Windows.Forms.CheckBox cbxUploadLogOnClose;
        private System.Windows.Forms.Button btnOpenLog;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxSearchForTestVersion;
        private System.Windows.Forms.CheckBox cbxCheckOnStartUp;
        private System.Windows.Forms.Button btnSearchForUpdates;
        private System.Windows.Forms.PictureBox pbxDonate;
        private System.Windows.Forms.Button btnResetOptions;
        private System.Windows.Forms.Button btnOpenRP6DebugForm;

        /// <summary>
        /// Builds an emulator port and makes it the current Port. It does not initialise the port
        /// wrapper; both callers do that next with the Port set here.
        /// </summary>
        private void InitializeEmulator()
        {
            LogFramework.AddLog("Initializing Emulator...", loglevel: 2);
            // Replaces whatever port was stored before, so the emulator and the serial port are
            // never active together.
            Port = new RP6EmulatorPort();
            // The emulator is bound to the same port instance that RP6PortWrapper.Initialize
            // receives afterwards.
            RP6Emulator.Initialize(Port);

            LogFramework.AddLog("Adding Emulatorpage...", loglevel: 2);
            // Both callers remove this page before calling here, so the page appears at most once.
            tabControl1.TabPages.Add(tpgEmulator);

            // Removing the handler before adding it keeps exactly one subscription, even though
            // InitializeEmulator runs again each time the emulator is picked in the port dialog.
            RP6Emulator.MessageAvailable -= RP6Emulator_MessageAvailable;
            RP6Emulator.MessageAvailable += RP6Emulator_MessageAvailable;
        }

        /// <summary>
        /// Writes one emulator message to the emulator log, coloured by its message type.
        /// </summary>
        private void RP6Emulator_MessageAvailable(string msg, MessageType type)
        {
            // The emulator can raise messages from another thread, so the call is re-posted to the
            // UI thread with the same arguments and this invocation returns.
            if (tbxEmulatorLog.InvokeRequired)
            {
                tbxEmulatorLog.Invoke(new Action<string, MessageType>(RP6Emulator_MessageAvailable), msg, type);
                return;
            }

            // Other and any unlisted message type keep this black default.
            System.Drawing.Color c = Color.Black;

            switch (type)
            {
                case MessageType.Servo:
                    c = Color.Green;
                    break;
                case MessageType.Beep:
                    c = Color.Orange;
                    break;
                case MessageType.StartMelody:
                    c = Color.DeepSkyBlue;
                    break;
                case MessageType.ACSPower:
                    c = Color.Red;
                    break;
                case MessageType.Other:
                default:
                    break;
            }

            // Setting SelectionColor before SelectedText colours only the inserted message. The
            // line break is added through AppendText afterwards.
            tbxEmulatorLog.SelectionColor = c;
            tbxEmulatorLog.SelectedText = msg;
            tbxEmulatorLog.AppendText("\r\n");
        }

        /// <summary>
        /// This is EmulatorForms.LEDForm, a different type from the CommandForms.LEDForm opened
        /// from the features tab. Because Forms is keyed by type, both windows can be open at the
        /// same time.
        /// </summary>
        private void OpenLEDForm_Click(object sender, EventArgs e)
        {
            OpenForm<EmulatorForms.LEDForm>(true);
        }

        /// <summary>
        /// Like the other emulator buttons, this passes true, so a new window is shown and an
        /// existing one is only brought to the front.
        /// </summary>
        private void btnOpenFirmwareForm_Click(object sender, EventArgs e)
        {
            OpenForm<FirmwareForm>(true);
        }

        private void btnOpenRP6Form_Click(object sender, EventArgs e)
        {
            OpenForm<RP6Form>(true);
        }

        private void btnOpenM32Form_Click(object sender, EventArgs e)
        {
            OpenForm<M32Form>(true);
        }

        private void btnOpenM128Form_Click(object sender, EventArgs e)
        {
            OpenForm<M128Form>(true);
        }

        private void btnOpenSRF02Form_Click(object sender, EventArgs e)
        {
            OpenForm<SRF02Form>(true);
        }

        private void btnOpenSRF08Form_Click(object sender, EventArgs e)
        {
            OpenForm<SRF08Form>(true);
        }

        /// <summary>
        /// Disposes the designer's component container, and with it the connection timer, only on
        /// an explicit dispose. The base class then releases the window itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five tab pages and all controls, and wires every event handler used in this
        /// class. Gauge ranges follow the warning thresholds in RefreshSensors. The battery gauge
        /// spans 5 to 9 with red 5–5.5, orange 5.5–6 and green 6–9. The power gauges span 0–160
        /// with orange 60–120 and red 120–160. The speed gauges span 0–200 with red 160–200.
        /// KeyPreview is on, and the connection timer gets no Interval here. The emulator page is
        /// created here but hidden again by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gaugeLightRight = new RP6Remotrol.AGauge();
            this.gaugeLightLeft = new RP6Remotrol.AGauge();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gaugeBat = new RP6Remotrol.AGauge();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gaugePowerLeft = new RP6Remotrol.AGauge();
            this.gaugePowerRight = new RP6Remotrol.AGauge();
            this.label2 = new System.Windows.Forms.Label();
            this.gaugeSpeedLeft = new RP6Remotrol.AGauge();
            this.gaugeSpeedRight = new RP6Remotrol.AGauge();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnFeatures = new System.Windows.Forms.Button();
            this.lblModel = new System.Windows.Forms.Label();
            this.btnPortSettings = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnStopAutoScroll = new System.Windows.Forms.Button();
            this.btnStartAutoScroll = new System.Windows.Forms.Button();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.tbxProgramLog = new System.Windows.Forms.RichTextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btnOpenRP6DebugForm = new System.Windows.Forms.Button();
            this.btnOpenTerminalForm = new System.Windows.Forms.Button();
            this.btnOpenConnectionSettingsForm = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.gbxProFeatures = new System.Windows.Forms.GroupBox();
            this.btnOpenServoForm = new System.Windows.Forms.Button();
            this.btnOpenDistanceForm = new System.Windows.Forms.Button();
            this.btnHardwareFeatures = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnOpenCollisionForm = new System.Windows.Forms.Button();
            this.btnOpenMicrophoneForm = new System.Windows.Forms.Button();
            this.btnOpenTempForm = new System.Windows.Forms.Button();
            this.btnOpenGraphForm = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnOpenSteeringForm = new System.Windows.Forms.Button();
            this.btnOpenBeeperForm = new System.Windows.Forms.Button();
            this.btnOpenLEDForm = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tbxSelfTestLog = new System.Windows.Forms.RichTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnStartSingleTest = new System.Windows.Forms.Button();
            this.cbxSingleTest = new System.Windows.Forms.ComboBox();
            this.tpgEmulator = new System.Windows.Forms.TabPage();
            this.btnOpenSRF08Form = new System.Windows.Forms.Button();
            this.btnOpenSRF02Form = new System.Windows.Forms.Button();
            this.btnOpenM128Form = new System.Windows.Forms.Button();
            this.btnOpenM32Form = new System.Windows.Forms.Button();
            this.btnOpenRP6Form = new System.Windows.Forms.Button();
            this.btnOpenFirmwareForm = new System.Windows.Forms.Button();
            this.OpenLEDForm = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxEmulatorLog = new System.Windows.Forms.RichTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnResetOptions = new System.Windows.Forms.Button();
            this.pbxDonate = new System.Windows.Forms.PictureBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cbxIgnoreFeatures = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxLogLevel = new System.Windows.Forms.ComboBox();
            this.cbxUploadLogOnClose = new System.Windows.Forms.CheckBox();
            this.btnOpenLog = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProgramVersion = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxSearchForTestVersion = new System.Windows.Forms.CheckBox();
            this.cbxCheckOnStartUp = new System.Windows.Forms.CheckBox();
            this.btnSearchForUpdates = new System.Windows.Forms.Button();
            this.CheckConnectionTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.gbxProFeatures.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tpgEmulator.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDonate)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tpgEmulator);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(507, 449);
            this.tabControl1.TabIndex = 5;
            //
            // tabPage5
            //
            this.tabPage5.Controls.Add(this.groupBox4);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(499, 423);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Überwachung";
            this.tabPage5.UseVisualStyleBackColor = true;
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.gaugeLightRight);
            this.groupBox4.Controls.Add(this.gaugeLightLeft);
            this.groupBox4.Location = new System.Drawing.Point(307, 297);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(188, 125);
            this.groupBox4.TabIndex = 34;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Lichtsensoren";
            //
            // gaugeLightRight
            //
            this.gaugeLightRight.BackColor = System.Drawing.SystemColors.Window;
            this.gaugeLightRight.BaseArcColor = System.Drawing.Color.Black;
            this.gaugeLightRight.BaseArcRadius = 40;
            this.gaugeLightRight.BaseArcStart = 0;
            this.gaugeLightRight.BaseArcSweep = -90;
            this.gaugeLightRight.BaseArcWidth = 2;
            this.gaugeLightRight.Cap_Idx = ((byte)(0));
            this.gaugeLightRight.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugeLightRight.CapPosition = new System.Drawing.Point(25, 80);
            this.gaugeLightRight.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(25, 80),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugeLightRight.CapsText = new string[] {
        "Rechts",
        "",
        "",
        "",
        ""};
            this.gaugeLightRight.CapText = "Rechts";
            this.gaugeLightRight.Center = new System.Drawing.Point(15, 70);
            this.gaugeLightRight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gaugeLightRight.Location = new System.Drawing.Point(98, 19);
            this.gaugeLightRight.MaxValue = ((float)(1000));
            this.gaugeLightRight.MinValue = ((float)(0));
            this.gaugeLightRight.Name = "gaugeLightRight";
            this.gaugeLightRight.NeedleColor1 = RP6Remotrol.AGauge.NeedleColorEnum.Gray;
            this.gaugeLightRight.NeedleColor2 = System.Drawing.Color.Black;
            this.gaugeLightRight.NeedleRadius = 40;
            this.gaugeLightRight.NeedleType = 0;
            this.gaugeLightRight.NeedleWidth = 3;
            this.gaugeLightRight.Range_Idx = ((byte)(0));
            this.gaugeLightRight.RangeColor = System.Drawing.Color.LightGreen;
            this.gaugeLightRight.RangeEnabled = false;
            this.gaugeLightRight.RangeEndValue = 1F;
            this.gaugeLightRight.RangeInnerRadius = 70;
            this.gaugeLightRight.RangeOuterRadius = 80;
            this.gaugeLightRight.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.FromArgb(255, 128, 128),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugeLightRight.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.gaugeLightRight.RangesEndValue = new float[] {
        1F,
        400F,
        0F,
        0F,
        0F};
            this.gaugeLightRight.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.gaugeLightRight.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.gaugeLightRight.RangesStartValue = new float[] {
        0F,
        300F,
        0F,
        0F,
        0F};
            this.gaugeLightRight.RangeStartValue = 0F;
            this.gaugeLightRight.ScaleLinesInterColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gaugeLightRight.ScaleLinesInterInnerRadius = 40;
            this.gaugeLightRight.ScaleLinesInterOuterRadius = 50;
            this.gaugeLightRight.ScaleLinesInterWidth = 2;
            this.gaugeLightRight.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugeLightRight.ScaleLinesMajorInnerRadius = 40;
            this.gaugeLightRight.ScaleLinesMajorOuterRadius = 50;
            this.gaugeLightRight.ScaleLinesMajorStepValue = 500F;
            this.gaugeLightRight.ScaleLinesMajorWidth = 2;
            this.gaugeLightRight.ScaleLinesMinorColor = System.Drawing.Color.DarkGray;
            this.gaugeLightRight.ScaleLinesMinorInnerRadius = 45;
            this.gaugeLightRight.ScaleLinesMinorNumOf = 4;
            this.gaugeLightRight.ScaleLinesMinorOuterRadius = 50;
            this.gaugeLightRight.ScaleLinesMinorWidth = 2;
            this.gaugeLightRight.ScaleNumbersColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gaugeLightRight.ScaleNumbersFormat = null;
            this.gaugeLightRight.ScaleNumbersRadius = 62;
            this.gaugeLightRight.ScaleNumbersRotation = 90;
            this.gaugeLightRight.ScaleNumbersStartScaleLine = 1;
            this.gaugeLightRight.ScaleNumbersStepScaleLines = 1;
            this.gaugeLightRight.Size = new System.Drawing.Size(85, 96);
            this.gaugeLightRight.TabIndex = 16;
            this.gaugeLightRight.TabStop = false;
            this.gaugeLightRight.Text = "aGauge10";
            this.gaugeLightRight.Value = 0F;
            //
            // gaugeLightLeft
            //
            this.gaugeLightLeft.BackColor = System.Drawing.SystemColors.Window;
            this.gaugeLightLeft.BaseArcColor = System.Drawing.Color.Black;
            this.gaugeLightLeft.BaseArcRadius = 40;
            this.gaugeLightLeft.BaseArcStart = 180;
            this.gaugeLightLeft.BaseArcSweep = 90;
            this.gaugeLightLeft.BaseArcWidth = 2;
            this.gaugeLightLeft.Cap_Idx = ((byte)(0));
            this.gaugeLightLeft.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugeLightLeft.CapPosition = new System.Drawing.Point(25, 80);
            this.gaugeLightLeft.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(25, 80),
        new System.Drawing.Point(20, 75),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugeLightLeft.CapsText = new string[] {
        "Links",
        "",
        "",
        "",
        ""};
            this.gaugeLightLeft.CapText = "Links";
            this.gaugeLightLeft.Center = new System.Drawing.Point(70, 70);
            this.gaugeLightLeft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gaugeLightLeft.Location = new System.Drawing.Point(2, 19);
            this.gaugeLightLeft.MaxValue = ((float)(1000));
            this.gaugeLightLeft.MinValue = ((float)(0));
            this.gaugeLightLeft.Name = "gaugeLightLeft";
            this.gaugeLightLeft.NeedleColor1 = RP6Remotrol.AGauge.NeedleColorEnum.Gray;
            this.gaugeLightLeft.NeedleColor2 = System.Drawing.Color.Black;
            this.gaugeLightLeft.NeedleRadius = 40;
            this.gaugeLightLeft.NeedleType = 0;
            this.gaugeLightLeft.NeedleWidth = 3;
            this.gaugeLightLeft.Range_Idx = ((byte)(0));
            this.gaugeLightLeft.RangeColor = System.Drawing.Color.LightGreen;
            this.gaugeLightLeft.RangeEnabled = false;
            this.gaugeLightLeft.RangeEndValue = 1F;
            this.gaugeLightLeft.RangeInnerRadius = 70;
            this.gaugeLightLeft.RangeOuterRadius = 80;
            this.gaugeLightLeft.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.FromArgb(255, 128, 128),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugeLightLeft.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.gaugeLightLeft.RangesEndValue = new float[] {
        1F,
        400F,
        0F,
        0F,
        0F};
            this.gaugeLightLeft.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.gaugeLightLeft.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.gaugeLightLeft.RangesStartValue = new float[] {
        0F,
        300F,
        0F,
        0F,
        0F};
            this.gaugeLightLeft.RangeStartValue = 0F;
            this.gaugeLightLeft.ScaleLinesInterColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gaugeLightLeft.ScaleLinesInterInnerRadius = 40;
            this.gaugeLightLeft.ScaleLinesInterOuterRadius = 50;
            this.gaugeLightLeft.ScaleLinesInterWidth = 2;
            this.gaugeLightLeft.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugeLightLeft.ScaleLinesMajorInnerRadius = 40;
            this.gaugeLightLeft.ScaleLinesMajorOuterRadius = 50;
            this.gaugeLightLeft.ScaleLinesMajorStepValue = 500F;
            this.gaugeLightLeft.ScaleLinesMajorWidth = 2;
            this.gaugeLightLeft.ScaleLinesMinorColor = System.Drawing.Color.DarkGray;
            this.gaugeLightLeft.ScaleLinesMinorInnerRadius = 43;
            this.gaugeLightLeft.ScaleLinesMinorNumOf = 4;
            this.gaugeLightLeft.ScaleLinesMinorOuterRadius = 50;
            this.gaugeLightLeft.ScaleLinesMinorWidth = 2;
            this.gaugeLightLeft.ScaleNumbersColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gaugeLightLeft.ScaleNumbersFormat = null;
            this.gaugeLightLeft.ScaleNumbersRadius = 62;
            this.gaugeLightLeft.ScaleNumbersRotation = 90;
            this.gaugeLightLeft.ScaleNumbersStartScaleLine = 1;
            this.gaugeLightLeft.ScaleNumbersStepScaleLines = 1;
            this.gaugeLightLeft.Size = new System.Drawing.Size(91, 96);
            this.gaugeLightLeft.TabIndex = 15;
            this.gaugeLightLeft.TabStop = false;
            this.gaugeLightLeft.Text = "aGauge9";
            this.gaugeLightLeft.Value = 0F;
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.gaugeBat);
            this.groupBox3.Location = new System.Drawing.Point(8, 297);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(293, 125);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Batteriestand";
            //
            // gaugeBat
            //
            this.gaugeBat.BackColor = System.Drawing.SystemColors.Window;
            this.gaugeBat.BaseArcColor = System.Drawing.Color.Gray;
            this.gaugeBat.BaseArcRadius = 150;
            this.gaugeBat.BaseArcStart = 215;
            this.gaugeBat.BaseArcSweep = 110;
            this.gaugeBat.BaseArcWidth = 3;
            this.gaugeBat.Cap_Idx = ((byte)(1));
            this.gaugeBat.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugeBat.CapPosition = new System.Drawing.Point(100, 60);
            this.gaugeBat.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(130, 45),
        new System.Drawing.Point(100, 60),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugeBat.CapsText = new string[] {
        "7.2V",
        "Spannung in Volt",
        "",
        "",
        ""};
            this.gaugeBat.CapText = "Spannung in Volt";
            this.gaugeBat.Center = new System.Drawing.Point(140, 170);
            this.gaugeBat.Location = new System.Drawing.Point(7, 16);
            this.gaugeBat.MaxValue = ((float)(9));
            this.gaugeBat.MinValue = ((float)(5));
            this.gaugeBat.Name = "gaugeBat";
            this.gaugeBat.NeedleColor1 = RP6Remotrol.AGauge.NeedleColorEnum.Green;
            this.gaugeBat.NeedleColor2 = System.Drawing.Color.DimGray;
            this.gaugeBat.NeedleRadius = 150;
            this.gaugeBat.NeedleType = 0;
            this.gaugeBat.NeedleWidth = 2;
            this.gaugeBat.Range_Idx = ((byte)(2));
            this.gaugeBat.RangeColor = System.Drawing.Color.Red;
            this.gaugeBat.RangeEnabled = true;
            this.gaugeBat.RangeEndValue = 5.5F;
            this.gaugeBat.RangeInnerRadius = 140;
            this.gaugeBat.RangeOuterRadius = 150;
            this.gaugeBat.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.FromArgb(255, 128, 0),
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugeBat.RangesEnabled = new bool[] {
        true,
        true,
        true,
        false,
        false};
            this.gaugeBat.RangesEndValue = new float[] {
        9F,
        6F,
        5.5F,
        0F,
        0F};
            this.gaugeBat.RangesInnerRadius = new int[] {
        140,
        140,
        140,
        70,
        70};
            this.gaugeBat.RangesOuterRadius = new int[] {
        150,
        150,
        150,
        80,
        80};
            this.gaugeBat.RangesStartValue = new float[] {
        6F,
        5.5F,
        5F,
        0F,
        0F};
            this.gaugeBat.RangeStartValue = 5F;
            this.gaugeBat.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.gaugeBat.ScaleLinesInterInnerRadius = 145;
            this.gaugeBat.ScaleLinesInterOuterRadius = 150;
            this.gaugeBat.ScaleLinesInterWidth = 2;
            this.gaugeBat.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugeBat.ScaleLinesMajorInnerRadius = 140;
            this.gaugeBat.ScaleLinesMajorOuterRadius = 150;
            this.gaugeBat.ScaleLinesMajorStepValue = 1F;
            this.gaugeBat.ScaleLinesMajorWidth = 2;
            this.gaugeBat.ScaleLinesMinorColor = System.Drawing.Color.DimGray;
            this.gaugeBat.ScaleLinesMinorInnerRadius = 145;
            this.gaugeBat.ScaleLinesMinorNumOf = 9;
            this.gaugeBat.ScaleLinesMinorOuterRadius = 150;
            this.gaugeBat.ScaleLinesMinorWidth = 1;
            this.gaugeBat.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gaugeBat.ScaleNumbersFormat = null;
            this.gaugeBat.ScaleNumbersRadius = 162;
            this.gaugeBat.ScaleNumbersRotation = 90;
            this.gaugeBat.ScaleNumbersStartScaleLine = 1;
            this.gaugeBat.ScaleNumbersStepScaleLines = 2;
            this.gaugeBat.Size = new System.Drawing.Size(280, 101);
            this.gaugeBat.TabIndex = 8;
            this.gaugeBat.TabStop = false;
            this.gaugeBat.Text = "aGauge4";
            this.gaugeBat.Value = 5F;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.gaugePowerLeft);
            this.groupBox1.Controls.Add(this.gaugePowerRight);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.gaugeSpeedLeft);
            this.groupBox1.Controls.Add(this.gaugeSpeedRight);
            this.groupBox1.Location = new System.Drawing.Point(8, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(487, 232);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Motorenüberwachung";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(338, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 17);
            this.label3.TabIndex = 33;
            this.label3.Text = "Leistung";
            //
            // gaugePowerLeft
            //
            this.gaugePowerLeft.BackColor = System.Drawing.SystemColors.Window;
            this.gaugePowerLeft.BaseArcColor = System.Drawing.Color.Gray;
            this.gaugePowerLeft.BaseArcRadius = 80;
            this.gaugePowerLeft.BaseArcStart = -270;
            this.gaugePowerLeft.BaseArcSweep = 180;
            this.gaugePowerLeft.BaseArcWidth = 2;
            this.gaugePowerLeft.Cap_Idx = ((byte)(0));
            this.gaugePowerLeft.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugePowerLeft.CapPosition = new System.Drawing.Point(55, 93);
            this.gaugePowerLeft.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(55, 93),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugePowerLeft.CapsText = new string[] {
        "Links",
        "",
        "",
        "",
        ""};
            this.gaugePowerLeft.CapText = "Links";
            this.gaugePowerLeft.Center = new System.Drawing.Point(110, 100);
            this.gaugePowerLeft.Location = new System.Drawing.Point(247, 14);
            this.gaugePowerLeft.MaxValue = ((float)(160));
            this.gaugePowerLeft.MinValue = ((float)(0));
            this.gaugePowerLeft.Name = "gaugePowerLeft";
            this.gaugePowerLeft.NeedleColor1 = RP6Remotrol.AGauge.NeedleColorEnum.Gray;
            this.gaugePowerLeft.NeedleColor2 = System.Drawing.Color.DimGray;
            this.gaugePowerLeft.NeedleRadius = 80;
            this.gaugePowerLeft.NeedleType = 0;
            this.gaugePowerLeft.NeedleWidth = 2;
            this.gaugePowerLeft.Range_Idx = ((byte)(2));
            this.gaugePowerLeft.RangeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.gaugePowerLeft.RangeEnabled = true;
            this.gaugePowerLeft.RangeEndValue = 120F;
            this.gaugePowerLeft.RangeInnerRadius = 70;
            this.gaugePowerLeft.RangeOuterRadius = 80;
            this.gaugePowerLeft.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(255, 128, 0),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugePowerLeft.RangesEnabled = new bool[] {
        true,
        true,
        true,
        false,
        false};
            this.gaugePowerLeft.RangesEndValue = new float[] {
        60F,
        160F,
        120F,
        0F,
        0F};
            this.gaugePowerLeft.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.gaugePowerLeft.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.gaugePowerLeft.RangesStartValue = new float[] {
        0F,
        120F,
        60F,
        0F,
        0F};
            this.gaugePowerLeft.RangeStartValue = 60F;
            this.gaugePowerLeft.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.gaugePowerLeft.ScaleLinesInterInnerRadius = 73;
            this.gaugePowerLeft.ScaleLinesInterOuterRadius = 80;
            this.gaugePowerLeft.ScaleLinesInterWidth = 1;
            this.gaugePowerLeft.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugePowerLeft.ScaleLinesMajorInnerRadius = 70;
            this.gaugePowerLeft.ScaleLinesMajorOuterRadius = 80;
            this.gaugePowerLeft.ScaleLinesMajorStepValue = 20F;
            this.gaugePowerLeft.ScaleLinesMajorWidth = 2;
            this.gaugePowerLeft.ScaleLinesMinorColor = System.Drawing.Color.DimGray;
            this.gaugePowerLeft.ScaleLinesMinorInnerRadius = 75;
            this.gaugePowerLeft.ScaleLinesMinorNumOf = 4;
            this.gaugePowerLeft.ScaleLinesMinorOuterRadius = 80;
            this.gaugePowerLeft.ScaleLinesMinorWidth = 1;
            this.gaugePowerLeft.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gaugePowerLeft.ScaleNumbersFormat = null;
            this.gaugePowerLeft.ScaleNumbersRadius = 95;
            this.gaugePowerLeft.ScaleNumbersRotation = 0;
            this.gaugePowerLeft.ScaleNumbersStartScaleLine = 0;
            this.gaugePowerLeft.ScaleNumbersStepScaleLines = 1;
            this.gaugePowerLeft.Size = new System.Drawing.Size(122, 208);
            this.gaugePowerLeft.TabIndex = 32;
            this.gaugePowerLeft.TabStop = false;
            this.gaugePowerLeft.Text = "aGauge1";
            this.gaugePowerLeft.Value = 0F;
            //
            // gaugePowerRight
            //
            this.gaugePowerRight.BackColor = System.Drawing.SystemColors.Window;
            this.gaugePowerRight.BaseArcColor = System.Drawing.Color.Gray;
            this.gaugePowerRight.BaseArcRadius = 80;
            this.gaugePowerRight.BaseArcStart = 90;
            this.gaugePowerRight.BaseArcSweep = -180;
            this.gaugePowerRight.BaseArcWidth = 2;
            this.gaugePowerRight.Cap_Idx = ((byte)(0));
            this.gaugePowerRight.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugePowerRight.CapPosition = new System.Drawing.Point(30, 93);
            this.gaugePowerRight.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(30, 93),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugePowerRight.CapsText = new string[] {
        "Rechts",
        "",
        "",
        "",
        ""};
            this.gaugePowerRight.CapText = "Rechts";
            this.gaugePowerRight.Center = new System.Drawing.Point(18, 100);
            this.gaugePowerRight.Location = new System.Drawing.Point(361, 14);
            this.gaugePowerRight.MaxValue = ((float)(160));
            this.gaugePowerRight.MinValue = ((float)(0));
            this.gaugePowerRight.Name = "gaugePowerRight";
            this.gaugePowerRight.NeedleColor1 = RP6Remotrol.AGauge.NeedleColorEnum.Gray;
            this.gaugePowerRight.NeedleColor2 = System.Drawing.Color.DimGray;
            this.gaugePowerRight.NeedleRadius = 80;
            this.gaugePowerRight.NeedleType = 0;
            this.gaugePowerRight.NeedleWidth = 2;
            this.gaugePowerRight.Range_Idx = ((byte)(2));
            this.gaugePowerRight.RangeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.gaugePowerRight.RangeEnabled = true;
            this.gaugePowerRight.RangeEndValue = 120F;
            this.gaugePowerRight.RangeInnerRadius = 70;
            this.gaugePowerRight.RangeOuterRadius = 80;
            this.gaugePowerRight.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(255, 128, 0),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugePowerRight.RangesEnabled = new bool[] {
        true,
        true,
        true,
        false,
        false};
            this.gaugePowerRight.RangesEndValue = new float[] {
        60F,
        160F,
        120F,
        0F,
        0F};
            this.gaugePowerRight.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.gaugePowerRight.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.gaugePowerRight.RangesStartValue = new float[] {
        0F,
        120F,
        60F,
        0F,
        0F};
            this.gaugePowerRight.RangeStartValue = 60F;
            this.gaugePowerRight.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.gaugePowerRight.ScaleLinesInterInnerRadius = 73;
            this.gaugePowerRight.ScaleLinesInterOuterRadius = 80;
            this.gaugePowerRight.ScaleLinesInterWidth = 1;
            this.gaugePowerRight.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugePowerRight.ScaleLinesMajorInnerRadius = 70;
            this.gaugePowerRight.ScaleLinesMajorOuterRadius = 80;
            this.gaugePowerRight.ScaleLinesMajorStepValue = 20F;
            this.gaugePowerRight.ScaleLinesMajorWidth = 2;
            this.gaugePowerRight.ScaleLinesMinorColor = System.Drawing.Color.DimGray;
            this.gaugePowerRight.ScaleLinesMinorInnerRadius = 75;
            this.gaugePowerRight.ScaleLinesMinorNumOf = 4;
            this.gaugePowerRight.ScaleLinesMinorOuterRadius = 80;
            this.gaugePowerRight.ScaleLinesMinorWidth = 1;
            this.gaugePowerRight.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gaugePowerRight.ScaleNumbersFormat = null;
            this.gaugePowerRight.ScaleNumbersRadius = 95;
            this.gaugePowerRight.ScaleNumbersRotation = 0;
            this.gaugePowerRight.ScaleNumbersStartScaleLine = 0;
            this.gaugePowerRight.ScaleNumbersStepScaleLines = 1;
            this.gaugePowerRight.Size = new System.Drawing.Size(121, 208);
            this.gaugePowerRight.TabIndex = 31;
            this.gaugePowerRight.TabStop = false;
            this.gaugePowerRight.Text = "aGauge1";
            this.gaugePowerRight.Value = 0F;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(99, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 17);
            this.label2.TabIndex = 30;
            this.label2.Text = "Drehzahl";
            //
            // gaugeSpeedLeft
            //
            this.gaugeSpeedLeft.BackColor = System.Drawing.SystemColors.Window;
            this.gaugeSpeedLeft.BaseArcColor = System.Drawing.Color.Gray;
            this.gaugeSpeedLeft.BaseArcRadius = 80;
            this.gaugeSpeedLeft.BaseArcStart = -270;
            this.gaugeSpeedLeft.BaseArcSweep = 180;
            this.gaugeSpeedLeft.BaseArcWidth = 2;
            this.gaugeSpeedLeft.Cap_Idx = ((byte)(0));
            this.gaugeSpeedLeft.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugeSpeedLeft.CapPosition = new System.Drawing.Point(55, 93);
            this.gaugeSpeedLeft.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(55, 93),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugeSpeedLeft.CapsText = new string[] {
        "Links",
        "",
        "",
        "",
        ""};
            this.gaugeSpeedLeft.CapText = "Links";
            this.gaugeSpeedLeft.Center = new System.Drawing.Point(110, 100);
            this.gaugeSpeedLeft.Location = new System.Drawing.Point(6, 19);
            this.gaugeSpeedLeft.MaxValue = ((float)(200));
            this.gaugeSpeedLeft.MinValue = ((float)(0));
            this.gaugeSpeedLeft.Name = "gaugeSpeedLeft";
            this.gaugeSpeedLeft.NeedleColor1 = RP6Remotrol.AGauge.NeedleColorEnum.Gray;
            this.gaugeSpeedLeft.NeedleColor2 = System.Drawing.Color.DimGray;
            this.gaugeSpeedLeft.NeedleRadius = 80;
            this.gaugeSpeedLeft.NeedleType = 0;
            this.gaugeSpeedLeft.NeedleWidth = 2;
            this.gaugeSpeedLeft.Range_Idx = ((byte)(1));
            this.gaugeSpeedLeft.RangeColor = System.Drawing.Color.Red;
            this.gaugeSpeedLeft.RangeEnabled = true;
            this.gaugeSpeedLeft.RangeEndValue = 200F;
            this.gaugeSpeedLeft.RangeInnerRadius = 70;
            this.gaugeSpeedLeft.RangeOuterRadius = 80;
            this.gaugeSpeedLeft.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(255, 128, 0),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugeSpeedLeft.RangesEnabled = new bool[] {
        true,
        true,
        true,
        false,
        false};
            this.gaugeSpeedLeft.RangesEndValue = new float[] {
        160F,
        200F,
        160F,
        0F,
        0F};
            this.gaugeSpeedLeft.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.gaugeSpeedLeft.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.gaugeSpeedLeft.RangesStartValue = new float[] {
        0F,
        160F,
        120F,
        0F,
        0F};
            this.gaugeSpeedLeft.RangeStartValue = 160F;
            this.gaugeSpeedLeft.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.gaugeSpeedLeft.ScaleLinesInterInnerRadius = 73;
            this.gaugeSpeedLeft.ScaleLinesInterOuterRadius = 80;
            this.gaugeSpeedLeft.ScaleLinesInterWidth = 1;
            this.gaugeSpeedLeft.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugeSpeedLeft.ScaleLinesMajorInnerRadius = 70;
            this.gaugeSpeedLeft.ScaleLinesMajorOuterRadius = 80;
            this.gaugeSpeedLeft.ScaleLinesMajorStepValue = 20F;
            this.gaugeSpeedLeft.ScaleLinesMajorWidth = 2;
            this.gaugeSpeedLeft.ScaleLinesMinorColor = System.Drawing.Color.DimGray;
            this.gaugeSpeedLeft.ScaleLinesMinorInnerRadius = 75;
            this.gaugeSpeedLeft.ScaleLinesMinorNumOf = 4;
            this.gaugeSpeedLeft.ScaleLinesMinorOuterRadius = 80;
            this.gaugeSpeedLeft.ScaleLinesMinorWidth = 1;
            this.gaugeSpeedLeft.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gaugeSpeedLeft.ScaleNumbersFormat = null;
            this.gaugeSpeedLeft.ScaleNumbersRadius = 95;
            this.gaugeSpeedLeft.ScaleNumbersRotation = 0;
            this.gaugeSpeedLeft.ScaleNumbersStartScaleLine = 0;
            this.gaugeSpeedLeft.ScaleNumbersStepScaleLines = 1;
            this.gaugeSpeedLeft.Size = new System.Drawing.Size(122, 208);
            this.gaugeSpeedLeft.TabIndex = 6;
            this.gaugeSpeedLeft.TabStop = false;
            this.gaugeSpeedLeft.Text = "aGauge1";
            this.gaugeSpeedLeft.Value = 0F;
            //
            // gaugeSpeedRight
            //
            this.gaugeSpeedRight.BackColor = System.Drawing.SystemColors.Window;
            this.gaugeSpeedRight.BaseArcColor = System.Drawing.Color.Gray;
            this.gaugeSpeedRight.BaseArcRadius = 80;
            this.gaugeSpeedRight.BaseArcStart = 90;
            this.gaugeSpeedRight.BaseArcSweep = -180;
            this.gaugeSpeedRight.BaseArcWidth = 2;
            this.gaugeSpeedRight.Cap_Idx = ((byte)(0));
            this.gaugeSpeedRight.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugeSpeedRight.CapPosition = new System.Drawing.Point(30, 93);
            this.gaugeSpeedRight.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(30, 93),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugeSpeedRight.CapsText = new string[] {
        "Rechts",
        "",
        "",
        "",
        ""};
            this.gaugeSpeedRight.CapText = "Rechts";
            this.gaugeSpeedRight.Center = new System.Drawing.Point(18, 100);
            this.gaugeSpeedRight.Location = new System.Drawing.Point(120, 19);
            this.gaugeSpeedRight.MaxValue = ((float)(200));
            this.gaugeSpeedRight.MinValue = ((float)(0));
            this.gaugeSpeedRight.Name = "gaugeSpeedRight";
            this.gaugeSpeedRight.NeedleColor1 = RP6Remotrol.AGauge.NeedleColorEnum.Gray;
            this.gaugeSpeedRight.NeedleColor2 = System.Drawing.Color.DimGray;
            this.gaugeSpeedRight.NeedleRadius = 80;
            this.gaugeSpeedRight.NeedleType = 0;
            this.gaugeSpeedRight.NeedleWidth = 2;
            this.gaugeSpeedRight.Range_Idx = ((byte)(1));
            this.gaugeSpeedRight.RangeColor = System.Drawing.Color.Red;
            this.gaugeSpeedRight.RangeEnabled = true;
            this.gaugeSpeedRight.RangeEndValue = 200F;
            this.gaugeSpeedRight.RangeInnerRadius = 70;
            this.gaugeSpeedRight.RangeOuterRadius = 80;
            this.gaugeSpeedRight.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(255, 128, 0),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugeSpeedRight.RangesEnabled = new bool[] {
        true,
        true,
        true,
        false,
        false};
            this.gaugeSpeedRight.RangesEndValue = new float[] {
        160F,
        200F,
        160F,
        0F,
        0F};
            this.gaugeSpeedRight.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.gaugeSpeedRight.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.gaugeSpeedRight.RangesStartValue = new float[] {
        0F,
        160F,
        120F,
        0F,
        0F};
            this.gaugeSpeedRight.RangeStartValue = 160F;
            this.gaugeSpeedRight.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.gaugeSpeedRight.ScaleLinesInterInnerRadius = 73;
            this.gaugeSpeedRight.ScaleLinesInterOuterRadius = 80;
            this.gaugeSpeedRight.ScaleLinesInterWidth = 1;
            this.gaugeSpeedRight.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.gaugeSpeedRight.ScaleLinesMajorInnerRadius = 70;
            this.gaugeSpeedRight.ScaleLinesMajorOuterRadius = 80;
            this.gaugeSpeedRight.ScaleLinesMajorStepValue = 20F;
            this.gaugeSpeedRight.ScaleLinesMajorWidth = 2;
            this.gaugeSpeedRight.ScaleLinesMinorColor = System.Drawing.Color.DimGray;
            this.gaugeSpeedRight.ScaleLinesMinorInnerRadius = 75;
            this.gaugeSpeedRight.ScaleLinesMinorNumOf = 4;
            this.gaugeSpeedRight.ScaleLinesMinorOuterRadius = 80;
            this.gaugeSpeedRight.ScaleLinesMinorWidth = 1;
            this.gaugeSpeedRight.ScaleNumbersColor = System.Drawing.Color.Black;
            this.gaugeSpeedRight.ScaleNumbersFormat = null;
            this.gaugeSpeedRight.ScaleNumbersRadius = 95;
            this.gaugeSpeedRight.ScaleNumbersRotation = 0;
            this.gaugeSpeedRight.ScaleNumbersStartScaleLine = 0;
            this.gaugeSpeedRight.ScaleNumbersStepScaleLines = 1;
            this.gaugeSpeedRight.Size = new System.Drawing.Size(121, 208);
            this.gaugeSpeedRight.TabIndex = 5;
            this.gaugeSpeedRight.TabStop = false;
            this.gaugeSpeedRight.Text = "aGauge1";
            this.gaugeSpeedRight.Value = 0F;
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.btnFeatures);
            this.groupBox5.Controls.Add(this.lblModel);
            this.groupBox5.Controls.Add(this.btnPortSettings);
            this.groupBox5.Controls.Add(this.btnConnect);
            this.groupBox5.Controls.Add(this.btnDisconnect);
            this.groupBox5.Location = new System.Drawing.Point(8, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(487, 47);
            this.groupBox5.TabIndex = 28;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Verbindung";
            //
            // btnFeatures
            //
            this.btnFeatures.Location = new System.Drawing.Point(147, 19);
            this.btnFeatures.Name = "btnFeatures";
            this.btnFeatures.Size = new System.Drawing.Size(104, 23);
            this.btnFeatures.TabIndex = 2;
            this.btnFeatures.Text = "RP6 Features";
            this.btnFeatures.UseVisualStyleBackColor = true;
            this.btnFeatures.Click += new System.EventHandler(this.btnFeatures_Click);
            //
            // lblModel
            //
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(258, 58);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(0, 13);
            this.lblModel.TabIndex = 12;
            //
            // btnPortSettings
            //
            this.btnPortSettings.Location = new System.Drawing.Point(257, 19);
            this.btnPortSettings.Name = "btnPortSettings";
            this.btnPortSettings.Size = new System.Drawing.Size(102, 23);
            this.btnPortSettings.TabIndex = 3;
            this.btnPortSettings.Text = "Port-Einstellungen";
            this.btnPortSettings.UseVisualStyleBackColor = true;
            this.btnPortSettings.Click += new System.EventHandler(this.btnPortSettings_Click);
            //
            // btnConnect
            //
            this.btnConnect.Location = new System.Drawing.Point(6, 19);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(66, 23);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Verbinden";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            //
            // btnDisconnect
            //
            this.btnDisconnect.Location = new System.Drawing.Point(78, 19);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(63, 23);
            this.btnDisconnect.TabIndex = 1;
            this.btnDisconnect.Text = "Trennen";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.gbxProFeatures);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(499, 423);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Zusätzliche Fenster";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // groupBox10
            //
            this.groupBox10.Controls.Add(this.btnStopAutoScroll);
            this.groupBox10.Controls.Add(this.btnStartAutoScroll);
            this.groupBox10.Controls.Add(this.btnClearLog);
            this.groupBox10.Controls.Add(this.tbxProgramLog);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox10.Location = new System.Drawing.Point(0, 146);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(499, 277);
            this.groupBox10.TabIndex = 19;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Programm-Log";
            //
            // btnStopAutoScroll
            //
            this.btnStopAutoScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStopAutoScroll.Location = new System.Drawing.Point(84, 248);
            this.btnStopAutoScroll.Name = "btnStopAutoScroll";
            this.btnStopAutoScroll.Size = new System.Drawing.Size(75, 23);
            this.btnStopAutoScroll.TabIndex = 3;
            this.btnStopAutoScroll.Text = "Stop";
            this.btnStopAutoScroll.UseVisualStyleBackColor = true;
            this.btnStopAutoScroll.Click += new System.EventHandler(this.btnStopAutoScroll_Click);
            //
            // btnStartAutoScroll
            //
            this.btnStartAutoScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStartAutoScroll.Location = new System.Drawing.Point(3, 248);
            this.btnStartAutoScroll.Name = "btnStartAutoScroll";
            this.btnStartAutoScroll.Size = new System.Drawing.Size(75, 23);
            this.btnStartAutoScroll.TabIndex = 2;
            this.btnStartAutoScroll.Text = "Start";
            this.btnStartAutoScroll.UseVisualStyleBackColor = true;
            this.btnStartAutoScroll.Click += new System.EventHandler(this.btnStartAutoScroll_Click);
            //
            // btnClearLog
            //
            this.btnClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearLog.Location = new System.Drawing.Point(165, 248);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearLog.TabIndex = 1;
            this.btnClearLog.Text = "Log löschen";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            //
            // tbxProgramLog
            //
            this.tbxProgramLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxProgramLog.BackColor = System.Drawing.SystemColors.Window;
            this.tbxProgramLog.Location = new System.Drawing.Point(3, 16);
            this.tbxProgramLog.Name = "tbxProgramLog";
            this.tbxProgramLog.ReadOnly = true;
            this.tbxProgramLog.Size = new System.Drawing.Size(493, 226);
            this.tbxProgramLog.TabIndex = 0;
            this.tbxProgramLog.Text = "";
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.btnOpenRP6DebugForm);
            this.groupBox11.Controls.Add(this.btnOpenTerminalForm);
            this.groupBox11.Controls.Add(this.btnOpenConnectionSettingsForm);
            this.groupBox11.Controls.Add(this.btnAbout);
            this.groupBox11.Location = new System.Drawing.Point(333, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(158, 137);
            this.groupBox11.TabIndex = 18;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Sonstiges";
            //
            // btnOpenTerminalForm
            //
            this.btnOpenTerminalForm.Location = new System.Drawing.Point(6, 48);
            this.btnOpenTerminalForm.Name = "btnOpenTerminalForm";
            this.btnOpenTerminalForm.Size = new System.Drawing.Size(146, 23);
            this.btnOpenTerminalForm.TabIndex = 10;
            this.btnOpenTerminalForm.Text = "Terminal";
            this.btnOpenTerminalForm.UseVisualStyleBackColor = true;
            this.btnOpenTerminalForm.Click += new System.EventHandler(this.btnOpenTerminalForm_Click);
            //
            // btnOpenConnectionSettingsForm
            //
            this.btnOpenConnectionSettingsForm.AutoSize = true;
            this.btnOpenConnectionSettingsForm.Location = new System.Drawing.Point(6, 19);
            this.btnOpenConnectionSettingsForm.Name = "btnOpenConnectionSettingsForm";
            this.btnOpenConnectionSettingsForm.Size = new System.Drawing.Size(146, 23);
            this.btnOpenConnectionSettingsForm.TabIndex = 11;
            this.btnOpenConnectionSettingsForm.Text = "Verbindungseinstellungen";
            this.btnOpenConnectionSettingsForm.UseVisualStyleBackColor = true;
            this.btnOpenConnectionSettingsForm.Click += new System.EventHandler(this.btnOpenConnectionSettingsForm_Click);
            //
            // btnAbout
            //
            this.btnAbout.Location = new System.Drawing.Point(6, 106);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(146, 23);
            this.btnAbout.TabIndex = 4;
            this.btnAbout.Text = "Über RP6 Remotrol";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            //
            // gbxProFeatures
            //
            this.gbxProFeatures.Controls.Add(this.btnOpenServoForm);
            this.gbxProFeatures.Controls.Add(this.btnOpenDistanceForm);
            this.gbxProFeatures.Controls.Add(this.btnHardwareFeatures);
            this.gbxProFeatures.Location = new System.Drawing.Point(205, 3);
            this.gbxProFeatures.Name = "gbxProFeatures";
            this.gbxProFeatures.Size = new System.Drawing.Size(122, 137);
            this.gbxProFeatures.TabIndex = 17;
            this.gbxProFeatures.TabStop = false;
            this.gbxProFeatures.Text = "Fortgeschritten";
            //
            // btnOpenServoForm
            //
            this.btnOpenServoForm.Location = new System.Drawing.Point(6, 19);
            this.btnOpenServoForm.Name = "btnOpenServoForm";
            this.btnOpenServoForm.Size = new System.Drawing.Size(108, 23);
            this.btnOpenServoForm.TabIndex = 1;
            this.btnOpenServoForm.Text = "Servos";
            this.btnOpenServoForm.UseVisualStyleBackColor = true;
            this.btnOpenServoForm.Click += new System.EventHandler(this.btnOpenServoForm_Click);
            //
            // btnOpenDistanceForm
            //
            this.btnOpenDistanceForm.Location = new System.Drawing.Point(6, 48);
            this.btnOpenDistanceForm.Name = "btnOpenDistanceForm";
            this.btnOpenDistanceForm.Size = new System.Drawing.Size(108, 23);
            this.btnOpenDistanceForm.TabIndex = 4;
            this.btnOpenDistanceForm.Text = "Distanz";
            this.btnOpenDistanceForm.UseVisualStyleBackColor = true;
            this.btnOpenDistanceForm.Click += new System.EventHandler(this.btnOpenDistanceForm_Click);
            //
            // btnHardwareFeatures
            //
            this.btnHardwareFeatures.Location = new System.Drawing.Point(6, 77);
            this.btnHardwareFeatures.Name = "btnHardwareFeatures";
            this.btnHardwareFeatures.Size = new System.Drawing.Size(108, 23);
            this.btnHardwareFeatures.TabIndex = 13;
            this.btnHardwareFeatures.Text = "Hardware-Features";
            this.btnHardwareFeatures.UseVisualStyleBackColor = true;
            this.btnHardwareFeatures.Click += new System.EventHandler(this.btnHardwareFeatures_Click);
            //
            // groupBox9
            //
            this.groupBox9.Controls.Add(this.btnOpenCollisionForm);
            this.groupBox9.Controls.Add(this.btnOpenMicrophoneForm);
            this.groupBox9.Controls.Add(this.btnOpenTempForm);
            this.groupBox9.Controls.Add(this.btnOpenGraphForm);
            this.groupBox9.Location = new System.Drawing.Point(104, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(95, 137);
            this.groupBox9.TabIndex = 16;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Sensoren";
            //
            // btnOpenCollisionForm
            //
            this.btnOpenCollisionForm.Enabled = false;
            this.btnOpenCollisionForm.Location = new System.Drawing.Point(10, 19);
            this.btnOpenCollisionForm.Name = "btnOpenCollisionForm";
            this.btnOpenCollisionForm.Size = new System.Drawing.Size(75, 23);
            this.btnOpenCollisionForm.TabIndex = 12;
            this.btnOpenCollisionForm.Text = "ACS";
            this.btnOpenCollisionForm.UseVisualStyleBackColor = true;
            this.btnOpenCollisionForm.Click += new System.EventHandler(this.btnOpenCollisionForm_Click);
            //
            // btnOpenMicrophoneForm
            //
            this.btnOpenMicrophoneForm.Location = new System.Drawing.Point(10, 48);
            this.btnOpenMicrophoneForm.Name = "btnOpenMicrophoneForm";
            this.btnOpenMicrophoneForm.Size = new System.Drawing.Size(75, 23);
            this.btnOpenMicrophoneForm.TabIndex = 5;
            this.btnOpenMicrophoneForm.Text = "Mikrofon";
            this.btnOpenMicrophoneForm.UseVisualStyleBackColor = true;
            this.btnOpenMicrophoneForm.Click += new System.EventHandler(this.btnOpenMicrophoneForm_Click);
            //
            // btnOpenTempForm
            //
            this.btnOpenTempForm.Location = new System.Drawing.Point(10, 77);
            this.btnOpenTempForm.Name = "btnOpenTempForm";
            this.btnOpenTempForm.Size = new System.Drawing.Size(75, 23);
            this.btnOpenTempForm.TabIndex = 6;
            this.btnOpenTempForm.Text = "Temperatur";
            this.btnOpenTempForm.UseVisualStyleBackColor = true;
            this.btnOpenTempForm.Click += new System.EventHandler(this.btnOpenTempForm_Click);
            //
            // btnOpenGraphForm
            //
            this.btnOpenGraphForm.Location = new System.Drawing.Point(10, 106);
            this.btnOpenGraphForm.Name = "btnOpenGraphForm";
            this.btnOpenGraphForm.Size = new System.Drawing.Size(75, 23);
            this.btnOpenGraphForm.TabIndex = 8;
            this.btnOpenGraphForm.Text = "Graphen";
            this.btnOpenGraphForm.UseVisualStyleBackColor = true;
            this.btnOpenGraphForm.Click += new System.EventHandler(this.btnOpenGraphForm_Click);
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.btnOpenSteeringForm);
            this.groupBox8.Controls.Add(this.btnOpenBeeperForm);
            this.groupBox8.Controls.Add(this.btnOpenLEDForm);
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(95, 137);
            this.groupBox8.TabIndex = 15;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Steuerung";
            //
            // btnOpenSteeringForm
            //
            this.btnOpenSteeringForm.Location = new System.Drawing.Point(10, 19);
            this.btnOpenSteeringForm.Name = "btnOpenSteeringForm";
            this.btnOpenSteeringForm.Size = new System.Drawing.Size(75, 23);
            this.btnOpenSteeringForm.TabIndex = 0;
            this.btnOpenSteeringForm.Text = "Steuerung";
            this.btnOpenSteeringForm.UseVisualStyleBackColor = true;
            this.btnOpenSteeringForm.Click += new System.EventHandler(this.btnOpenSteeringForm_Click);
            //
            // btnOpenBeeperForm
            //
            this.btnOpenBeeperForm.Location = new System.Drawing.Point(10, 48);
            this.btnOpenBeeperForm.Name = "btnOpenBeeperForm";
            this.btnOpenBeeperForm.Size = new System.Drawing.Size(75, 23);
            this.btnOpenBeeperForm.TabIndex = 3;
            this.btnOpenBeeperForm.Text = "Beeper";
            this.btnOpenBeeperForm.UseVisualStyleBackColor = true;
            this.btnOpenBeeperForm.Click += new System.EventHandler(this.btnOpenBeeperForm_Click);
            //
            // btnOpenLEDForm
            //
            this.btnOpenLEDForm.Location = new System.Drawing.Point(10, 77);
            this.btnOpenLEDForm.Name = "btnOpenLEDForm";
            this.btnOpenLEDForm.Size = new System.Drawing.Size(75, 23);
            this.btnOpenLEDForm.TabIndex = 2;
            this.btnOpenLEDForm.Text = "LEDs";
            this.btnOpenLEDForm.UseVisualStyleBackColor = true;
            this.btnOpenLEDForm.Click += new System.EventHandler(this.btnOpenLEDForm_Click);
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(499, 423);
            this.tabPage2.TabIndex = 7;
            this.tabPage2.Text = "Selbsttest";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.tbxSelfTestLog);
            this.groupBox7.Location = new System.Drawing.Point(3, 220);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(493, 200);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Log";
            //
            // tbxSelfTestLog
            //
            this.tbxSelfTestLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxSelfTestLog.Location = new System.Drawing.Point(3, 16);
            this.tbxSelfTestLog.Name = "tbxSelfTestLog";
            this.tbxSelfTestLog.ReadOnly = true;
            this.tbxSelfTestLog.Size = new System.Drawing.Size(487, 181);
            this.tbxSelfTestLog.TabIndex = 0;
            this.tbxSelfTestLog.Text = "";
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.btnStartSingleTest);
            this.groupBox6.Controls.Add(this.cbxSingleTest);
            this.groupBox6.Location = new System.Drawing.Point(8, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(483, 46);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Einzelnen Test starten";
            //
            // btnStartSingleTest
            //
            this.btnStartSingleTest.Location = new System.Drawing.Point(186, 19);
            this.btnStartSingleTest.Name = "btnStartSingleTest";
            this.btnStartSingleTest.Size = new System.Drawing.Size(75, 23);
            this.btnStartSingleTest.TabIndex = 1;
            this.btnStartSingleTest.Text = "Test starten";
            this.btnStartSingleTest.UseVisualStyleBackColor = true;
            this.btnStartSingleTest.Click += new System.EventHandler(this.btnStartSingleTest_Click);
            //
            // cbxSingleTest
            //
            this.cbxSingleTest.FormattingEnabled = true;
            this.cbxSingleTest.Items.AddRange(new object[] {
            "LCD-Test",
            "Beeper-Test",
            "LED-Test",
            "Temperatur-Test",
            "Speicher-Test",
            "I2C-LED-Test",
            "I2C-Motor-Test"});
            this.cbxSingleTest.Location = new System.Drawing.Point(6, 19);
            this.cbxSingleTest.Name = "cbxSingleTest";
            this.cbxSingleTest.Size = new System.Drawing.Size(174, 21);
            this.cbxSingleTest.TabIndex = 0;
            this.cbxSingleTest.Text = "LCD-Test";
            this.cbxSingleTest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSingleTest_KeyDown);
            //
            // tpgEmulator
            //
            this.tpgEmulator.Controls.Add(this.btnOpenSRF08Form);
            this.tpgEmulator.Controls.Add(this.btnOpenSRF02Form);
            this.tpgEmulator.Controls.Add(this.btnOpenM128Form);
            this.tpgEmulator.Controls.Add(this.btnOpenM32Form);
            this.tpgEmulator.Controls.Add(this.btnOpenRP6Form);
            this.tpgEmulator.Controls.Add(this.btnOpenFirmwareForm);
            this.tpgEmulator.Controls.Add(this.OpenLEDForm);
            this.tpgEmulator.Controls.Add(this.groupBox2);
            this.tpgEmulator.Location = new System.Drawing.Point(4, 22);
            this.tpgEmulator.Name = "tpgEmulator";
            this.tpgEmulator.Padding = new System.Windows.Forms.Padding(3);
            this.tpgEmulator.Size = new System.Drawing.Size(499, 423);
            this.tpgEmulator.TabIndex = 6;
            this.tpgEmulator.Text = "Emulator";
            this.tpgEmulator.UseVisualStyleBackColor = true;
            //
            // btnOpenSRF08Form
            //
            this.btnOpenSRF08Form.Location = new System.Drawing.Point(89, 37);
            this.btnOpenSRF08Form.Name = "btnOpenSRF08Form";
            this.btnOpenSRF08Form.Size = new System.Drawing.Size(75, 23);
            this.btnOpenSRF08Form.TabIndex = 7;
            this.btnOpenSRF08Form.Text = "SRF08";
            this.btnOpenSRF08Form.UseVisualStyleBackColor = true;
            this.btnOpenSRF08Form.Click += new System.EventHandler(this.btnOpenSRF08Form_Click);
            //
            // btnOpenSRF02Form
            //
            this.btnOpenSRF02Form.Location = new System.Drawing.Point(8, 37);
            this.btnOpenSRF02Form.Name = "btnOpenSRF02Form";
            this.btnOpenSRF02Form.Size = new System.Drawing.Size(75, 23);
            this.btnOpenSRF02Form.TabIndex = 6;
            this.btnOpenSRF02Form.Text = "SRF02";
            this.btnOpenSRF02Form.UseVisualStyleBackColor = true;
            this.btnOpenSRF02Form.Click += new System.EventHandler(this.btnOpenSRF02Form_Click);
            //
            // btnOpenM128Form
            //
            this.btnOpenM128Form.Location = new System.Drawing.Point(170, 8);
            this.btnOpenM128Form.Name = "btnOpenM128Form";
            this.btnOpenM128Form.Size = new System.Drawing.Size(75, 23);
            this.btnOpenM128Form.TabIndex = 5;
            this.btnOpenM128Form.Text = "M128";
            this.btnOpenM128Form.UseVisualStyleBackColor = true;
            this.btnOpenM128Form.Click += new System.EventHandler(this.btnOpenM128Form_Click);
            //
            // btnOpenM32Form
            //
            this.btnOpenM32Form.Location = new System.Drawing.Point(89, 8);
            this.btnOpenM32Form.Name = "btnOpenM32Form";
            this.btnOpenM32Form.Size = new System.Drawing.Size(75, 23);
            this.btnOpenM32Form.TabIndex = 4;
            this.btnOpenM32Form.Text = "M32";
            this.btnOpenM32Form.UseVisualStyleBackColor = true;
            this.btnOpenM32Form.Click += new System.EventHandler(this.btnOpenM32Form_Click);
            //
            // btnOpenRP6Form
            //
            this.btnOpenRP6Form.Location = new System.Drawing.Point(8, 8);
            this.btnOpenRP6Form.Name = "btnOpenRP6Form";
            this.btnOpenRP6Form.Size = new System.Drawing.Size(75, 23);
            this.btnOpenRP6Form.TabIndex = 3;
            this.btnOpenRP6Form.Text = "RP6";
            this.btnOpenRP6Form.UseVisualStyleBackColor = true;
            this.btnOpenRP6Form.Click += new System.EventHandler(this.btnOpenRP6Form_Click);
            //
            // btnOpenFirmwareForm
            //
            this.btnOpenFirmwareForm.Location = new System.Drawing.Point(170, 37);
            this.btnOpenFirmwareForm.Name = "btnOpenFirmwareForm";
            this.btnOpenFirmwareForm.Size = new System.Drawing.Size(75, 23);
            this.btnOpenFirmwareForm.TabIndex = 2;
            this.btnOpenFirmwareForm.Text = "Firmware";
            this.btnOpenFirmwareForm.UseVisualStyleBackColor = true;
            this.btnOpenFirmwareForm.Click += new System.EventHandler(this.btnOpenFirmwareForm_Click);
            //
            // OpenLEDForm
            //
            this.OpenLEDForm.Location = new System.Drawing.Point(251, 8);
            this.OpenLEDForm.Name = "OpenLEDForm";
            this.OpenLEDForm.Size = new System.Drawing.Size(75, 23);
            this.OpenLEDForm.TabIndex = 1;
            this.OpenLEDForm.Text = "LEDs";
            this.OpenLEDForm.UseVisualStyleBackColor = true;
            this.OpenLEDForm.Click += new System.EventHandler(this.OpenLEDForm_Click);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.tbxEmulatorLog);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 220);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(493, 200);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Log";
            //
            // tbxEmulatorLog
            //
            this.tbxEmulatorLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmulatorLog.Location = new System.Drawing.Point(3, 16);
            this.tbxEmulatorLog.Name = "tbxEmulatorLog";
            this.tbxEmulatorLog.Size = new System.Drawing.Size(487, 181);
            this.tbxEmulatorLog.TabIndex = 0;
            this.tbxEmulatorLog.Text = "";
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.btnResetOptions);
            this.tabPage3.Controls.Add(this.pbxDonate);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Controls.Add(this.groupBox13);
            this.tabPage3.Controls.Add(this.groupBox14);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(499, 423);
            this.tabPage3.TabIndex = 8;
            this.tabPage3.Text = "Optionen";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Enter += new System.EventHandler(this.tabPage3_Enter);
            //
            // btnResetOptions
            //
            this.btnResetOptions.Location = new System.Drawing.Point(8, 397);
            this.btnResetOptions.Name = "btnResetOptions";
            this.btnResetOptions.Size = new System.Drawing.Size(154, 23);
            this.btnResetOptions.TabIndex = 9;
            this.btnResetOptions.Text = "Einstellungen zurücksetzen";
            this.btnResetOptions.UseVisualStyleBackColor = true;
            this.btnResetOptions.Click += new System.EventHandler(this.btnResetOptions_Click);
            //
            // pbxDonate
            //
            this.pbxDonate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxDonate.BackgroundImage")));
            this.pbxDonate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxDonate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxDonate.Location = new System.Drawing.Point(340, 370);
            this.pbxDonate.Name = "pbxDonate";
            this.pbxDonate.Size = new System.Drawing.Size(151, 50);
            this.pbxDonate.TabIndex = 8;
            this.pbxDonate.TabStop = false;
            this.pbxDonate.Click += new System.EventHandler(this.pbxDonate_Click);
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.cbxIgnoreFeatures);
            this.groupBox12.Location = new System.Drawing.Point(8, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(483, 42);
            this.groupBox12.TabIndex = 6;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Programm-Einstellungen";
            //
            // cbxIgnoreFeatures
            //
            this.cbxIgnoreFeatures.AutoSize = true;
            this.cbxIgnoreFeatures.Location = new System.Drawing.Point(6, 19);
            this.cbxIgnoreFeatures.Name = "cbxIgnoreFeatures";
            this.cbxIgnoreFeatures.Size = new System.Drawing.Size(245, 17);
            this.cbxIgnoreFeatures.TabIndex = 10;
            this.cbxIgnoreFeatures.Text = "Automatische Feature-Erkennung deaktivieren";
            this.cbxIgnoreFeatures.UseVisualStyleBackColor = true;
            this.cbxIgnoreFeatures.CheckedChanged += new System.EventHandler(this.cbxIgnoreFeatures_CheckedChanged);
            //
            // groupBox13
            //
            this.groupBox13.Controls.Add(this.label1);
            this.groupBox13.Controls.Add(this.cbxLogLevel);
            this.groupBox13.Controls.Add(this.cbxUploadLogOnClose);
            this.groupBox13.Controls.Add(this.btnOpenLog);
            this.groupBox13.Location = new System.Drawing.Point(8, 165);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(483, 93);
            this.groupBox13.TabIndex = 5;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Log-Datei";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Detailtiefe der Log-Datei";
            //
            // cbxLogLevel
            //
            this.cbxLogLevel.FormattingEnabled = true;
            this.cbxLogLevel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbxLogLevel.Location = new System.Drawing.Point(129, 40);
            this.cbxLogLevel.Name = "cbxLogLevel";
            this.cbxLogLevel.Size = new System.Drawing.Size(37, 21);
            this.cbxLogLevel.TabIndex = 5;
            this.cbxLogLevel.Text = "1";
            this.cbxLogLevel.SelectedIndexChanged += new System.EventHandler(this.cbxLogLevel_SelectedIndexChanged);
            this.cbxLogLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxLogLevel_KeyDown);
            //
            // cbxUploadLogOnClose
            //
            this.cbxUploadLogOnClose.AutoSize = true;
            this.cbxUploadLogOnClose.Location = new System.Drawing.Point(6, 19);
            this.cbxUploadLogOnClose.Name = "cbxUploadLogOnClose";
            this.cbxUploadLogOnClose.Size = new System.Drawing.Size(252, 17);
            this.cbxUploadLogOnClose.TabIndex = 4;
            this.cbxUploadLogOnClose.Text = "Log-Datei beim Beenden zum Enwickler senden";
            this.cbxUploadLogOnClose.UseVisualStyleBackColor = true;
            this.cbxUploadLogOnClose.CheckedChanged += new System.EventHandler(this.cbxUploadLogOnClose_CheckedChanged);
            //
            // btnOpenLog
            //
            this.btnOpenLog.Location = new System.Drawing.Point(3, 67);
            this.btnOpenLog.Name = "btnOpenLog";
            this.btnOpenLog.Size = new System.Drawing.Size(125, 23);
            this.btnOpenLog.TabIndex = 6;
            this.btnOpenLog.Text = "Log-Datei anzeigen";
            this.btnOpenLog.UseVisualStyleBackColor = true;
            this.btnOpenLog.Click += new System.EventHandler(this.btnOpenLog_Click);
            //
            // groupBox14
            //
            this.groupBox14.Controls.Add(this.label4);
            this.groupBox14.Controls.Add(this.lblProgramVersion);
            this.groupBox14.Controls.Add(this.label5);
            this.groupBox14.Controls.Add(this.cbxSearchForTestVersion);
            this.groupBox14.Controls.Add(this.cbxCheckOnStartUp);
            this.groupBox14.Controls.Add(this.btnSearchForUpdates);
            this.groupBox14.Location = new System.Drawing.Point(8, 51);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(483, 108);
            this.groupBox14.TabIndex = 4;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Updates";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(102, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 4;
            //
            // lblProgramVersion
            //
            this.lblProgramVersion.AutoSize = true;
            this.lblProgramVersion.Location = new System.Drawing.Point(95, 62);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Size = new System.Drawing.Size(0, 13);
            this.lblProgramVersion.TabIndex = 11;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Aktuelle Version: ";
            //
            // cbxSearchForTestVersion
            //
            this.cbxSearchForTestVersion.AutoSize = true;
            this.cbxSearchForTestVersion.Location = new System.Drawing.Point(6, 42);
            this.cbxSearchForTestVersion.Name = "cbxSearchForTestVersion";
            this.cbxSearchForTestVersion.Size = new System.Drawing.Size(160, 17);
            this.cbxSearchForTestVersion.TabIndex = 2;
            this.cbxSearchForTestVersion.Text = "Nach Testversionen suchen";
            this.cbxSearchForTestVersion.UseVisualStyleBackColor = true;
            this.cbxSearchForTestVersion.CheckedChanged += new System.EventHandler(this.cbxSearchForTestVersion_CheckedChanged);
            //
            // cbxCheckOnStartUp
            //
            this.cbxCheckOnStartUp.AutoSize = true;
            this.cbxCheckOnStartUp.Location = new System.Drawing.Point(6, 19);
            this.cbxCheckOnStartUp.Name = "cbxCheckOnStartUp";
            this.cbxCheckOnStartUp.Size = new System.Drawing.Size(189, 17);
            this.cbxCheckOnStartUp.TabIndex = 1;
            this.cbxCheckOnStartUp.Text = "Beim Start auf Updates überprüfen";
            this.cbxCheckOnStartUp.UseVisualStyleBackColor = true;
            this.cbxCheckOnStartUp.CheckedChanged += new System.EventHandler(this.cbxCheckOnStartUp_CheckedChanged);
            //
            // btnSearchForUpdates
            //
            this.btnSearchForUpdates.Location = new System.Drawing.Point(3, 82);
            this.btnSearchForUpdates.Name = "btnSearchForUpdates";
            this.btnSearchForUpdates.Size = new System.Drawing.Size(125, 23);
            this.btnSearchForUpdates.TabIndex = 3;
            this.btnSearchForUpdates.Text = "Nach Updates suchen";
            this.btnSearchForUpdates.UseVisualStyleBackColor = true;
            this.btnSearchForUpdates.Click += new System.EventHandler(this.btnSearchForUpdates_Click);
            //
            // CheckConnectionTimer
            //
            this.CheckConnectionTimer.Tick += new System.EventHandler(this.CheckConnectionTimer_Tick);
            //
            // statusStrip1
            //
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Window;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblConnection,
            this.lblStatusMessage});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 448);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(507, 24);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 6;
            //
            // lblConnection
            //
            this.lblConnection.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(57, 19);
            this.lblConnection.Text = "Getrennt";
            //
            // lblStatusMessage
            //
            this.lblStatusMessage.ForeColor = System.Drawing.Color.Black;
            this.lblStatusMessage.Name = "lblStatusMessage";
            this.lblStatusMessage.Size = new System.Drawing.Size(138, 15);
            this.lblStatusMessage.Spring = true;
            this.lblStatusMessage.Text = "Alle Systeme in Ordnung";
            this.lblStatusMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnOpenRP6DebugForm
            //
            this.btnOpenRP6DebugForm.Location = new System.Drawing.Point(6, 77);
            this.btnOpenRP6DebugForm.Name = "btnOpenRP6DebugForm";
            this.btnOpenRP6DebugForm.Size = new System.Drawing.Size(146, 23);
            this.btnOpenRP6DebugForm.TabIndex = 12;
            this.btnOpenRP6DebugForm.Text = "RP6 Debug Log";
            this.btnOpenRP6DebugForm.UseVisualStyleBackColor = true;
            this.btnOpenRP6DebugForm.Click += new System.EventHandler(this.btnOpenRP6DebugForm_Click);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(507, 472);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RP6 Remotrol";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.gbxProFeatures.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.tpgEmulator.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxDonate)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The emulator flag selects the port type. portName and baudRate are used only for a
        /// serial port. Every later step assumes Port has been set by then.
        /// </summary>
        public MainForm(string portName, int baudRate, bool emulator)
        {
            // Captured here because this runs on the UI thread. The base Form constructor has
            // already run at this point, so a Windows Forms synchronization context exists.
            // FromCurrentSynchronizationContext throws when there is no context.
            GuiScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            LogFramework.AddLog("Initializing Application...");
            // Must come before any use of a control, including the tab removal below and
            // InitializeEmulator, which adds tpgEmulator back.
            InitializeComponent();

            // Messages sent to the "gui" logger are routed into the program log box. FormClosing
            // detaches this handler again.
            GUILogger glog = LogFramework.GetLogger<GUILogger>("gui");
            glog.LogReceived += guilogger_LogReceived;
            // The emulator tab is defined in the designer but hidden by default. Only
            // InitializeEmulator adds it back.
            tabControl1.TabPages.Remove(tpgEmulator);

            if (!emulator)
            {
                LogFramework.AddLog("Using Port: {0} Baud: {1}", new string[] { portName, baudRate.ToString() });
                // A serial port is only created here. Opening it waits until Connect calls
                // RP6PortWrapper.Open.
                Port = new RP6SerialPort(portName, baudRate);
            }
            else
            {
                LogFramework.AddLog("Using Emulator...");
                InitializeEmulator();
            }

            LogFramework.AddLog("Initializing PortWrapper...", loglevel: 2);
            // The wrapper, the reader and the controller are initialised in this order.
            // btnPortSettings_Click repeats the same order after a port change.
            RP6PortWrapper.Initialize(Port);
            // The connection events are subscribed only in this constructor. Their handlers reset
            // feature data and request firmware information.
            RP6PortWrapper.ConnectionLost += RP6PortWrapper_ConnectionLost;
            RP6PortWrapper.ConnectionEstablished += RP6PortWrapper_ConnectionEstablished;

            LogFramework.AddLog("Initializing SensorReader...", loglevel: 2);
            // Invalid data and robot errors both end in Disconnect. Firmware data updates the
            // model label and the features.
            RP6SensorReader.Initialize();
            RP6SensorReader.InvalidDataReceived += Reader_InvalidDataReceived;
            RP6SensorReader.ErrorReceived += RP6SensorReader_ErrorReceived;
            RP6SensorReader.FirmwareReceived += RP6SensorReader_FirmwareReceived;

            LogFramework.AddLog("Initializing Controler...", loglevel: 2);
            RP6Controler.Initialize();

            LogFramework.AddLog("Creating GaugeAnimators...", loglevel: 2);
            // Each animator drives one gauge, which RefreshSensors updates only through the
            // animator.
            SpeedLeftAnim = new GaugeAnimator(gaugeSpeedLeft);
            SpeedRightAnim = new GaugeAnimator(gaugeSpeedRight);
            PowerLeftAnim = new GaugeAnimator(gaugePowerLeft);
            PowerRightAnim = new GaugeAnimator(gaugePowerRight);
            BatAnim = new GaugeAnimator(gaugeBat);
            LightLeftAnim = new GaugeAnimator(gaugeLightLeft);
            LightRightAnim = new GaugeAnimator(gaugeLightRight);

            // The animators move the needles at these rates in gauge units per second. At 4 V/s
            // the battery needle crosses its whole 5–9 V scale in about a second; the speed needle
            // at 80 per second needs about 2.5 s for 0–200.
            SpeedLeftAnim.ValuePerSecond = SpeedRightAnim.ValuePerSecond = 80;
            PowerLeftAnim.ValuePerSecond = PowerRightAnim.ValuePerSecond = 70;
            BatAnim.ValuePerSecond = 4;
            // At these rates, a full sweep of the 0–160 power scale takes about 2.3 s, and a full
            // sweep of the 0–1000 light scale takes about 6.7 s.
            LightLeftAnim.ValuePerSecond = LightRightAnim.ValuePerSecond = 150;

            // Must exist before ResetFeatureData below, because that method enumerates it.
            Forms = new Dictionary<Type, BaseForm>();

            // The timer's Interval is not set, so it ticks at the Windows Forms default of 100 ms.
            // Each tick refreshes the gauges and the connection state.
            CheckConnectionTimer.Enabled = true;
            // Sets the Connect and Disconnect buttons from the current port state right away
            // instead of waiting for the first tick.
            CheckConnection();
            ResetFeatureData();
            // Initial status text. From the first tick on, RefreshSensors overwrites it.
            ShowMessage("Kein RP6 verbunden", Color.Black);
            // ResetFeatureData above may have enabled this button from RP6Available. It is forced
            // off here, so it stays disabled until the next feature refresh.
            btnFeatures.Enabled = false;

            UpdateSearcher.Owner = this;

            // The startup check uses the running assembly's version and the saved choice about
            // test versions.
            if (UpdateSettings.Default.CheckForUpdatesOnStartUp)
            {
                LogFramework.AddLog("Searching for Updates...");
                UpdateSearcher.Search(AssemblyInformation.GetCallingAssemblyVersion(), UpdateSettings.Default.SearchForTestVersions);
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The news file is shown once. It is deleted after the dialog closes, so the dialog
            // does not appear on the next start.
            string path = FileSystem.ApplicationFolder + "\\" + Settings.Default.NewsFileName;
            if (File.Exists(path))
            {
                WelcomeForm wf = new WelcomeForm(path);
                wf.ShowDialog(this);
                File.Delete(path);
            }
        }

        /// <summary>
        /// The order is: close the connection, close every child window, then stop routing log
        /// messages into the box.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            LogFramework.AddLog("Closing Form, performing disconnect...");
            Disconnect();

            // Closes forms from a snapshot list, in reverse order. The Forms dictionary is
            // therefore not enumerated while the forms close.
            List<BaseForm> bfl = Forms.Values.ToList();
            for (int i = bfl.Count - 1; i >= 0; i--)
            {
                bfl[i].Close();
            }

            // Detaches the GUI log handler so no later log message is posted to the program log
            // box after the form is gone.
            GUILogger glog = LogFramework.GetLogger<GUILogger>("gui");
            glog.LogReceived -= guilogger_LogReceived;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            Connect();
        }

        /// <summary>
        /// Starts a new session. The three logs are cleared first, so nothing from an earlier
        /// connection remains.
        /// </summary>
        private void Connect()
        {
            LogFramework.AddLog("Connecting...");

            LogFramework.AddLog("Clearing Logs...", loglevel: 2);
            // Clears the wrapper's, the controller's and the reader's debug logs before the port
            // opens.
            RP6PortWrapper.ClearLog();
            RP6Controler.ClearLog();
            RP6SensorReader.ClearRP6DebugLog();

            LogFramework.AddLog("Opening PortWrapper...", loglevel: 2);
            // The sensor reader is opened only if the port opened. The features button is disabled
            // in both cases; it is enabled again by the feature refresh once the robot reports
            // itself.
            if (RP6PortWrapper.Open())
            {
                LogFramework.AddLog("Port open! Opening SensorReader...");
                // The reader is opened only after the port is open. If Open returns false, nothing
                // but the button state below changes, and no message is shown here.
                RP6SensorReader.Open();
                // Swaps the Connect and Disconnect buttons at once after a successful open.
                CheckConnection();
                ResetFeatureData();
            }

            btnFeatures.Enabled = false;
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// Shared teardown for the Disconnect button, window close, port change, invalid data and
        /// robot errors. The order is: close the port, update the buttons and label, clear the
        /// temporary values, close the reader, then reset features and self-tests.
        /// </summary>
        private void Disconnect()
        {
            LogFramework.AddLog("Disconnecting...");
            // Closing can throw, for example when the device is already gone. The warning is shown
            // and the rest of the cleanup still runs.
            try
            {
                LogFramework.AddLog("Closing PortWrapper...", loglevel: 2);
                RP6PortWrapper.Close();
            }
            catch (Exception)
            {
                LogFramework.AddLog("PortWrapper not closed!", type: LogType.Warning);

                MessageBox.Show("Port konnte nicht ordnungsgemäß geschlossen werden!\nWurde der RP6 schon entfernt? Nächstes mal zuerst Programm trennen!",
                    "Fehler beim Schließen des Ports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // After the close, Port reports not open, so Connect is enabled again and Disconnect
            // is disabled.
            CheckConnection();

            // Set directly because CheckConnection only writes this label while the port is open.
            lblConnection.Text = "Getrennt";

            // Resets TmpValues, which also clears the StoppedOnBumper and SelfTestRunning flags
            // used by RefreshSensors and the self-test page.
            ResetSettingsData();

            LogFramework.AddLog("Closing SensorReader...", loglevel: 2);
            // The reader is closed after the port, the reverse of the order used in Connect.
            RP6SensorReader.Close();
            ResetFeatureData();

            RP6SelfTest.ResetSelfTest();
            btnFeatures.Enabled = false;
        }

        /// <summary>
        /// Nothing changes unless the dialog returns OK. On OK, the whole chain is torn down and
        /// rebuilt with the newly selected port.
        /// </summary>
        private void btnPortSettings_Click(object sender, EventArgs e)
        {
            LogFramework.AddLog("Opening PortSettingsForm...");
            SelectPortForm spf = new SelectPortForm();
            if (spf.ShowDialog(this) == DialogResult.OK)
            {
                LogFramework.AddLog("Changing Port...", loglevel: 2);

                LogFramework.AddLog("Performing Disconnect...", loglevel: 2);
                Disconnect();
                // Port is cleared before being rebuilt, so that CheckConnection leaves the buttons
                // alone during the switch.
                Port = null;

                LogFramework.AddLog("Removing Emulatorpage...", loglevel: 2);
                // The emulator page is removed every time, so it returns only if the emulator is
                // chosen below.
                tabControl1.TabPages.Remove(tpgEmulator);

                if (!spf.cbxUseEmulator.Checked)
                {
                    LogFramework.AddLog("Using Port: {0} Baud: {1}", new string[] { spf.cbxPort.Text, spf.cbxBaudrate.Text });
                    // int.Parse throws if the baud rate text is not a whole number.
                    Port = new RP6SerialPort(spf.cbxPort.Text, int.Parse(spf.cbxBaudrate.Text));
                }
                else
                {
                    LogFramework.AddLog("Using Emulator...");
                    InitializeEmulator();
                }

                LogFramework.AddLog("Initializing PortWrapper...", loglevel: 2);
                // The wrapper is reinitialised with the new Port. Connecting still needs the
                // Connect button.
                RP6PortWrapper.Initialize(Port);

                LogFramework.AddLog("Initializing SensorReader...", loglevel: 2);
                RP6SensorReader.Initialize();
                // Remove-then-add keeps these handlers registered once across repeated port changes.
                RP6SensorReader.InvalidDataReceived -= Reader_InvalidDataReceived;
                RP6SensorReader.InvalidDataReceived += Reader_InvalidDataReceived;
                RP6SensorReader.ErrorReceived -= RP6SensorReader_ErrorReceived;
                RP6SensorReader.ErrorReceived += RP6SensorReader_ErrorReceived;

                LogFramework.AddLog("Initializing Controler...", loglevel: 2);
                // The controller is reinitialised last, the same order as in the constructor.
                RP6Controler.Initialize();
            }
        }

        /// <summary>
        /// Restores the TmpValues defaults, which hold the per-session flags.
        /// </summary>
        private void ResetSettingsData()
        {
            LogFramework.AddLog("Resetting Settingsdata...", loglevel: 2);
            TmpValues.Default.Reset();
        }

        /// <summary>
        /// Public, so other code can request a feature refresh too. It is also called from Connect,
        /// Disconnect, the connection and firmware events and the ignore-features box. It
        /// re-enables the buttons, resets every child form, clears the self-test log and resets the
        /// self-test and the controller's ID counter.
        /// </summary>
        public void ResetFeatureData()
        {
            LogFramework.AddLog("Resetting Featuredata...", loglevel: 2);

            // EnableSuitedFeatures marshals itself to the UI thread if needed, so it can be called
            // first from any thread.
            EnableSuitedFeatures();

            foreach (var form in Forms)
            {
                // Each open child window clears its own feature-dependent state.
                form.Value.ResetFeatureData();
            }

            // Clearing the self-test log is queued on GuiScheduler because ResetFeatureData is
            // also reached from port and reader events, which may not be on the UI thread.
            Task guiTask = new Task(() => {
                tbxSelfTestLog.Clear();
            });
            guiTask.Start(GuiScheduler);

            // Resets the self-test runner so a fresh test list starts from a clean state.
            RP6SelfTest.ResetSelfTest();

            RP6Controler.ResetIDCounter();
        }

        /// <summary>
        /// Raised by the reader once firmware data has arrived. It shows the model, stops further
        /// firmware requests and rebuilds the features.
        /// </summary>
        private void RP6SensorReader_FirmwareReceived()
        {
            // Invoke needs a window handle. The call is only marshalled while the handle exists
            // and the form is not being disposed; otherwise the body runs directly on the calling
            // thread.
            if (!this.Disposing && this.IsHandleCreated && this.InvokeRequired)
            {
                this.Invoke(new Action(RP6SensorReader_FirmwareReceived));
                return;
            }

            LogFramework.AddLog("Firmware Received!");

            // The model string also decides which self-tests InitializeSelfTests offers.
            lblModel.Text = RP6SensorReader.Model;

            // Firmware requests stop once the data has arrived; the feature-dependent buttons and
            // tests are then rebuilt.
            RP6Controler.SetFirmwareSendStatus(false);
            ResetFeatureData();
        }

        /// <summary>
        /// Raised when received data cannot be read. The user may view the raw data before the
        /// connection is closed.
        /// </summary>
        private void Reader_InvalidDataReceived(string data)
        {
            LogFramework.AddLog("Invalid Data received!\r\nData: {0}", new string[] { data });
            LogFramework.AddLog("Performing Disconnect...");

            if (MessageBox.Show("Das Programm empfängt zwar Daten, aber sie sind nicht lesbar.\r\nMöglicherweise ist die Baudrate falsch eingestellt.\r\nDie Porteinstellungen müssen neu konfiguriert werden, damit das Programm wieder korrekt arbeitet.\r\nMöchten Sie die empfangenen Daten sehen?", "Fehler beim Empfang der Daten", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The debug window is modal, so the disconnect below waits until it is closed.
                new DataDebugForm(data).ShowDialog();
            }

            // The message box above is shown on whatever thread raised the event. Only the
            // disconnect is marshalled to the UI thread, because it touches controls.
            if (InvokeRequired)
            {
                Invoke(new Action(Disconnect));
                return;
            }

            Disconnect();
        }

        /// <summary>
        /// The robot's error text is shown in a task dialog where the platform supports it, and in
        /// a message box otherwise.
        /// </summary>
        private void RP6SensorReader_ErrorReceived(string errorText)
        {
            if (TaskDialog.IsPlatformSupported)
            {
                TaskDialog td = new TaskDialog()
                {
                    Caption = "Es ist ein Fehler aufgetreten",
                    Icon = TaskDialogStandardIcon.Error,
                    InstructionText = "Der RP6 hat folgenden Fehler gesendet:",
                    Text = errorText,
                    FooterText = "Die Verbindung wird nun beendet!",
                    ExpansionMode = TaskDialogExpandedDetailsLocation.Hide,
                    StandardButtons = TaskDialogStandardButtons.Ok
                };
                td.Show();
            }
            else
            {
                MessageBox.Show("Der RP6 hat folgenden Fehler gesendet:\r\n\r\n" + errorText + "\r\n\r\nDie Verbindung wird jetzt beendet!", "Es ist ein Fehler aufgetreten", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Every error the robot sends ends the connection, whichever dialog style is used.
            Disconnect();
        }

        /// <summary>
        /// After a (re)connect, features are reset first so buttons match a robot that has not yet
        /// reported itself.
        /// </summary>
        private void RP6PortWrapper_ConnectionEstablished()
        {
            LogFramework.AddLog("Connection established...");
            ResetFeatureData();

            LogFramework.AddLog("Getting new Firmware Data...");
            // After a (re)connect, firmware data is requested again so model, version and features
            // are refreshed.
            RP6Controler.SetFirmwareSendStatus(true);
        }

        /// <summary>
        /// Marks the connection as lost through a timeout. The session flags, the features and the
        /// robot debug log are cleared, but the port is not closed here.
        /// </summary>
        private void RP6PortWrapper_ConnectionLost()
        {
            LogFramework.AddLog("Connection lost...");
            // This text stays until Connect or CheckConnection writes a new one.
            lblConnection.Text = "Getrennt (Timeout)";

            ResetSettingsData();
            ResetFeatureData();

            RP6SensorReader.ClearRP6DebugLog();
        }

        /// <summary>
        /// The sensors are refreshed before the connection check, so the status text and the
        /// connection label both reflect the same tick.
        /// </summary>
        private void CheckConnectionTimer_Tick(object sender, EventArgs e)
        {
            RefreshSensors();
            CheckConnection();
        }

        /// <summary>
        /// Runs on every timer tick. It updates the gauges, applies the bumper stop and picks one
        /// status message.
        /// </summary>
        private void RefreshSensors()
        {
            // Each assignment sets a target, and the needle moves toward it at that animator's
            // ValuePerSecond.
            SpeedLeftAnim.Value = RP6SensorReader.SpeedLeft;
            SpeedRightAnim.Value = RP6SensorReader.SpeedRight;
            PowerLeftAnim.Value = RP6SensorReader.MotorPowerLeft;
            PowerRightAnim.Value = RP6SensorReader.MotorPowerRight;
            BatAnim.Value = RP6SensorReader.Battery;
            gaugeBat.Cap_Idx = 0;
            // The caption shows the gauge's animated value, not the raw reading, rounded to two
            // decimals. For example, 7.2349 shows as "7.23V" and 7.235 as "7.24V" because
            // midpoints round away from zero. Cap_Idx 0 selects the caption slot that is written.
            gaugeBat.CapText = string.Format("{0}V", Math.Round(gaugeBat.Value, 2, MidpointRounding.AwayFromZero));
            LightLeftAnim.Value = RP6SensorReader.LightSensorLeft;
            LightRightAnim.Value = RP6SensorReader.LightSensorRight;

            bool receivedFirmwareData = RP6SensorReader.ReceivedFirmwareData;

            // Stops the robot only once per bumper contact. StoppedOnBumper stays set until both
            // bumpers are released, then clears, so the next contact stops again. Without the
            // flag, Stop would be sent on every tick while a bumper is pressed.
            if (Settings.Default.AutoStopOnBumper)
                if (RP6SensorReader.BumperLeft || RP6SensorReader.BumperRight)
                    if (!TmpValues.Default.StoppedOnBumper)
                    {
                        RP6Controler.Stop();
                        TmpValues.Default.StoppedOnBumper = true;
                    }
            if (!RP6SensorReader.BumperLeft && !RP6SensorReader.BumperRight)
                if (TmpValues.Default.StoppedOnBumper)
                    TmpValues.Default.StoppedOnBumper = false;

            // While the port is closed or timed out, the status shows only the not-connected text,
            // whatever the readings.
            if (RP6PortWrapper.IsOpen && !RP6PortWrapper.IsTimeOut)
            {
                // The thresholds match the coloured gauge ranges: current from 120 is red, speed
                // above 160 is red, battery up to 5.5 V is red and up to 6.0 V is orange. Only the
                // first matching condition is shown. Overcurrent therefore hides a speed or
                // battery warning; for example, a current of 130 together with a battery of 5.2 V
                // shows only the current warning.
                if (RP6SensorReader.MotorPowerLeft >= 120 || RP6SensorReader.MotorPowerRight >= 120)
                {
                    LogFramework.AddLog("Current to high!", type: LogType.Warning);
                    ShowMessage("Warnung: Motorstrom zu hoch", Color.Red);
                }
                else if (RP6SensorReader.SpeedLeft > 160 || RP6SensorReader.SpeedRight > 160)
                {
                    LogFramework.AddLog("Speed to high", type: LogType.Warning);
                    ShowMessage("Warnung: Drehzahl zu hoch", Color.Red);
                }
                else if (RP6SensorReader.Battery <= 5.5f)
                    ShowMessage("Warnung: Batterie fast leer", Color.Red);
                else if (RP6SensorReader.Battery <= 6.0f)
                    ShowMessage("Warnung: Batterie bald leer", Color.Orange);
                else
                    ShowMessage("Alle Systeme in Ordnung", Color.Black);
            }
            else
                ShowMessage("Kein RP6 verbunden", Color.Black);
        }

        /// <summary>
        /// Enables each window button when the reader reports the matching firmware feature. For
        /// example, firmware that reports only "M32" enables the microphone, LED and beeper buttons
        /// and leaves steering, temperature, distance, servo and collision disabled.
        /// </summary>
        private void EnableSuitedFeatures()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(EnableSuitedFeatures));
                return;
            }

            LogFramework.AddLog("Enabling suited Features...", loglevel: 2);

            // Each HasFirmwareFeature call takes the feature string shown. The behaviour when
            // IgnoreFeatures is set lives in the reader.
            btnOpenSteeringForm.Enabled = RP6SensorReader.HasFirmwareFeature("RP6");
            btnOpenMicrophoneForm.Enabled = RP6SensorReader.HasFirmwareFeature("M32");
            btnOpenTempForm.Enabled = RP6SensorReader.HasFirmwareFeature("M128");
            btnOpenDistanceForm.Enabled = RP6SensorReader.HasFirmwareFeature("SRF02");
            btnOpenServoForm.Enabled = RP6SensorReader.HasFirmwareFeature("M32SERVO") || RP6SensorReader.HasFirmwareFeature("M128SERVO");
            btnOpenLEDForm.Enabled = RP6SensorReader.HasFirmwareFeature("RP6") || RP6SensorReader.HasFirmwareFeature("M32") || RP6SensorReader.HasFirmwareFeature("M128");
            btnOpenBeeperForm.Enabled = RP6SensorReader.HasFirmwareFeature("M32") || RP6SensorReader.HasFirmwareFeature("M128");
            btnOpenCollisionForm.Enabled = RP6SensorReader.HasFirmwareFeature("RP6");
            btnOpenGraphForm.Enabled = RP6SensorReader.HasFirmwareFeature("RP6") || RP6SensorReader.HasFirmwareFeature("M32") || RP6SensorReader.HasFirmwareFeature("M128");
            // All of these controls are enabled only while an RP6 is reported as available.
            btnOpenConnectionSettingsForm.Enabled = btnHardwareFeatures.Enabled = btnOpenGraphForm.Enabled = cbxIgnoreFeatures.Enabled = btnFeatures.Enabled = RP6SensorReader.RP6Available;

            // The self-test list depends on the model, so it is rebuilt together with the
            // features.
            this.InitializeSelfTests();
        }

        /// <summary>
        /// Runs in the constructor, after connect and disconnect, and on every tick. It sets the
        /// button states and the connection label.
        /// </summary>
        private void CheckConnection()
        {
            // Port is null for a short time while the port dialog rebuilds the connection; the
            // button states are left unchanged then.
            if (Port != null)
            {
                // Connect is offered only while the port is closed. Disconnect is always the
                // opposite.
                btnConnect.Enabled = !Port.IsOpen;
                btnDisconnect.Enabled = !btnConnect.Enabled;
            }

            if (RP6PortWrapper.IsOpen && !RP6PortWrapper.IsTimeOut)
            {
                // While model or version is still empty, firmware data is requested again on every
                // tick until the reader has both.
                if (RP6SensorReader.Model != String.Empty && RP6SensorReader.Version != String.Empty)
                    lblConnection.Text = String.Format("Verbunden mit {0} {1} - {2} Übertragungen/s",
                                                       RP6SensorReader.Model, RP6SensorReader.Version, RP6SensorReader.DataRate);
                else
                {
                    lblConnection.Text = "Verbunden";
                    RP6Controler.SetFirmwareSendStatus(true);
                }
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            LogFramework.AddLog("Opening AboutForm...");
            new AboutBox().ShowDialog(this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Space is caught before the focused control sees it and acts as a stop key on every
            // tab. Returning true consumes it, so a focused button is not clicked by the same key
            // press.
            if (keyData == Keys.Space)
            {
                LogFramework.AddLog("Space pressed! Stopping RP6...");
                RP6Controler.Stop();
                return true;
            }

            // Every key other than Space takes the normal Windows Forms path.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Writes the status strip message. RefreshSensors calls this on every tick, so a message
        /// lasts until the next tick.
        /// </summary>
        private void ShowMessage(string msg, Color color)
        {
            lblStatusMessage.ForeColor = color;
            lblStatusMessage.Text = msg;
        }

        private void guilogger_LogReceived(LogMessage obj)
        {
            // Starts an empty task and continues on GuiScheduler so the body always runs on the UI
            // thread, whichever thread raised the log event. Log messages therefore reach the box
            // in the order their continuations are queued.
            Task.Factory.StartNew(() => { }).ContinueWith(task =>
            {
                // Skips messages whose continuation runs after the box has been disposed during
                // shutdown.
                if (!tbxProgramLog.IsDisposed && !tbxProgramLog.Disposing)
                {
                    // Keeps the program log bounded. Once the text is longer than 5000 characters,
                    // everything from index 2500 on is kept. For example, 5001 characters shrink
                    // to 2501, so the box grows and halves rather than trimming a little on every
                    // message.
                    if (tbxProgramLog.Text.Length > 5000)
                    {
                        string txt = tbxProgramLog.Text;
                        tbxProgramLog.Clear();
                        tbxProgramLog.AppendText(txt.Substring(2500));
                    }

                    System.Drawing.Color color = System.Drawing.Color.Black;

                    // Any log type other than these three stays black.
                    switch (obj.Type)
                    {
                        case LogType.Information:
                            color = Color.Black;
                            break;
                        case LogType.Warning:
                            color = Color.Orange;
                            break;
                        case LogType.Error:
                            color = Color.Red;
                            break;
                    }

                    // The colour is set before the text is inserted, so only the new message takes
                    // it. The line break is appended afterwards and inherits whatever formatting
                    // is current.
                    tbxProgramLog.SelectionColor = color;
                    tbxProgramLog.SelectedText = obj.Message;
                    tbxProgramLog.AppendText("\r\n");
                }
            }, GuiScheduler);
        }

        /// <summary>
        /// Start and Stop only move the focus to or away from the log box. No scroll state is
        /// stored.
        /// </summary>
        private void btnStartAutoScroll_Click(object sender, EventArgs e)
        {
            tbxProgramLog.Focus();
        }

        private void btnStopAutoScroll_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// Clears the program log, marshalling to the UI thread if the call comes from elsewhere.
        /// </summary>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(ClearProgramLog));
                return;
            }

            ClearProgramLog();
        }

        private void ClearProgramLog()
        {
            tbxProgramLog.Clear();
        }

        private void btnOpenRP6DebugForm_Click(object sender, EventArgs e)
        {
            OpenForm<RP6DebugLogForm>(true);
        }

        /// <summary>
        /// Loads the saved settings into the controls each time the options page is entered.
        /// Assigning Checked raises CheckedChanged when the value differs, so those handlers save
        /// the same value back.
        /// </summary>
        private void tabPage3_Enter(object sender, EventArgs e)
        {
            cbxCheckOnStartUp.Checked = UpdateSettings.Default.CheckForUpdatesOnStartUp;
            cbxSearchForTestVersion.Checked = UpdateSettings.Default.SearchForTestVersions;
            cbxUploadLogOnClose.Checked = LogSettings.Default.UploadLogOnClose;
            cbxLogLevel.Text = LogSettings.Default.LogLevel.ToString();
            // Shows the running assembly's version.
            lblProgramVersion.Text = AssemblyInformation.GetCallingAssemblyVersion();
        }

        private void btnSearchForUpdates_Click(object sender, EventArgs e)
        {
            // The interactive search uses the same version and test-version inputs as the startup
            // check.
            UpdateSearcher.SearchInteractive(AssemblyInformation.GetCallingAssemblyVersion(), UpdateSettings.Default.SearchForTestVersions);
        }

        private void btnOpenLog_Click(object sender, EventArgs e)
        {
            // Opens every file logger's log with the program Windows associates with that file
            // type.
            var loggers = LogFramework.GetLoggers<FileLogger>();
            foreach (var logger in loggers)
            {
                System.Diagnostics.Process.Start(logger.LogPath);
            }
        }

        private void cbxCheckOnStartUp_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSettings.Default.CheckForUpdatesOnStartUp = cbxCheckOnStartUp.Checked;
            // Each options check box saves its setting immediately, so no separate save step
            // exists.
            UpdateSettings.Default.Save();
        }

        private void cbxSearchForTestVersion_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSettings.Default.SearchForTestVersions = cbxSearchForTestVersion.Checked;
            UpdateSettings.Default.Save();
        }

        private void cbxUploadLogOnClose_CheckedChanged(object sender, EventArgs e)
        {
            LogSettings.Default.UploadLogOnClose = cbxUploadLogOnClose.Checked;
            LogSettings.Default.Save();

            // The new choice is also pushed into every running file logger, so it takes effect in
            // this session.
            foreach (var logger in LogFramework.GetLoggers<FileLogger>())
            {
                logger.UploadLogOnClose = LogSettings.Default.UploadLogOnClose;
            }
        }

        /// <summary>
        /// Typing is blocked, so the text can only come from the list items "1" to "5". That keeps
        /// int.Parse in cbxLogLevel_SelectedIndexChanged from failing.
        /// </summary>
        private void cbxLogLevel_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cbxLogLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen level is saved and applied to the running log framework at once.
            LogSettings.Default.LogLevel = int.Parse(cbxLogLevel.Text);
            LogSettings.Default.Save();
            // The running framework uses the new level immediately, as well as on later starts.
            LogFramework.LogLevel = LogSettings.Default.LogLevel;
        }

        /// <summary>
        /// Toggling the box changes the reader's feature handling and immediately re-evaluates
        /// which buttons are enabled.
        /// </summary>
        private void cbxIgnoreFeatures_CheckedChanged(object sender, EventArgs e)
        {
            RP6SensorReader.IgnoreFeatures = cbxIgnoreFeatures.Checked;
            ResetFeatureData();
        }

        /// <summary>
        /// Restores the defaults of all four settings classes. The check boxes on this page are not
        /// refreshed here; they show the reset values the next time the page is entered.
        /// </summary>
        private void btnResetOptions_Click(object sender, EventArgs e)
        {
            Settings.Default.Reset();
            UpdateSettings.Default.Reset();
            LogSettings.Default.Reset();
            TmpValues.Default.Reset();

            // After the reset, FirstStartAfterUpdate is explicitly stored as false and saved. Its
            // default value is not kept.
            UpdateSettings.Default.FirstStartAfterUpdate = false;
            UpdateSettings.Default.Save();
        }

        private void pbxDonate_Click(object sender, EventArgs e)
        {
            General.Donate();
        }

        private void btnStartSingleTest_Click(object sender, EventArgs e)
        {
            LogFramework.AddLog("Starting single Selftest...");
            // List entries have the form "number:name". Text without a colon, such as the
            // designer's initial entries, starts nothing. The number is 1-based and TestCodes is
            // 0-based, so "9:Motor-Test" maps to TestCodes value 8.
            int pos = cbxSingleTest.Text.IndexOf(":");

            if (pos >= 0)
            {
                string testNumText = cbxSingleTest.Text.Substring(0, pos);
                LogFramework.AddLog("TestNum: {0}", new string[] { testNumText }, loglevel: 2);
                int testNum;
                if (int.TryParse(testNumText, out testNum))
                {
                    // The 1-based list number becomes a 0-based TestCodes value, so "1:LCD-Test"
                    // becomes 0.
                    TestCodes tc = (TestCodes)(testNum - 1);
                    bool confirmed;

                    // The user must confirm the test instructions first. The task dialog is used
                    // where supported, and a message box otherwise.
                    if (TaskDialog.IsPlatformSupported)
                    {
                        TaskDialog td = new TaskDialog()
                        {
                            Caption = "Selbst-Test",
                            Icon = TaskDialogStandardIcon.Information,
                            InstructionText = "Bitte führen Sie die nachfolgenden Anweisungen aus,\r\num sicherzustellen, dass der Test korrekt interpretiert wird.",
                            Text = TestInfos.GetTestInfoString(tc),
                            ExpansionMode = TaskDialogExpandedDetailsLocation.Hide,
                            StandardButtons = TaskDialogStandardButtons.None,
                        };
                        // The dialog starts with no buttons, and OK and Cancel are added here by
                        // bitwise OR.
                        td.StandardButtons |= TaskDialogStandardButtons.Ok;
                        td.StandardButtons |= TaskDialogStandardButtons.Cancel;

                        // Only OK counts as confirmed. Cancel or any other way of closing the
                        // dialog aborts.
                        confirmed = td.Show() == TaskDialogResult.Ok;
                    }
                    else
                    {
                        confirmed = MessageBox.Show("Bitte führen Sie die nachfolgenden Anweisungen aus,\r\num sicherzustellen, dass der Test korrekt interpretiert wird.\r\n\r\n" + TestInfos.GetTestInfoString(tc), "Test starten", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK;
                    }

                    if (confirmed)
                    {
                        TmpValues.Default.SelfTestRunning = true;
                        // The controls stay disabled until TestFinished clears SelfTestRunning, so
                        // only one test runs at a time.
                        btnStartSingleTest.Enabled = cbxSingleTest.Enabled = !TmpValues.Default.SelfTestRunning;

                        LogFramework.AddLog("Parsed TestNum: {0}", new string[] { testNum.ToString() }, loglevel: 2);
                        LogFramework.AddLog("Starting Selftest {0}", new string[] { testNum.ToString() });
                        tbxSelfTestLog.AppendText("Starte Test...");
                        // The test starts only after the running flag is set and the controls are
                        // locked. TestFinished unlocks them.
                        RP6SelfTest.StartTest(tc);
                    }
                    else
                    {
                        LogFramework.AddLog("Selftest aborted...");
                    }
                }
            }
        }

        /// <summary>
        /// Entering the test page rebuilds the list, so it matches the model reported most
        /// recently.
        /// </summary>
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            LogFramework.AddLog("Entering Testpage, initializing Selftests...", loglevel: 2);
            InitializeSelfTests();
        }

        /// <summary>
        /// Subscribes the self-test events once and fills the test list for the current model.
        /// </summary>
        private void InitializeSelfTests()
        {
            LogFramework.AddLog("Initializing Selftests...", loglevel: 2);
            // Remove-then-add prevents duplicate handlers. This method runs every time the test
            // page is entered and on every feature refresh.
            RP6SelfTest.TestFinished -= RP6SelfTest_TestFinished;
            RP6SelfTest.TestFinished += RP6SelfTest_TestFinished;
            RP6SelfTest.ProgressChanged -= RP6SelfTest_ProgressChanged;
            RP6SelfTest.ProgressChanged += RP6SelfTest_ProgressChanged;

            cbxSingleTest.Items.Clear();
            // The list is rebuilt from the current model each time, and the controls follow the
            // running flag so a test still in progress keeps them locked.
            btnStartSingleTest.Enabled = cbxSingleTest.Enabled = !TmpValues.Default.SelfTestRunning;

            LogFramework.AddLog("RP6 Model: {0}", new string[] { RP6SensorReader.Model }, loglevel: 2);
            // The emulator model names share the lists of the real models. For example, "M128"
            // offers 4:Temperatur-Test but not 8:Mikrofon-Test, which only "M32" has.
            switch (RP6SensorReader.Model)
            {
                case "RP6":
                case "RP6 Emulator":
                    cbxSingleTest.Items.AddRange(new object[] {
                        "3:LED-Test",
                        "9:Motor-Test",
                        "10:Batterie-Test",
                        "11:ACS-Test",
                        "12:Bumper-Test",
                        "13:Lichtsensor Test"
                        });
                    break;
                case "M32":
                case "M32 Emulator":
                    cbxSingleTest.Items.AddRange(new object[] {
                        "1:LCD-Test",
                        "2:Beeper-Test",
                        "3:LED-Test",
                        "5:Speicher-Test",
                        "6:I2C-LED-Test",
                        "7:I2C-Motor-Test",
                        "8:Mikrofon-Test"
                        });
                    break;
                case "M128":
                case "M128 Emulator":
                    cbxSingleTest.Items.AddRange(new object[] {
                        "1:LCD-Test",
                        "2:Beeper-Test",
                        "3:LED-Test",
                        "4:Temperatur-Test",
                        "5:Speicher-Test",
                        "6:I2C-LED-Test",
                        "7:I2C-Motor-Test"
                        });
                    break;
                default:
                    // When the model is unknown or not yet received, the list stays empty and the
                    // test controls are disabled.
                    cbxSingleTest.Text = "Kein RP6 verbunden!";
                    btnStartSingleTest.Enabled = cbxSingleTest.Enabled = false;
                    break;
            }
            // Preselects the first test so the Start button always has a parsable entry.
            if (cbxSingleTest.Items.Count > 0)
            {
                cbxSingleTest.Text = (string)cbxSingleTest.Items[0];
            }
        }

        /// <summary>
        /// The progress text is appended as it arrives, and no line break is added.
        /// </summary>
        private void RP6SelfTest_ProgressChanged(string obj)
        {
            tbxSelfTestLog.AppendText(obj);
        }

        /// <summary>
        /// Writes the result in green or red, adding the test's output text on failure, then
        /// unlocks the test controls.
        /// </summary>
        private void RP6SelfTest_TestFinished(TestResult obj)
        {
            if (obj.Result)
            {
                LogFramework.AddLog("Test successfull!");
                tbxSelfTestLog.SelectionColor = Color.Green;
                tbxSelfTestLog.SelectedText = "Test erfolgreich!";
                tbxSelfTestLog.AppendText("\r\n");
            }
            else
            {
                LogFramework.AddLog("Test not successfull!!! Debug: {0}", new string[] { obj.ResultString });
                tbxSelfTestLog.SelectionColor = Color.Red;
                tbxSelfTestLog.SelectedText = "Test fehlgeschlagen! Ausgabe: " + obj.ResultString;
                tbxSelfTestLog.AppendText("\r\n");
            }

            // Clearing the flag here re-enables the start button and the list.
            TmpValues.Default.SelfTestRunning = false;
            btnStartSingleTest.Enabled = cbxSingleTest.Enabled = !TmpValues.Default.SelfTestRunning;
        }

        /// <summary>
        /// Typing is blocked so the selected test text keeps its "number:name" form.
        /// </summary>
        private void cbxSingleTest_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Keeps at most one window per form type. A repeated request only brings the existing
        /// window to the front and ignores open. A new form is registered and initialised before it
        /// is shown. For new T(), GetType() equals typeof(T), so the same key is used for both the
        /// check and the add.
        /// </summary>
        public T OpenForm<T>(bool open) where T : BaseForm, new()
        {
            if (!Forms.ContainsKey(typeof(T)))
            {
                var ins = new T();
                Forms.Add(ins.GetType(), ins);
                // Initialize receives this MainForm before the window is shown. With open false,
                // the form is created and registered but stays hidden.
                ins.Initialize(this);

                if (open)
                    ins.Show();

                return ins;
            }
            else
            {
                var ins = Forms[typeof(T)];
                ins.BringToFront();
                // The cast is valid because the entry was stored under typeof(T).
                return (T)ins;
            }
        }

        private void btnOpenSteeringForm_Click(object sender, EventArgs e)
        {
            OpenForm<SteeringForm>(true);
        }

        private void btnOpenDistanceForm_Click(object sender, EventArgs e)
        {
            OpenForm<DistanceForm>(true);
        }

        private void btnOpenMicrophoneForm_Click(object sender, EventArgs e)
        {
            OpenForm<MicrophoneForm>(true);
        }

        private void btnOpenTerminalForm_Click(object sender, EventArgs e)
        {
            OpenForm<TerminalForm>(true);
        }

        private void btnOpenServoForm_Click(object sender, EventArgs e)
        {
            OpenForm<ServoForm>(true);
        }

        private void btnOpenTempForm_Click(object sender, EventArgs e)
        {
            OpenForm<TemperatureForm>(true);
        }

        /// <summary>
        /// This is CommandForms.LEDForm, distinct from the emulator page's LED window.
        /// </summary>
        private void btnOpenLEDForm_Click(object sender, EventArgs e)
        {
            OpenForm<CommandForms.LEDForm>(true);
        }

        private void btnOpenBeeperForm_Click(object sender, EventArgs e)
        {
            OpenForm<BeeperForm>(true);
        }

        /// <summary>
        /// The features button is enabled only while RP6Available is true, and Connect and
        /// Disconnect turn it off.
        /// </summary>
        private void btnFeatures_Click(object sender, EventArgs e)
        {
            OpenForm<FeatureForm>(true);
        }

        private void btnOpenGraphForm_Click(object sender, EventArgs e)
        {
            OpenForm<GraphForm>(true);
        }

        private void btnOpenConnectionSettingsForm_Click(object sender, EventArgs e)
        {
            OpenForm<ConnectionSettingsForm>(true);
        }

        private void btnOpenCollisionForm_Click(object sender, EventArgs e)
        {
            // The designer creates this button disabled. EnableSuitedFeatures enables it once the
            // "RP6" feature is reported.
            OpenForm<CollisionForm>(true);
        }

        private void btnHardwareFeatures_Click(object sender, EventArgs e)
        {
            OpenForm<HardwareFeatureForm>(true);
        }
    }
}
