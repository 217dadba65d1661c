/*
 * Exercises Plate's button list through its public calls and checks that every change re-lays the
 * buttons onto the positions listed for the current count and orientation. Each test builds a
 * fresh Plate, adds buttons made by NewButton, then mutates it and checks the layout with
 * AssertLaidOut. The landscape test flips the static globalConfig.IsPortrait setting and restores
 * it afterwards. A third test round-trips the plate through ConfigText and the string constructor.
 */
using System.Linq;
using Xunit;

namespace Plate3.Tests
{
    public class PlateTests
    {
        private static PlateButton NewButton(string label)
        {
            return new PlateButton() { Icon = IconHelper.GetDefaultIcon(), altIcon = IconHelper.GetDefaultIcon(), Label = label };
        }

        /// <summary>
        /// Single fails unless exactly one layout entry matches the button count and orientation,
        /// so a missing or duplicated layout also fails the test. Each button must carry its list
        /// position as Index and sit at that slot's Top and Left.
        /// </summary>
        private static void AssertLaidOut(Plate plate, bool portrait)
        {
            var places = plate.ButtonLocations.Single(s => s.ButtonCount == plate.Buttons.Count && s.IsPortrait == portrait).ButtonLocations;
            for (int index = 0; index < plate.Buttons.Count; index++)
            {
                Assert.Equal(index, plate.Buttons[index].Index);
                Assert.Equal(places[index].Top, plate.Buttons[index].Top);
                Assert.Equal(places[index].Left, plate.Buttons[index].Left);
            }
        }

        [Fact]
        public void AddRemoveSwapAndDuplicateLayTheButtonsOut()
        {
            Plate plate = new Plate();
            for (int count = 1; count <= Plate.MaxButtons; count++)
            {
                Assert.NotNull(plate.AddButton(NewButton("Button " + count)));
                AssertLaidOut(plate, true);
            }
            // The (MaxButtons + 1)th add is refused with null and leaves the count unchanged.
            Assert.Null(plate.AddButton(NewButton("Too many")));
            Assert.Equal(Plate.MaxButtons, plate.Buttons.Count);

            plate.RemoveButton(0);
            Assert.Equal("Button 2", plate.Buttons[0].Label);
            AssertLaidOut(plate, true);

            // Index 10 exists only because MaxButtons is at least 12 here: after one removal,
            // MaxButtons - 1 buttons remain.
            PlateButton first = plate.Buttons[0], last = plate.Buttons[10];
            plate.SwapButtons(first, last);
            Assert.Same(last, plate.Buttons[0]);
            Assert.Same(first, plate.Buttons[10]);
            AssertLaidOut(plate, true);

            // Two buttons are now gone, so the first duplicate brings the count to MaxButtons - 1
            // and the second to exactly MaxButtons.
            plate.RemoveButton(10);
            first.Commands.Add(new RelayCommand());
            plate.DuplicateButton(first);
            PlateButton copy = plate.Buttons.Last();
            Assert.NotSame(first, copy);
            Assert.Equal(first.Label, copy.Label);
            // Clearing the copy's commands while the original keeps its one command shows the
            // duplicate holds its own command list.
            copy.Commands.Clear();
            Assert.Single(first.Commands);
            AssertLaidOut(plate, true);
            plate.DuplicateButton(first);
            Assert.Equal(Plate.MaxButtons, plate.Buttons.Count);
            AssertLaidOut(plate, true);
        }

        [Fact]
        public void LandscapeUsesTheLandscapePlaces()
        {
            Plate plate = new Plate();
            for (int count = 1; count <= 7; count++)
            {
                plate.AddButton(NewButton("Button " + count));
            }
            try
            {
                // IsPortrait is static state, so the finally block puts it back to true so that
                // later tests still see portrait.
                globalConfig.IsPortrait = false;
                plate.ChangeSize(false);
                AssertLaidOut(plate, false);
                plate.RemoveButton(3);
                AssertLaidOut(plate, false);
            }
            finally
            {
                globalConfig.IsPortrait = true;
            }
        }

        [Fact]
        public void PlateReadsBackItsConfigTextLeavingBlanksOut()
        {
            Plate plate = new Plate();
            plate.AddButton(NewButton("Lights"));
            PlateButton twoWay = NewButton("Blinds");
            twoWay.altIcon = IconHelper.GetDefaultAltIcon();
            twoWay.ActionType = PlateButton.ButtonActionType.Double;
            plate.AddButton(twoWay);
            // Added straight to the list, bypassing AddButton, as an unlabelled blank button; the
            // read-back below expects it to be dropped.
            plate.Buttons.Add(new PlateButton() { Icon = IconHelper.GetBlankIcon(plate.BackgroundColour), altIcon = IconHelper.GetBlankIcon(plate.BackgroundColour), Label = "" });

            Plate read = new Plate(plate.ConfigText());

            Assert.Equal(2, read.Buttons.Count);
            for (int index = 0; index < 2; index++)
            {
                Assert.Equal(plate.Buttons[index].Label, read.Buttons[index].Label);
                Assert.Equal(plate.Buttons[index].Icon.Name, read.Buttons[index].Icon.Name);
                Assert.Equal(plate.Buttons[index].altIcon.Name, read.Buttons[index].altIcon.Name);
                Assert.Equal(plate.Buttons[index].ActionType, read.Buttons[index].ActionType);
            }
            // A second write and read must give identical text, so the format is stable once
            // blanks are gone.
            Assert.Equal(read.ConfigText(), new Plate(read.ConfigText()).ConfigText());
        }
    }
}
