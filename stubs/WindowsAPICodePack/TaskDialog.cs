// Stand-in for Microsoft.WindowsAPICodePack.Dialogs.TaskDialog, which no registry serves: the
// task dialog is shown through MessageBox. Not the original code.
using System;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum TaskDialogStandardIcon
    {
        None,
        Information,
        Warning,
        Error
    }

    public enum TaskDialogExpandedDetailsLocation
    {
        Hide,
        ExpandContent,
        ExpandFooter
    }

    [Flags]
    public enum TaskDialogStandardButtons
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    public enum TaskDialogResult
    {
        None,
        Ok,
        Cancel
    }

    public class TaskDialog
    {
        /// <summary>
        /// Always true here; the code pack checks that the running Windows version supports task
        /// dialogs.
        /// </summary>
        public static bool IsPlatformSupported
        {
            get { return true; }
        }

        public string Caption { get; set; }
        public string InstructionText { get; set; }
        public string Text { get; set; }
        public string FooterText { get; set; }
        public TaskDialogStandardIcon Icon { get; set; }
        /// <summary>
        /// Never read here; the code pack uses it to place the expanded details.
        /// </summary>
        public TaskDialogExpandedDetailsLocation ExpansionMode { get; set; }
        public TaskDialogStandardButtons StandardButtons { get; set; }

        public TaskDialogResult Show()
        {
            string text = string.Join("\r\n\r\n", new[] { InstructionText, Text, FooterText }.Where(s => !string.IsNullOrEmpty(s)));
            var buttons = (StandardButtons & TaskDialogStandardButtons.Cancel) != 0 ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            var icon = Icon == TaskDialogStandardIcon.Error ? MessageBoxIcon.Error
                : Icon == TaskDialogStandardIcon.Warning ? MessageBoxIcon.Warning
                : Icon == TaskDialogStandardIcon.Information ? MessageBoxIcon.Information : MessageBoxIcon.None;
            return MessageBox.Show(text, Caption, buttons, icon) == DialogResult.OK ? TaskDialogResult.Ok : TaskDialogResult.Cancel;
        }
    }
}
