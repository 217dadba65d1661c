using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Plate3.Tests
{
    public class MainFormTests : IDisposable
    {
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
            var places = plate.ButtonLocations.Single(s => s.ButtonCount == plate.Buttons.Count && s.IsPortrait == portrait).ButtonLocations;
            Assert.Equal(places.Select(p => p.Top + "," + p.Left), plate.Buttons.Select(b => b.Top + "," + b.Left));
        }

        [Fact]
        public void SliderScrollSetsThePlateValueAndMenuText()
        {
            MenuTrackbar slider = FormAccess.Get<MenuTrackbar>(form, "mnuPollingTrackbar");
            TrackBar bar = (TrackBar)slider.Control;
            bar.Value = 2500;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { EventArgs.Empty });

            Assert.Equal(2500, form.masterPlate.PollingTime);
            Assert.Equal("Every 2500 ms", FormAccess.Get<ToolStripMenuItem>(form, "mnuPollingEvery").Text);
            Assert.True(form.masterPlate.isDirty);
        }

        [Fact]
        public void SelectingAButtonAndTypingRenamesItsCaption()
        {
            Click("toolButtonAddNew_Click");
            Click("toolButtonAddNew_Click");
            PlateButton first = form.masterPlate.Buttons[0];
            ButtonPictureBox picture = FormAccess.Get<Panel>(form, "pnlPlate").Controls.OfType<ButtonPictureBox>().Single(p => p.Tag == first);
            FormAccess.Call(form, "pictureBox_Click", picture, EventArgs.Empty);
            Assert.Same(first, form.currentButton);

            TextBox label = FormAccess.Get<TextBox>(form, "txtButtonLabel");
            Assert.Equal("Button 1", label.Text);
            label.Text = "Lounge 2";
            Assert.Equal("Lounge 2", first.Label);
            Assert.Equal("Lounge 2", first.LabelControl.Text);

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
            FormAccess.Get<CheckBox>(form, "chkSubPageDefault").Checked = true;

            Assert.True(button.ChangePage);
            Assert.True(button.SubPlate.IsSubPlate);
            PlateButton home = Assert.Single(button.SubPlate.Buttons);
            Assert.Equal("HOME PAGE", home.Label);
            Assert.True(home.ChangePage);

            Click("btnShowOtherPage_Click");
            Assert.Same(button.SubPlate, form.currentPlate);
            Assert.Same(home, form.currentButton);
            Assert.Equal("Show Home Page", FormAccess.Get<Button>(form, "btnShowOtherPage").Text);

            Click("btnShowOtherPage_Click");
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
        private static void AssertSecondPressFollowsTheFirst(Form editor, PlateButton button)
        {
            ListView list = FormAccess.Get<ListView>(editor, "LVSingleEvents");
            void Pick(int index)
            {
                list.SelectedItems.Clear();
                list.Items[index].Selected = true;
                list.FocusedItem = list.Items[index];
            }

            Pick(1);
            FormAccess.Call(editor, "btnSingleActionUp_Click", editor, EventArgs.Empty);
            Assert.Equal(button.Commands, button.ActiveCommands);
            Pick(1);
            FormAccess.Call(editor, "btnSingleActionDown_Click", editor, EventArgs.Empty);
            Assert.Equal(new[] { "b", "c", "a" }, button.Commands.Select(c => c.ActionName));
            Assert.Equal(button.Commands, button.ActiveCommands);

            Pick(0);
            using (FormAccess.Answer(dialog => { FormAccess.Get<TextBox>(dialog, "txtName").Text = "B"; FormAccess.Call(dialog, "btnOK_Click", dialog, EventArgs.Empty); }))
            {
                FormAccess.Call(editor, "LVSingleEvents_DoubleClick", editor, EventArgs.Empty);
            }
            Assert.Equal("B", button.Commands[0].ActionName);
            Assert.Equal(button.Commands, button.ActiveCommands);

            Pick(0);
            using (FormAccess.Answer(message => message.DialogResult = DialogResult.Yes))
            {
                FormAccess.Call(editor, "btnRemoveDefault_Click", editor, EventArgs.Empty);
            }
            Assert.Equal(new[] { "c", "a" }, button.ActiveCommands.Select(c => c.ActionName));
            Assert.Equal(button.Commands, button.ActiveCommands);
        }

        [Fact]
        public void SingleActionCommandChangesReachTheSecondPress()
        {
            Click("toolButtonAddNew_Click");
            AddCommands(form.currentButton);
            FormAccess.Call(form, "ShowButtonProperties", form.currentButton);
            AssertSecondPressFollowsTheFirst(form, form.currentButton);

            AddCommands(form.masterPlate.PIRButton);
            using (frmEditButton pir = new frmEditButton() { button = form.masterPlate.PIRButton, currentPlate = form.masterPlate, currentPath = "", Text = "PIR" })
            {
                pir.Show();
                AssertSecondPressFollowsTheFirst(pir, pir.button);
            }
        }

        [Fact]
        public void LandscapeReLaysTheButtonsAndTheSubPageOnView()
        {
            Click("toolButtonAddNew_Click");
            Click("toolButtonAddNew_Click");
            Click("toolButtonAddNew_Click");
            FormAccess.Get<CheckBox>(form, "chkSubPageDefault").Checked = true;
            Plate sub = form.currentButton.SubPlate;
            Click("btnShowOtherPage_Click");

            Click("landscape7ToolStripMenuItem_Click");

            Assert.False(globalConfig.IsPortrait);
            Assert.Equal(400, FormAccess.Get<Panel>(form, "pnlPlate").Width);
            AssertLaidOut(form.masterPlate, false);
            AssertLaidOut(sub, false);
            Assert.Equal(sub.Buttons[0].Left, FormAccess.Get<Panel>(form, "pnlPlate").Controls.OfType<ButtonPictureBox>().Single().Left);

            Click("portrait43ToolStripMenuItem_Click");
            AssertLaidOut(form.masterPlate, true);
            AssertLaidOut(sub, true);
        }
    }
}
