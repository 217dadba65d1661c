/*
 * Drives frmMain and its editors through their private handlers, as a user's clicks would, and
 * checks the plate model they change. A fresh main form is shown for each test and disposed after
 * it, and the global orientation is reset to portrait. The tests cover the polling slider,
 * renaming, sub pages, deleting with a Yes or No answer, editing command lists, opening an empty
 * plate, rejecting non-image files and landscape layout. Modal dialogs are answered by
 * FormAccess.Answer timers, each disposed once the handler returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Plate3.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own shown main form.
        /// </summary>
        private readonly frmMain form = FormAccess.ShowMain();

        public void Dispose()
        {
            globalConfig.IsPortrait = true;
            form.Dispose();
        }

        private void Click(string handler)
        {
            FormAccess.Call(form, handler, form, EventArgs.Empty);
        }

        private static void AssertLaidOut(Plate plate, bool portrait)
        {
            // Finds the layout entry for this button count and orientation; Single fails if there
            // is none or more than one. Each button's top and left must then equal the entry's.
            var places = plate.ButtonLocations.Single(s => s.ButtonCount == plate.Buttons.Count && s.IsPortrait == portrait).ButtonLocations;
            Assert.Equal(places.Select(p => p.Top + "," + p.Left), plate.Buttons.Select(b => b.Top + "," + b.Left));
        }

        [Fact]
        public void SliderScrollSetsThePlateValueAndMenuText()
        {
            MenuTrackbar slider = FormAccess.Get<MenuTrackbar>(form, "mnuPollingTrackbar");
            TrackBar bar = (TrackBar)slider.Control;
            bar.Value = 2500;
            // Setting Value raises no Scroll event, so the protected OnScroll is invoked by
            // reflection, as a drag would raise it.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { EventArgs.Empty });

            Assert.Equal(2500, form.masterPlate.PollingTime);
            // One scroll must update the plate value, the menu text and the dirty flag.
            Assert.Equal("Every 2500 ms", FormAccess.Get<ToolStripMenuItem>(form, "mnuPollingEvery").Text);
            Assert.True(form.masterPlate.isDirty);
        }

        [Fact]
        public void SelectingAButtonAndTypingRenamesItsCaption()
        {
            Click("toolButtonAddNew_Click");
            Click("toolButtonAddNew_Click");
            PlateButton first = form.masterPlate.Buttons[0];
            // Finds the picture box whose Tag is the first button.
            ButtonPictureBox picture = FormAccess.Get<Panel>(form, "pnlPlate").Controls.OfType<ButtonPictureBox>().Single(p => p.Tag == first);
            FormAccess.Call(form, "pictureBox_Click", picture, EventArgs.Empty);
            Assert.Same(first, form.currentButton);
            // Clicking selects the button, and the clicked picture box is disposed afterwards.
            Assert.True(picture.IsDisposed);

            TextBox label = FormAccess.Get<TextBox>(form, "txtButtonLabel");
            Assert.Equal("Button 1", label.Text);
            label.Text = "Lounge 2";
            Assert.Equal("Lounge 2", first.Label);
            Assert.Equal("Lounge 2", first.LabelControl.Text);

            // Labels are stored in comma separated config text, so a comma is blocked by setting
            // Handled; space and backspace pass through.
            KeyPressEventArgs comma = new KeyPressEventArgs(','), space = new KeyPressEventArgs(' '), back = new KeyPressEventArgs('\b');
            foreach (KeyPressEventArgs key in new[] { comma, space, back })
            {
                FormAccess.Call(form, "txtButtonLabel_KeyPress", label, key);
            }
            Assert.Equal(new[] { true, false, false }, new[] { comma.Handled, space.Handled, back.Handled });
        }

        [Fact]
        public void OpensSubPageMakesAHomeButtonAndShowSubPageSwitches()
        {
            Click("toolButtonAddNew_Click");
            PlateButton button = form.currentButton;
            // Checking the box gives the button a sub page holding a single HOME PAGE button that
            // changes page back.
            FormAccess.Get<CheckBox>(form, "chkSubPageDefault").Checked = true;

            Assert.True(button.ChangePage);
            Assert.True(button.SubPlate.IsSubPlate);
            PlateButton home = Assert.Single(button.SubPlate.Buttons);
            Assert.Equal("HOME PAGE", home.Label);
            Assert.True(home.ChangePage);

            // Switches the view to the sub page, selects its home button and relabels the switch
            // button.
            Click("btnShowOtherPage_Click");
            Assert.Same(button.SubPlate, form.currentPlate);
            Assert.Same(home, form.currentButton);
            Assert.Equal("Show Home Page", FormAccess.Get<Button>(form, "btnShowOtherPage").Text);

            Click("btnShowOtherPage_Click");
            // The flag is cleared, so the test can see that answering No changes nothing.
            form.masterPlate.isDirty = false;
            using (FormAccess.Answer(message => message.DialogResult = DialogResult.No))
            {
                Click("toolButtonDelete_Click");
            }
            Assert.Same(button, Assert.Single(form.masterPlate.Buttons));
            Assert.False(form.masterPlate.isDirty);
            // Yes deletes the only button, leaving no page to switch to, so the switch button is
            // disabled.
            using (FormAccess.Answer(message => message.DialogResult = DialogResult.Yes))
            {
                Click("toolButtonDelete_Click");
            }
            Assert.Empty(form.masterPlate.Buttons);
            Assert.False(FormAccess.Get<Button>(form, "btnShowOtherPage").Enabled);
        }

        private static void AddCommands(PlateButton button)
        {
            foreach (string name in new[] { "a", "b", "c" })
            {
                IPlateCommand command = new SerialCommand() { ActionName = name, Code = "0A" };
                button.Commands.Add(command);
                button.ActiveCommands.Add(command);
            }
        }

        // Moves, edits and deletes a single-action button's commands through an editor's own handlers
        private static void AssertSecondPressFollowsTheFirst(Form editor, PlateButton button, bool splashOffered)
        {
            ListView list = FormAccess.Get<ListView>(editor, "LVSingleEvents");
            // Selects and focuses one row, as a mouse click would.
            void Pick(int index)
            {
                list.SelectedItems.Clear();
                list.Items[index].Selected = true;
                list.FocusedItem = list.Items[index];
            }

            Pick(1);
            // Row 1 (b) moves up to give b, a, c, then row 1 (now a) moves down to give b, c, a.
            // Each step keeps ActiveCommands equal to Commands.
            FormAccess.Call(editor, "btnSingleActionUp_Click", editor, EventArgs.Empty);
            Assert.Equal(button.Commands, button.ActiveCommands);
            Pick(1);
            FormAccess.Call(editor, "btnSingleActionDown_Click", editor, EventArgs.Empty);
            Assert.Equal(new[] { "b", "c", "a" }, button.Commands.Select(c => c.ActionName));
            Assert.Equal(button.Commands, button.ActiveCommands);

            Pick(0);
            // Starts as the opposite of the expected value, so the assert shows the answer really
            // ran.
            bool offered = !splashOffered;
            using (FormAccess.Answer(dialog =>
            {
                // The splash screen choice must be offered only when the editor allows splash
                // screens.
                offered = FormAccess.Get<ComboBox>(dialog, "cboCommandType").Items.Contains("Splash Screen");
                FormAccess.Get<TextBox>(dialog, "txtName").Text = "B";
                FormAccess.Call(dialog, "btnOK_Click", dialog, EventArgs.Empty);
            }))
            {
                // Double clicking opens the action dialog for the first command; the answer
                // renames it to B and presses OK.
                FormAccess.Call(editor, "LVSingleEvents_DoubleClick", editor, EventArgs.Empty);
            }
            Assert.Equal("B", button.Commands[0].ActionName);
            Assert.Equal(splashOffered, offered);
            Assert.Equal(button.Commands, button.ActiveCommands);

            Pick(0);
            using (FormAccess.Answer(message => message.DialogResult = DialogResult.Yes))
            {
                // Removes the selected row 0 (B), leaving c, a in both lists.
                FormAccess.Call(editor, "btnRemoveDefault_Click", editor, EventArgs.Empty);
            }
            Assert.Equal(new[] { "c", "a" }, button.ActiveCommands.Select(c => c.ActionName));
            Assert.Equal(button.Commands, button.ActiveCommands);

            // Delete with the focus on a command but none selected removes nothing
            list.SelectedItems.Clear();
            list.FocusedItem = list.Items[0];
            using (FormAccess.Answer(message => message.DialogResult = DialogResult.Yes))
            {
                FormAccess.Call(editor, "btnRemoveDefault_Click", editor, EventArgs.Empty);
            }
            Assert.Equal(2, button.Commands.Count);
        }

        [Fact]
        public void SingleActionCommandChangesReachTheSecondPress()
        {
            Click("toolButtonAddNew_Click");
            AddCommands(form.currentButton);
            // The main form itself acts as the editor for the button's single action list.
            FormAccess.Call(form, "ShowButtonProperties", form.currentButton);
            AssertSecondPressFollowsTheFirst(form, form.currentButton, true);

            AddCommands(form.masterPlate.PollingButton);
            // A separate editor for the polling button, limited to single actions and with splash
            // screens hidden.
            using (frmEditButton polling = new frmEditButton() { SingleActionOnly = true, HideSplashScreens = true, button = form.masterPlate.PollingButton, currentPlate = form.masterPlate, currentPath = "", Text = "Polling Actions" })
            {
                polling.Show();
                AssertSecondPressFollowsTheFirst(polling, polling.button, false);
            }
        }

        [Fact]
        public void OpeningAPlateWithoutButtonsLeavesNoneSelected()
        {
            string folder = Path.Combine(Path.GetTempPath(), "plate-" + Guid.NewGuid().ToString("N"));
            Plate empty = new Plate() { FolderLocation = folder };
            // Saves a plate with no buttons, to be opened below.
            Assert.True(FileHelper.SavePlate(ref empty).Success);
            Click("toolButtonAddNew_Click");
            // A button is selected before opening, so the test shows that opening clears the
            // selection; the plate is marked clean first.
            form.masterPlate.isDirty = false;

            // The answer picks the saved folder in the open dialog and presses OK.
            using (FormAccess.Answer(dialog => FormAccess.Pick(dialog, folder)))
            {
                Click("openToolStripMenuItem_Click");
            }
            Directory.Delete(folder, true);

            Assert.Equal(folder, form.masterPlate.FolderLocation);
            Assert.Null(form.currentButton);
            Assert.False(FormAccess.Get<GroupBox>(form, "grpCommands").Visible);
        }

        [Fact]
        public void PickingAFileThatIsNoImageSaysSo()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "not an image");
            Click("toolButtonAddNew_Click");
            using (frmIcon icons = new frmIcon() { Buttons = form.masterPlate.Buttons })
            using (frmScreenSaver screen = new frmScreenSaver())
            using (frmAction action = new frmAction() { IRFiles = form.masterPlate.IRFiles })
            {
                foreach ((Form picker, string handler) in new (Form, string)[] { (icons, "btnLoad_Click"), (screen, "picScreenSaver_Click"), (action, "picSplash_Click") })
                {
                    picker.Show();
                    Form message = null;
                    IDisposable answer = null;
                    // The outer answer picks the file and sets a second timer for the error
                    // message that follows. That timer records the message and closes it with OK.
                    using (FormAccess.Answer(dialog => { answer = FormAccess.Answer(shown => { message = shown; shown.DialogResult = DialogResult.OK; }); FormAccess.Pick(dialog, file); }))
                    {
                        FormAccess.Call(picker, handler, picker, EventArgs.Empty);
                    }
                    // The inner timer is disposed only after the handler, once it has answered the
                    // message.
                    answer.Dispose();
                    Assert.NotNull(message);
                }
                // The bad file adds nothing: the icon list keeps its single entry, and neither
                // image is set.
                Assert.Single(FormAccess.Get<ListView>(icons, "lvIcons").Items);
                Assert.Null(screen.ScreenSaver);
                Assert.Null(FormAccess.Get<PictureBox>(action, "picSplash").Image);
            }
            File.Delete(file);
        }

        [Fact]
        public void LandscapeReLaysTheButtonsAndTheSubPageOnView()
        {
            Click("toolButtonAddNew_Click");
            Click("toolButtonAddNew_Click");
            Click("toolButtonAddNew_Click");
            // The third button gets a sub page and the view switches to it. The landscape change
            // must then re-lay both the shown sub page and the home page.
            FormAccess.Get<CheckBox>(form, "chkSubPageDefault").Checked = true;
            Plate sub = form.currentButton.SubPlate;
            Click("btnShowOtherPage_Click");

            Click("landscape7ToolStripMenuItem_Click");

            Assert.False(globalConfig.IsPortrait);
            // In landscape the plate panel is 400 wide, the screen's portrait height.
            Assert.Equal(400, FormAccess.Get<Panel>(form, "pnlPlate").Width);
            AssertLaidOut(form.masterPlate, false);
            AssertLaidOut(sub, false);
            // The one picture box shown follows the sub page's single button.
            Assert.Equal(sub.Buttons[0].Left, FormAccess.Get<Panel>(form, "pnlPlate").Controls.OfType<ButtonPictureBox>().Single().Left);

            // Back in portrait, both pages use the portrait layout again.
            Click("portrait43ToolStripMenuItem_Click");
            AssertLaidOut(form.masterPlate, true);
            AssertLaidOut(sub, true);
        }
    }
}
