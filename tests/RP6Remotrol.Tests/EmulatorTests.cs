using System.Windows.Forms;
using RP6Remotrol.RP6Library;
using Xunit;

namespace RP6Remotrol.Tests
{
    [Collection("gui")]
    public class EmulatorTests
    {
        private readonly Gui gui;

        public EmulatorTests(Gui gui)
        {
            this.gui = gui;
        }

        [Fact]
        public void ConnectShowsTheEmulatorAndItsTransferRate()
        {
            gui.Connect();
            gui.WaitFor(() => gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text.EndsWith(" Übertragungen/s")
                && !gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text.EndsWith(" 0 Übertragungen/s"), "a data rate");
            Assert.StartsWith("Verbunden mit RP6 Emulator 1.0 - ", gui.Get<ToolStripStatusLabel>(gui.Main, "lblConnection").Text);
            Assert.True(gui.Run(() => gui.Get<Button>(gui.Main, "btnOpenSteeringForm").Enabled));
            gui.Click(gui.Main, "btnDisconnect");
        }
    }
}
