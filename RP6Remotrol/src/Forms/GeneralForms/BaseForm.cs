/*
 * Base window class giving derived forms a shared setup. Initialize stores the owning MainForm,
 * hooks the close handler and applies a common look: an icon from resources, a centered fixed
 * border, and a taskbar entry only on Windows 7. It then calls the virtual ResetFeatureData hook.
 * On close, the form removes its type's entry from the parent's Forms collection, and pressing
 * space in any derived form stops the robot.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DiamondFramework.Logger;
using RP6Remotrol.RP6Library;

namespace RP6Remotrol.Forms.GeneralForms
{
    public class BaseForm : Form
    {
        protected MainForm FormParent;

        public virtual void Initialize(MainForm parent)
        {
            FormParent = parent;

            LogFramework.AddLog("Initializing BaseForm...", false, LogType.Information, 3);
            FormClosed += new FormClosedEventHandler(BaseForm_FormClosed);

            ComponentResourceManager res = new ComponentResourceManager(typeof(BaseForm));
            BackColor = System.Drawing.SystemColors.Window;
            Icon = ((System.Drawing.Icon)(res.GetObject("$this.Icon")));
            ShowInTaskbar = OSInformation.IsWin7();
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedSingle;

            // Runs last, so overrides already see FormParent set.
            ResetFeatureData();
        }

        public virtual void ResetFeatureData()
        { }

        protected virtual void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            LogFramework.AddLog("BaseForm closed...", false, LogType.Information, 3);
            // Uses the runtime type, so a subclass removes its own entry.
            FormParent.Forms.Remove(GetType());
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Space)
            {
                RP6Controler.Stop();
                // Returning true consumes the key so the focused control never receives it.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
