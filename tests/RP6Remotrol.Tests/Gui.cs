using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RP6Remotrol.Forms.GeneralForms;
using Xunit;

namespace RP6Remotrol.Tests
{
    /// <summary>
    /// Runs one MainForm as Program starts it, with the emulator, on its own UI thread; tests
    /// reach it through Run and WaitFor.
    /// </summary>
    public sealed class Gui : IDisposable
    {
        public MainForm Main { get; private set; }
        private readonly Thread thread;

        public Gui()
        {
            var ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Program.Initialize();
                Main = new MainForm("COM1", 38400, true);
                Main.Shown += (s, e) => ready.Set();
                Application.Run(Main);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(ready.Wait(30000), "main window did not show");
        }

        public T Run<T>(Func<T> action)
        {
            return (T)Main.Invoke(action);
        }

        public void Run(Action action)
        {
            Main.Invoke(action);
        }

        public T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public object Call(object owner, string method, params object[] args)
        {
            return Run(() => owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args));
        }

        /// <summary>
        /// Opens a window through its button in the main window, as a user does.
        /// </summary>
        public T Open<T>(string button) where T : BaseForm
        {
            Click(Main, button);
            return Run(() => (T)Main.Forms[typeof(T)]);
        }

        public static Control Find(Control root, string text)
        {
            return root.Controls.Cast<Control>().Select(c => c.Text == text ? c : Find(c, text)).FirstOrDefault(c => c != null);
        }

        public void Press(Control root, string text)
        {
            Run(() => Press((Button)Find(root, text)));
        }

        /// <summary>
        /// Shows the tab the button lies on, as a user must before clicking it.
        /// </summary>
        private static void Press(Button button)
        {
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
            }
            Assert.True(button.Enabled, button.Text + " is enabled");
            button.PerformClick();
        }

        public string EmulatorLog
        {
            get { return Run(() => Get<RichTextBox>(Main, "tbxEmulatorLog").Text); }
        }

        /// <summary>
        /// Clicks a button that opens a dialog, without waiting for the dialog to close.
        /// </summary>
        public void ClickLater(object owner, string button)
        {
            Main.BeginInvoke(new Action(() => Press(Get<Button>(owner, button))));
        }

        /// <summary>
        /// Shows a tab as a click on it does, entering it.
        /// </summary>
        public void ShowTab(int index)
        {
            Run(() =>
            {
                var tabs = Get<TabControl>(Main, "tabControl1");
                tabs.Focus();
                tabs.SelectedIndex = index;
                tabs.SelectedTab.Focus();
            });
        }

        public void Click(object owner, string button)
        {
            Run(() => Press(Get<Button>(owner, button)));
        }

        /// <summary>
        /// Polls the condition on the UI thread until it holds; fails after the time-out.
        /// </summary>
        public void WaitFor(Func<bool> condition, string what, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what + ": " + Run(() => Get<ToolStripStatusLabel>(Main, "lblConnection").Text + " model=" + RP6Remotrol.RP6Library.RP6SensorReader.Model + " to=" + RP6Remotrol.RP6Library.RP6PortWrapper.IsTimeOut + " raw=" + RP6Remotrol.RP6Library.RP6PortWrapper.DebugLog.Substring(Math.Max(0, RP6Remotrol.RP6Library.RP6PortWrapper.DebugLog.Length - 600))) + " / " + EmulatorLog.Substring(Math.Max(0, EmulatorLog.Length - 300)));
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Waits for a dialog with the given title, answers it and returns it.
        /// </summary>
        public Form Answer(string title, DialogResult answer)
        {
            Form box = null;
            WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible)) != null, "the dialog " + title);
            Main.BeginInvoke(new Action(() => { box.DialogResult = answer; box.Close(); }));
            WaitFor(() => !box.Visible, "the dialog " + title + " to close");
            return box;
        }

        /// <summary>
        /// The text of a message box.
        /// </summary>
        public string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        public void Connect()
        {
            if (Run(() => Get<Button>(Main, "btnDisconnect").Enabled))
            {
                Click(Main, "btnDisconnect");
            }
            Click(Main, "btnConnect");
            WaitFor(() => Get<ToolStripStatusLabel>(Main, "lblConnection").Text.StartsWith("Verbunden mit"), "connection");
            Settle();
        }

        /// <summary>
        /// Waits until the robot no longer sends its firmware and no command has been sent for
        /// 1.5 s, so that the next one is not replaced by the start-up traffic.
        /// </summary>
        public void Settle()
        {
            var firmware = typeof(RP6Remotrol.RP6Library.RP6SensorReader).Assembly.GetType("RP6Remotrol.RP6Library.RP6Emulator")
                .GetField("FirmwareSendStatus", BindingFlags.Static | BindingFlags.NonPublic);
            string log;
            do
            {
                log = RP6Remotrol.RP6Library.RP6Controler.Log;
                Thread.Sleep(1500);
            }
            while (log != RP6Remotrol.RP6Library.RP6Controler.Log || (bool)firmware.GetValue(null));
        }

        /// <summary>
        /// Closing the program with a connection and a window open disconnects and closes the
        /// window.
        /// </summary>
        public void Dispose()
        {
            Connect();
            var window = Open<RP6Remotrol.Forms.CommandForms.SteeringForm>("btnOpenSteeringForm");
            Run(() => Main.Close());
            Assert.True(thread.Join(10000));
            Assert.False(RP6Remotrol.RP6Library.RP6PortWrapper.IsOpen);
            Assert.True(window.IsDisposed);
        }
    }

    [CollectionDefinition("gui")]
    public class GuiCollection : ICollectionFixture<Gui>
    {
    }
}
