/*
 * Tests the command classes' save text, IR file storage, the action dialog and the simulator. Each
 * command is written to its SaveText and parsed back with IPlateCommand.CreateFromFile, and
 * malformed text must give null. The dialog and main form tests call private handlers by
 * reflection through FormAccess and answer any modal message box with a timer. The simulator test
 * pumps the message loop until the log fills.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Plate3.Commands;
using Xunit;

namespace Plate3.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// Parses the command's own SaveText and checks that the parsed type and name match. It
        /// returns the result typed, so the caller can compare the remaining fields.
        /// </summary>
        private static T RoundTrip<T>(T command) where T : IPlateCommand
        {
            IPlateCommand read = IPlateCommand.CreateFromFile(command.SaveText);
            Assert.IsType<T>(read);
            Assert.Equal(command.ActionName, read.ActionName);
            return (T)read;
        }

        [Fact]
        public void EveryCommandKeepsItsFieldsThroughItsText()
        {
            // The name and code contain commas and a space, so the round trip shows that
            // separators inside a field don't split it on reading.
            SerialCommand serial = RoundTrip(new SerialCommand() { ActionName = "Amp, on", Code = "PWR,ON 1", Delay = 100, Format = SerialCommand.CodeFormat.ASCII, Port = 2, Speed = 19200, Bits = 7, Parity = SerialCommand.SerialParity.Even, StopBit = 2 });
            Assert.Equal(new object[] { "PWR,ON 1", 100, SerialCommand.CodeFormat.ASCII, 2, 19200, 7, SerialCommand.SerialParity.Even, 2 },
                new object[] { serial.Code, serial.Delay, serial.Format, serial.Port, serial.Speed, serial.Bits, serial.Parity, serial.StopBit });

            RelayCommand relay = RoundTrip(new RelayCommand() { ActionName = "Gate", Output = 8, Delay = 10, Hold = 1000, Action = RelayCommand.RelayStateChange.TIMED });
            Assert.Equal(new object[] { 8, 10, 1000, RelayCommand.RelayStateChange.TIMED }, new object[] { relay.Output, relay.Delay, relay.Hold, relay.Action });

            // The IR code text holds a comma and a CR LF line break, which must also come back
            // unchanged.
            IRCommand ir = RoundTrip(new IRCommand() { ActionName = "TV", Name = "TV, main.TXT", CodeText = "0000 006D,\r\n0022", isHex = true, Delay = 1000 });
            Assert.Equal(new object[] { "TV, main.TXT", "0000 006D,\r\n0022", true, 1000 }, new object[] { ir.Name, ir.CodeText, ir.isHex, ir.Delay });

            Assert.Equal(10, RoundTrip(new SplashCommand() { Delay = 10 }).Delay);

            // These commands have no fields of their own, so they only need to parse back to the
            // same type.
            RoundTrip(new HomePageCommand());
            RoundTrip(new NewPageCommand());
        }

        /// <summary>
        /// Covers text with no known command name, a relay output that is not a number, a serial
        /// line with too few fields, and an unknown relay action.
        /// </summary>
        [Theory]
        [InlineData("hello")]
        [InlineData("RELAY,two,ON,0,0,x")]
        [InlineData("SERIAL,1,9600")]
        [InlineData("RELAY,1,HALF,0,0,x")]
        public void TextThatIsNoCommandGivesNull(string text)
        {
            Assert.Null(IPlateCommand.CreateFromFile(text));
        }

        [Fact]
        public void IRFilesSaveAndLoadBack()
        {
            // Each run gets a unique temp folder, which is deleted in finally even when an
            // assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), "ir-" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(folder);
                string learned = Path.Combine(folder, "Amp.ir");
                // A learned file on disk is loaded through the IRFile(path) constructor, next to a
                // Pronto file built in memory.
                File.WriteAllText(learned, "IR,38,1 2 3 4");
                List<IRFile> files = new List<IRFile>()
                {
                    new IRFile(learned),
                    new IRFile() { FileName = "TV.TXT", Label = "TV", Content = IRFile.MakeProntoContent(new[] { "0000", "006D" }), isPronto = true }
                };

                // SaveIRFiles takes the list by ref, so the comparison below uses the list as it
                // stands after saving.
                Assert.True(IRFile.SaveIRFiles(ref files, folder));
                // Sorting by file name puts Amp.ir before TV.TXT, the order of the saved list.
                List<IRFile> read = IRFile.LoadIRFiles(folder).OrderBy(f => f.FileName).ToList();

                Assert.Equal(files.Select(f => new object[] { f.FileName, f.Label, f.Content, f.isPronto }), read.Select(f => new object[] { f.FileName, f.Label, f.Content, f.isPronto }));
                // On reload, the learned file must not be taken for a Pronto file.
                Assert.False(read[0].isPronto);
                // Saving to a path that is a file, not a folder, returns false.
                Assert.False(IRFile.SaveIRFiles(ref files, learned));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void IRCommandDialogKeepsTheProntoCode()
        {
            IRFile pronto = new IRFile() { FileName = "TV.TXT", Label = "TV", Content = IRFile.MakeProntoContent("0000 006D 0022 0002".Split(' ')), isPronto = true };
            // The command names the Pronto file but has no code text, so pressing OK must fill the
            // code from the file.
            using (frmAction form = new frmAction() { IRFiles = new List<IRFile>() { pronto }, Command = new IRCommand() { ActionName = "TV on", Name = "TV.TXT", Delay = 10 } })
            {
                form.Show();
                // btnOK_Click is private, so it is invoked by reflection on the shown form.
                FormAccess.Call(form, "btnOK_Click", form, EventArgs.Empty);

                IRCommand command = Assert.IsType<IRCommand>(form.Command);
                Assert.Equal(new object[] { "TV on", "TV.TXT", "0000 006D 0022 0002", true, 10 }, new object[] { command.ActionName, command.Name, command.CodeText, command.isHex, command.Delay });
            }
        }

        [Fact]
        public void ActionDialogGivesACommandOnlyWhenOneCanBeSaved()
        {
            // Each case gets a new, shown dialog with no IR files.
            frmAction Open()
            {
                frmAction dialog = new frmAction() { IRFiles = new List<IRFile>() };
                dialog.Show();
                return dialog;
            }

            using (frmAction closed = Open())
            {
                // Closing without pressing OK leaves Command null.
                closed.Close();
                Assert.Null(closed.Command);
            }

            using (frmAction relay = Open())
            {
                FormAccess.Get<ComboBox>(relay, "cboCommandType").SelectedIndex = 1;
                FormAccess.Get<TextBox>(relay, "txtName").Text = "Lamp";
                ComboBox mode = FormAccess.Get<ComboBox>(relay, "cboRelayMode");
                // Mode 3 is picked and its hold cleared, then mode 1 is picked. Saving must still
                // give an ON command with a hold of 0.
                mode.SelectedIndex = 3;
                FormAccess.Get<ComboBox>(relay, "cboRelayHold").Text = "";
                mode.SelectedIndex = 1;
                FormAccess.Call(relay, "btnOK_Click", relay, EventArgs.Empty);

                RelayCommand command = Assert.IsType<RelayCommand>(relay.Command);
                Assert.Equal(new object[] { RelayCommand.RelayStateChange.ON, 0 }, new object[] { command.Action, command.Hold });
            }

            using (frmAction splash = Open())
            {
                FormAccess.Get<ComboBox>(splash, "cboCommandType").SelectedIndex = 3;
                // A blank splash delay can't be saved: OK shows a message, the dialog stays open
                // and Command stays null.
                FormAccess.Get<ComboBox>(splash, "cboSplashDelay").Text = "";
                Form asked = null;
                // The timer records and closes the message box the handler opens; without it the
                // modal box would block the test.
                using (FormAccess.Answer(message => { asked = message; message.Close(); }))
                {
                    FormAccess.Call(splash, "btnOK_Click", splash, EventArgs.Empty);
                }

                Assert.NotNull(asked);
                Assert.True(splash.Visible);
                Assert.Null(splash.Command);
            }
        }

        [Fact]
        public void SimulateLogsEachCommandAndItsDelay()
        {
            // Builds a double action button. Its first press sends a serial command with a 20 ms
            // delay, then a relay command; its second press shows a splash screen.
            using (frmMain form = FormAccess.ShowMain())
            {
                FormAccess.Call(form, "toolButtonAddNew_Click", form, EventArgs.Empty);
                SerialCommand serial = new SerialCommand() { Code = "0A", Delay = 20 };
                RelayCommand relay = new RelayCommand() { Output = 4, Action = RelayCommand.RelayStateChange.ON };
                form.currentButton.Commands.AddRange(new IPlateCommand[] { serial, relay });
                form.currentButton.ActionType = PlateButton.ButtonActionType.Double;
                form.currentButton.altIcon = IconHelper.GetDefaultAltIcon();
                form.currentButton.ActiveCommands.Add(new SplashCommand());

                // Turns simulate mode on and rebuilds the plate's picture boxes; with one button,
                // Single finds it.
                FormAccess.Call(form, "simulateToolStripMenuItem_Click", form, EventArgs.Empty);
                ButtonPictureBox picture = FormAccess.Get<Panel>(form, "pnlPlate").Controls.OfType<ButtonPictureBox>().Single();
                FormAccess.Call(form, "pictureBox_Click", picture, EventArgs.Empty);
                ListView log = FormAccess.Get<ListView>(form, "LVSimulate");
                DateTime until = DateTime.Now.AddSeconds(10);
                // The delay completes on a timer, so the message loop is pumped until four log
                // lines arrive or ten seconds pass.
                while (log.Items.Count < 4 && DateTime.Now < until)
                {
                    Application.DoEvents();
                }

                var lines = log.Items.Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[1].Text);
                // The serial click, its 20 ms delay and its completion come before the relay
                // click, and the picture then shows the alternative icon.
                Assert.Equal(new[] { "Click: " + serial.SimulatorDescription, "Delay: Delay for 20ms", "T+20ms: Delay Completed", "Click: " + relay.SimulatorDescription }, lines);
                Assert.Same(form.currentButton.altIcon.Icon, picture.Image);

                // The second press runs the active commands and switches the picture back to the
                // main icon.
                FormAccess.Call(form, "pictureBox_Click", picture, EventArgs.Empty);
                Assert.Equal("Click: Splash screen shown", log.Items.Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[1].Text).Last());
                Assert.Same(form.currentButton.Icon.Icon, picture.Image);

                // Stopping during a delay drops the rest of the press, though simulating starts again at once
                FormAccess.Call(form, "simulateToolStripMenuItem_Click", form, EventArgs.Empty);
                // Turning simulate off and on again rebuilds the picture box, so it is looked up
                // again.
                FormAccess.Call(form, "simulateToolStripMenuItem_Click", form, EventArgs.Empty);
                picture = FormAccess.Get<Panel>(form, "pnlPlate").Controls.OfType<ButtonPictureBox>().Single();
                FormAccess.Call(form, "pictureBox_Click", picture, EventArgs.Empty);
                // Stops straight after the press, inside the 20 ms delay, and starts again. After
                // 500 ms, well past the delay, the log is still empty, so the stopped press added
                // nothing after the restart.
                FormAccess.Call(form, "simulateToolStripMenuItem_Click", form, EventArgs.Empty);
                FormAccess.Call(form, "simulateToolStripMenuItem_Click", form, EventArgs.Empty);
                until = DateTime.Now.AddMilliseconds(500);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                }
                Assert.Empty(log.Items);
            }
        }
    }
}
