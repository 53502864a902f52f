#region Using Directives

using System.Collections.Generic;

#endregion

namespace RP6Remotrol.RP6Library {
    /// <summary>
    /// RP6 Command
    /// </summary>
    public class RP6Command {
        #region Properties and Indexers

        /// <summary>
        /// Gets the cmd.
        /// </summary>
        /// <value>
        /// The cmd.
        /// </value>
        public RP6CMDs CMD { get; private set; }

        public List<string> Parameters { get; private set; }

        /// <summary>
        /// Compared with acknowledged IDs to decide when to stop resending.
        /// </summary>
        public int ID { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RP6Command"/> class.
        /// </summary>
        /// <param name="cmd">
        /// The cmd.
        /// </param>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <param name="id">
        /// The id.
        /// </param>
        public RP6Command( RP6CMDs cmd, List<string> parameters, int id ) {
            this.CMD = cmd;
            this.Parameters = parameters;
            this.ID = id;
        }

        /// <summary>
        /// Format is "#" + numeric CMD + ":" + each parameter followed by ":" + ID + "*". Example:
        /// CMD 3, parameters "100" and "50", ID 7 gives "#3:100:50:7*", and an empty list gives
        /// "#3:7*". Parameters must not be null.
        /// </summary>
        public override string ToString() {
            var str = string.Concat( "#", (int)this.CMD, ":" );

            foreach ( var s in this.Parameters ) {
                str = str + s + ":";
            }

            str = str + this.ID;
            str += "*";
            return str;
        }

        #endregion
    }
}
