/*
 * Drives the shared main window through its tabs, options, port dialog, about and news boxes,
 * update search, emulator windows and command ID counter, and checks what each shows or stores.
 * Every test uses the one Gui fixture of the "gui" collection, so the window, its settings and the
 * static library state carry over from one test to the next. Tests that change the port or the log
 * level set them back: the port ends on the emulator and the level is restored in a finally block.
 * Dialogs are opened with ClickLater and closed with Answer, because a modal dialog would block a
 * synchronous Run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DiamondFramework;
using DiamondFramework.Logger;
using RP6Remotrol.Forms.GeneralForms;
using RP6Remotrol.Properties;
using RP6Remotrol.RP6Library;
using Xunit;

namespace RP6Remotrol.Tests
{
    /// <summary>
    /// The collection makes xUnit hand the same Gui instance to this class and to the other test
    /// classes, and run their tests one after another instead of in parallel.
    /// </summary>
    [Collection("gui")]
    public class GeneralTests
    {
        private readonly Gui gui;

        public GeneralTests(Gui gui)
        {
            this.gui = gui;
        }

        [Fact]
        public void EveryTabOpens()
        {
            // Get reads the private field by reflection, and the control itself is only touched
            // inside gui.Run, on the UI thread.
            var tabs = gui.Get<TabControl>(gui.Main, "tabControl1");
            // Expects five tab titles in order. Index 4 is the emulator tab, which exists because
            // the fixture starts MainForm with the emulator.
            Assert.Equal(new[] { "Überwachung", "Zusätzliche Fenster", "Selbsttest", "Optionen", "Emulator" },
                gui.Run(() => tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray()));
            // Shows each of the five tabs in turn, so each tab's enter handling runs once without
            // throwing.
            for (int i = 0; i < 5; i++)
            {
                gui.ShowTab(i);
            }
            // Expects the no-robot text in the self-test list, so this test relies on no
            // connection being open when it runs.
            Assert.Equal("Kein RP6 verbunden!", gui.Run(() => gui.Get<ComboBox>(gui.Main, "cbxSingleTest").Text));
        }

        [Fact]
        public void OptionsShowAndKeepTheChoicesAndResetRestoresThem()
        {
            // Index 3 is the options tab.
            gui.ShowTab(3);
            Assert.Equal(LogSettings.Default.LogLevel.ToString(), gui.Run(() => gui.Get<ComboBox>(gui.Main, "cbxLogLevel").Text));
            // Choosing level 5 must reach LogFramework.LogLevel at once and be stored. Reload
            // reads the stored settings back, so the asserts see what was saved and not only the
            // copy held in memory.
            gui.Run(() => gui.Get<ComboBox>(gui.Main, "cbxLogLevel").SelectedItem = "5");
            gui.Run(() => gui.Get<CheckBox>(gui.Main, "cbxSearchForTestVersion").Checked = true);
            Assert.Equal(5, LogFramework.LogLevel);
            LogSettings.Default.Reload();
            UpdateSettings.Default.Reload();
            Assert.Equal(5, LogSettings.Default.LogLevel);
            Assert.True(UpdateSettings.Default.SearchForTestVersions);

            // After the reset, the stored values are log level 4 and no search for test versions.
            gui.Click(gui.Main, "btnResetOptions");
            LogSettings.Default.Reload();
            UpdateSettings.Default.Reload();
            Assert.Equal(4, LogSettings.Default.LogLevel);
            Assert.False(UpdateSettings.Default.SearchForTestVersions);
            // Leaving the options tab and entering it again reloads its controls from the
            // settings, so the check box now shows the reset value.
            gui.ShowTab(0);
            gui.ShowTab(3);
            Assert.False(gui.Run(() => gui.Get<CheckBox>(gui.Main, "cbxSearchForTestVersion").Checked));
        }

        /// <summary>
        /// ClickLater is needed because the port dialog is modal and a synchronous click would not
        /// return until it closed. The baud rate field must show 38400, the rate the fixture passes
        /// to MainForm.
        /// </summary>
        private SelectPortForm OpenPortSettings()
        {
            gui.ClickLater(gui.Main, "btnPortSettings");
            SelectPortForm form = null;
            // The assignment inside the condition keeps the found dialog so it can be returned.
            gui.WaitFor(() => (form = Application.OpenForms.OfType<SelectPortForm>().FirstOrDefault()) != null, "the port dialog");
            Assert.Equal("38400", gui.Run(() => form.cbxBaudrate.Text));
            return form;
        }

        [Fact]
        public void PortSettingsSwitchBetweenEmulatorAndAPortThatCannotOpen()
        {
            var tabs = gui.Get<TabControl>(gui.Main, "tabControl1");
            var form = OpenPortSettings();
            // Turns the emulator off and names a port that no device backs.
            gui.Run(() => { form.cbxUseEmulator.Checked = false; form.cbxPort.Text = "/dev/ttyNONE"; });
            gui.Answer("Port-Einstellungen", DialogResult.OK);
            // Without the emulator its tab goes away, leaving four tabs.
            gui.WaitFor(() => tabs.TabPages.Count == 4, "the emulator tab to go");
            // Connecting to that port fails: the connect button stays enabled and the port wrapper
            // reports it closed.
            gui.Click(gui.Main, "btnConnect");
            Assert.True(gui.Run(() => gui.Get<Button>(gui.Main, "btnConnect").Enabled));
            Assert.False(RP6PortWrapper.IsOpen);

            form = OpenPortSettings();
            // Switches back to the emulator so later tests find it. The tab count returns to five.
            gui.Run(() => form.cbxUseEmulator.Checked = true);
            gui.Answer("Port-Einstellungen", DialogResult.OK);
            gui.WaitFor(() => tabs.TabPages.Count == 5, "the emulator tab");
            // Connects and disconnects again, leaving no connection open for the next test.
            gui.Connect();
            gui.Click(gui.Main, "btnDisconnect");
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            gui.ClickLater(gui.Main, "btnAbout");
            // Answer closes the about box with OK and returns it. Its first control is the text
            // box holding the version.
            var box = gui.Answer("Über RP6 Remotrol", DialogResult.OK);
            Assert.Contains("Version 1.0.0.0", gui.Run(() => ((TextBox)box.Controls[0]).Text));
        }

        [Fact]
        public void NewsFileIsShownOnceThenGone()
        {
            // The news file sits in the application folder under the name taken from the settings.
            string path = FileSystem.ApplicationFolder + "\\" + Settings.Default.NewsFileName;
            File.WriteAllText(path, "Neu in dieser Version: alles.");
            // Runs the Shown handler again by reflection. BeginInvoke keeps the modal news box it
            // opens from blocking the test thread.
            gui.Main.BeginInvoke(new Action(() => gui.Call(gui.Main, "MainForm_Shown", null, EventArgs.Empty)));
            var box = gui.Answer("Neuigkeiten", DialogResult.OK);
            Assert.Equal("Neu in dieser Version: alles.", gui.Run(() => ((TextBox)box.Controls[0]).Text));
            // Once the box is answered, the handler deletes the file, so the news is not shown a
            // second time.
            gui.WaitFor(() => !File.Exists(path), "the news file to go");
        }

        [Fact]
        public void LogLevelLetsMoreThroughWhenHigher()
        {
            // The event handler appends each message it receives, with a ";" after it. The finally
            // block registers a fresh GUILogger under the same key "test".
            var logger = new GUILogger();
            string seen = "";
            logger.LogReceived += m => seen += m.Message + ";";
            LogFramework.RegisterLogger("test", logger);
            // Keeps the current level so the finally block can restore it for the other tests.
            int level = LogFramework.LogLevel;
            try
            {
                // At level 2, "a {0}" logged at level 2 passes as "a 1", and "b" at level 3 is
                // dropped. "c" gives no level, and it is dropped at level 2 while the same call as
                // "d" passes at level 4. So the default level lies above 2 and at most 4, and the
                // result is "a 1;d;".
                LogFramework.LogLevel = 2;
                LogFramework.AddLog("a {0}", new[] { "1" }, loglevel: 2);
                LogFramework.AddLog("b", false, LogType.Debug, 3);
                LogFramework.AddLog("c", logType: LogType.Debug, sourceID: 4);
                LogFramework.LogLevel = 4;
                LogFramework.AddLog("d", logType: LogType.Debug, sourceID: 4);
                Assert.Equal("a 1;d;", seen);
            }
            finally
            {
                LogFramework.LogLevel = level;
                LogFramework.RegisterLogger("test", new GUILogger());
            }
        }

        /// <summary>
        /// Shows the options tab, starts the search without blocking, answers the resulting box
        /// with OK and returns its text. MessageText reads that text from the box's private field.
        /// </summary>
        private string SearchForUpdates()
        {
            gui.ShowTab(3);
            gui.ClickLater(gui.Main, "btnSearchForUpdates");
            return gui.MessageText(gui.Answer("Update-Suche", DialogResult.OK));
        }

        [Fact]
        public void UpdateSearchAnswersFromTheFeed()
        {
            // Without a feed file, the search reports that the data could not be read.
            File.Delete(UpdateSearcher.FeedPath);
            Assert.Contains("konnten nicht gelesen werden", SearchForUpdates());
            try
            {
                File.WriteAllText(UpdateSearcher.FeedPath, "stable=9.1.0.0\n");
                Assert.Equal("Eine neue Version ist verfügbar: 9.1.0.0", SearchForUpdates());
                File.WriteAllText(UpdateSearcher.FeedPath, "stable=1.0.0.0\ntest=1.2.0.0\n");
                Assert.Equal("Sie verwenden die neueste Version (1.0.0.0).", SearchForUpdates());
                Assert.Equal("1.2.0.0", UpdateSearcher.FindNewerVersion("1.0.0.0", File.ReadAllText(UpdateSearcher.FeedPath), true));
            }
            finally
            {
                File.Delete(UpdateSearcher.FeedPath);
            }
        }

        [Fact]
        public void EmulatorButtonsOpenTheirWindows()
        {
            // One button for each of the seven emulator windows. The LED button's field carries no
            // btn prefix.
            foreach (var button in new[] { "OpenLEDForm", "btnOpenFirmwareForm", "btnOpenRP6Form", "btnOpenM32Form", "btnOpenM128Form", "btnOpenSRF02Form", "btnOpenSRF08Form" })
            {
                gui.Click(gui.Main, button);
            }
            // Counts the visible windows from the emulator forms namespace among those Main keeps
            // in Forms, one for each button clicked.
            Assert.Equal(7, gui.Run(() => gui.Main.Forms.Values.Count(f => f.GetType().Namespace == "RP6Remotrol.Forms.EmulatorForms" && f.Visible)));
            // Loops over a copied list, so closing a window cannot change the collection being
            // looped over.
            gui.Run(() => { foreach (var f in gui.Main.Forms.Values.ToList()) f.Close(); });
        }

        [Fact]
        public void CommandIdsRestartAndRunFrom1To99()
        {
            // Clears the log and resets the counter, then sends 100 stops. Each log line ends in
            // "*", and its last ":" field is the command ID.
            RP6Controler.ClearLog();
            RP6Controler.ResetIDCounter();
            for (int i = 0; i < 100; i++)
            {
                RP6Controler.Stop();
            }
            var ids = RP6Controler.Log.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                .Select(c => int.Parse(c.TrimEnd('*').Split(':').Last())).ToArray();
            // The reset is logged first as "#99:1*" with ID 1. The 100 stops then take IDs 2 to 99
            // (98 of them) and wrap to 1 and 2, giving 101 entries in all.
            Assert.Equal(Enumerable.Range(1, 99).Concat(new[] { 1, 2 }), ids);
            Assert.StartsWith("#99:1*", RP6Controler.Log);
        }
    }
}
