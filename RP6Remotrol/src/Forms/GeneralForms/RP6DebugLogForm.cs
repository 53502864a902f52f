/*
 * Shows the robot's debug output in a read-only text box. On load it copies the whole log
 * collected by RP6SensorReader and subscribes to its RP6DebugReceived event, then appends each new
 * piece as it arrives. ResetFeatureData replaces the text with the current log, and Dispose
 * unsubscribes again.
 */
#region Using Directives

using Logger = DiamondFramework.Logger;

using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.RP6Library;

using System;
using System.Windows.Forms;

#endregion

namespace RP6Remotrol.Forms.GeneralForms {
    public partial class RP6DebugLogForm : BaseForm {
        #region Constructors

        public RP6DebugLogForm() {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reloads the box with whatever RP6SensorReader.RP6DebugLog currently holds.
        /// </summary>
        private void ReloadLog() {
            this.tbxDebugLog.Text = RP6SensorReader.RP6DebugLog;
        }

        protected override void Dispose( bool disposing ) {
            // Unsubscribes from the static event so it no longer calls into this form once the
            // form is gone.
            RP6SensorReader.RP6DebugReceived -= this.RP6SensorReader_RP6DebugReceived;
            if ( disposing && this.components != null ) {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Reloads the full log instead of appending, so the box again matches
        /// RP6SensorReader.RP6DebugLog.
        /// </summary>
        public override void ResetFeatureData() {
            base.ResetFeatureData();

            // Invoke blocks until ReloadLog has run on the UI thread. Returning afterwards keeps it
            // from running twice.
            if ( this.InvokeRequired ) {
                this.Invoke( new Action( this.ReloadLog ) );
                return;
            }

            this.ReloadLog();
        }

        private void RP6DebugLogForm_Load( object sender, EventArgs e ) {
            // Subscribes before copying the log, so a piece received in between is still appended.
            RP6SensorReader.RP6DebugReceived += this.RP6SensorReader_RP6DebugReceived;
            this.tbxDebugLog.Text = RP6SensorReader.RP6DebugLog;
        }

        private void RP6SensorReader_RP6DebugReceived( string obj ) {
            // Pieces that arrive before the box has a handle or after it is disposed are dropped,
            // since Invoke and AppendText need a live control.
            if ( this.tbxDebugLog.IsHandleCreated && !this.tbxDebugLog.IsDisposed ) {
                if ( this.InvokeRequired ) {
                    // Calls itself again on the UI thread with the same text; the handle check
                    // then runs a second time there.
                    this.Invoke( new Action<string>( this.RP6SensorReader_RP6DebugReceived ), new object[] { obj } );
                    return;
                }

                try {
                    this.tbxDebugLog.AppendText( obj );
                } catch ( Exception ex ) {
                    // A failed append is only logged, so one bad piece does not stop later ones.
                    Logger.LogFramework.AddLog( "Konnte RP6 Debugausgabe nicht anzeigen!" + "Fehler:\r\n\r\n" + ex.Message, false, Logger.LogType.Error );
                }
            }
        }

        #endregion
    }
}
