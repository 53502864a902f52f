/*
 * Sends commands to the robot one at a time and repeats each until the robot acknowledges it.
 * EnqueueCommand chains a continuation per command that waits for the running worker to end,
 * asking it to abort if it was marked abortable. It then starts a new worker task. The worker
 * resends its command every 250 ms until the ACK event reports its ID, the port times out, or the
 * abort flag is set. The abort flag, the last ACK ID and the task references are static, so all
 * instances share them.
 */
#region Using Directives

using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Logger = DiamondFramework.Logger;

#endregion

namespace RP6Remotrol.RP6Library {
    internal class RP6AsyncControler {
        #region Static Fields

        /// <summary>
        /// Collects text from DataAvailable and is emptied when a worker starts.
        /// </summary>
        private static volatile string ReceivedText;

        /// <summary>
        /// Last acknowledged command ID, written by the ACK handler and set to -1 once a worker has
        /// matched it.
        /// </summary>
        private static volatile int ReceivedID;
        private static volatile bool AbortTask;
        /// <summary>
        /// The running worker, read and replaced only from the continuations chained on
        /// EnqueueTask.
        /// </summary>
        private static volatile Task SendTask;
        /// <summary>
        /// Starts as a completed task, so the first continuation runs at once.
        /// </summary>
        private static Task EnqueueTask = Task.FromResult( 0 );
        /// <summary>
        /// When false, the running worker is left alone; the worker sets it back to true when it
        /// ends.
        /// </summary>
        private bool CanAbortCurrentTask;

        #endregion

        #region Constructors

        public RP6AsyncControler() {
            // Each instance subscribes again to both static events.
            RP6PortWrapper.DataAvailable += Port_DataReceived;
            RP6SensorReader.ACKReceived += this.RP6SensorReader_ACKReceived;
        }

        #endregion

        private void RP6SensorReader_ACKReceived( ACKReceivedEventArgs e ) {
            ReceivedID = e.ID;
        }

        #region Methods

        private static void SendCommand( RP6Command cmd ) {
            if ( RP6PortWrapper.IsOpen ) {
                var rp6comstring = cmd.ToString();
                RP6PortWrapper.WriteString( rp6comstring );
            }
        }

        private static void Port_DataReceived( string obj ) {
            ReceivedText = ReceivedText + obj;
        }

        private static void ResetReceivedText() {
            ReceivedText = string.Empty;
        }

        private void asyncWorker_DoWork( object state ) {
            var cmd = (RP6Command)state;

            // Empties the collected text before the first send, so it only holds replies to this
            // command.
            Logger.LogFramework.AddLog( string.Concat( "Starting Command, ID: ", cmd.ID ), false, Logger.LogType.Debug, 2 );
            ResetReceivedText();

            for ( ; ; ) {
                // Abort is checked first, so a waiting command replaces this one even if an ACK is
                // also pending.
                if ( AbortTask ) {
                    Logger.LogFramework.AddLog( "Worker cancelled! New job waiting...", false, Logger.LogType.Debug, 3 );
                    AbortTask = false;
                    break;
                }

                if ( RP6PortWrapper.IsTimeOut ) {
                    Logger.LogFramework.AddLog( "Timeout! Cancelling job...", false, Logger.LogType.Debug, 3 );
                    AbortTask = false;
                    break;
                }

                // Resetting to -1 keeps the next worker from treating this same ACK as its own.
                if ( ReceivedID >= 0 && ReceivedID == cmd.ID ) {
                    Logger.LogFramework.AddLog( "OK received! ID: " + ReceivedID, false, Logger.LogType.Debug, 1 );
                    ReceivedID = -1;
                    AbortTask = false;
                    break;
                }

                // Sending is the last step of each pass, so a command that is already
                // acknowledged, aborted or timed out is not sent again.
                SendCommand( cmd );
                Thread.Sleep( 250 );
            }

            // Marks the slot as free to abort, so the continuation waiting on this worker is not
            // held back by it.
            this.CanAbortCurrentTask = true;
        }

        /// <summary>
        /// Enqueues the command.
        /// </summary>
        /// <param name="cmd">
        /// The cmd.
        /// </param>
        /// <param name="canAbort">
        /// if set to <c>true</c> [can abort].
        /// </param>
        [MethodImpl( MethodImplOptions.Synchronized )]
        public void EnqueueCommand( RP6Command cmd, bool canAbort ) {
            // While the port has timed out, new commands are dropped without being queued.
            if ( RP6PortWrapper.IsTimeOut ) {
                return;
            }

            Logger.LogFramework.AddLog( "Trying to start command: " + cmd, false, Logger.LogType.Debug, 3 );
            // This returns at once. Waiting for the old worker and starting the new one happen on
            // a pool thread, after the commands enqueued before, so only one worker runs.
            EnqueueTask = EnqueueTask.ContinueWith(
                _ => {
                    var counter = 0;
                    while ( SendTask != null && !SendTask.IsCompleted ) {
                        // The flag is set on every 10 ms pass, but logged only every 20th pass,
                        // about every 200 ms.
                        if ( this.CanAbortCurrentTask ) {
                            if ( counter % 20 == 0 ) {
                                Logger.LogFramework.AddLog(
                                    "Trying to stop worker, tries: {0}, new ID: {1}",
                                    new[] { counter.ToString(), cmd.ID.ToString() },
                                    Logger.LogType.Debug,
                                    4 );
                            }

                            AbortTask = true;
                        }

                        counter++;
                        Thread.Sleep( 10 );

                        // After 1000 passes of at least 10 ms each, at least 10 seconds: an
                        // abortable worker is no longer waited for, while a non-abortable one
                        // causes the new command to be dropped.
                        if ( counter > 999 ) {
                            if ( this.CanAbortCurrentTask ) {
                                break;
                            }

                            Logger.LogFramework.AddLog(
                                "Cancelling new job because running job is not abortable...",
                                false,
                                Logger.LogType.Error );
                            return;
                        }
                    }

                    Logger.LogFramework.AddLog( "No task running anymore...", false, Logger.LogType.Debug, 4 );

                    // This waits until the old worker has consumed the abort flag, so the new
                    // worker does not see a stale abort and quit at once. A flag set just after
                    // the old worker finished has no worker left to consume it, so it is cleared.
                    while ( AbortTask && !SendTask.IsCompleted ) {
                        Thread.Sleep( 5 );
                    }
                    AbortTask = false;

                    Logger.LogFramework.AddLog( "Starting new Task!", false, Logger.LogType.Debug, 4 );

                    SendTask = new Task( this.asyncWorker_DoWork, cmd );
                    // Set before Start, so an enqueue that follows sees the new worker's abort
                    // setting and not the old one's.
                    this.CanAbortCurrentTask = canAbort;
                    SendTask.Start();
                } );
        }

        #endregion
    }
}
