/*
 * Tests FileHelper's saving and loading of a whole plate folder. A landscape plate is saved,
 * loaded back and compared field by field, with commands compared through their SaveText. It has
 * colours, timings, an IR file, a double action button with splash screens, a sub page, and the
 * PIR, screen saver and polling buttons. Other cases cover a target that is a file, a page save
 * that fails part way, and folders holding no valid plate. Dispose puts the shared orientation
 * back to portrait and deletes the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Plate3.Tests
{
    public class FileTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own unique folder
        /// under the temp path.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "plate-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            globalConfig.IsPortrait = true;
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        private static PlateButton NewButton(string label, params IPlateCommand[] commands)
        {
            // Both presses get the same commands; tests that want a different second press clear
            // ActiveCommands.
            PlateButton button = new PlateButton() { Icon = IconHelper.GetDefaultIcon(), altIcon = IconHelper.GetDefaultIcon(), Label = label };
            button.Commands.AddRange(commands);
            button.ActiveCommands.AddRange(commands);
            return button;
        }

        private static void AssertSameCommands(IEnumerable<IPlateCommand> expected, IEnumerable<IPlateCommand> actual)
        {
            // Loaded commands are separate objects from the saved ones, so they are compared by
            // their SaveText.
            Assert.Equal(expected.Select(c => c.SaveText), actual.Select(c => c.SaveText));
        }

        [Fact]
        public void SaveThenLoadGivesThePlateBack()
        {
            // Set before saving so the orientation is written as landscape; it is set back to true
            // before loading to show that LoadPlate restores it.
            globalConfig.IsPortrait = false;
            Plate plate = new Plate() { Backlight = 55, BacklightTime = 20, PIRTime = 5, PollingTime = 2500, FolderLocation = folder };
            plate.BackgroundColour = Color.FromArgb(10, 20, 30);
            plate.TextColour = Color.FromArgb(200, 150, 100);
            plate.IRFiles.Add(new IRFile() { FileName = "TV.TXT", Label = "TV", Content = IRFile.MakeProntoContent(new[] { "0000", "006D", "0022" }), isPronto = true });

            IRCommand ir = new IRCommand() { ActionName = "TV on", Name = "TV.TXT", CodeText = "0000 006D 0022", isHex = true, Delay = 10 };
            plate.AddButton(NewButton("Lights", new SerialCommand() { ActionName = "a", Code = "0A0D", Delay = 100 }, new RelayCommand() { ActionName = "b", Output = 2, Action = RelayCommand.RelayStateChange.ON }, ir, new SerialCommand() { ActionName = "d", Code = "1B" }));
            PlateButton twoWay = NewButton("Blinds", new RelayCommand() { ActionName = "up", Output = 3, Action = RelayCommand.RelayStateChange.TIMED, Hold = 1000 });
            twoWay.ActionType = PlateButton.ButtonActionType.Double;
            twoWay.altIcon = IconHelper.GetDefaultAltIcon();
            twoWay.ActiveCommands.Clear();
            twoWay.ActiveCommands.Add(new SplashCommand() { Delay = 1000 });
            twoWay.ActiveCommands.Add(new SerialCommand() { ActionName = "down", Format = SerialCommand.CodeFormat.ASCII, Code = "DOWN,1", Port = 2 });
            // The splash screens are made in portrait size; after a landscape save and load they
            // come back 400 by 240.
            twoWay.SplashScreen = new Bitmap(240, 400);
            twoWay.AltSplashScreen = new Bitmap(240, 400);
            plate.AddButton(twoWay);
            PlateButton pageButton = NewButton("More");
            // The sub page gets its own HOME PAGE button with ChangePage set, as the editor's sub
            // page checkbox makes.
            pageButton.ChangePage = true;
            pageButton.SubPlate = new Plate() { IsSubPlate = true };
            pageButton.SubPlate.AddButton(NewButton("HOME PAGE")).ChangePage = true;
            pageButton.SubPlate.AddButton(NewButton("Fan", new RelayCommand() { ActionName = "fan", Output = 8, Action = RelayCommand.RelayStateChange.TOGGLE }));
            plate.AddButton(pageButton);
            plate.AddButton(NewButton("Four"));
            // The home page has five buttons, yet the saved config must start with 6. After
            // saving, Buttons must still hold five, with no padding blanks left in it.
            plate.AddButton(NewButton("Five"));

            plate.PIRButton = NewButton("", new RelayCommand() { ActionName = "wake", Output = 1, Action = RelayCommand.RelayStateChange.ON });
            plate.PIRButton.ActionType = PlateButton.ButtonActionType.Double;
            plate.PIRButton.ActiveCommands.Clear();
            plate.PIRButton.ActiveCommands.Add(new RelayCommand() { ActionName = "sleep", Output = 1 });
            plate.SaverButton = NewButton("", new SerialCommand() { ActionName = "saver", Code = "FF" });
            // The polling button reuses the IR command object that the first button also holds.
            plate.PollingButton = NewButton("", ir);
            plate.isDirty = true;

            // The plate is passed by ref, so the checks below use the plate as it is after saving.
            PlateSaveResult result = FileHelper.SavePlate(ref plate);

            Assert.True(result.Success, result.ErrorMessage);
            Assert.False(plate.isDirty);
            Assert.Equal(5, plate.Buttons.Count);
            string home = Path.Combine(folder, globalConfig.HomePageFolderName);
            Assert.StartsWith("6,", File.ReadAllText(Path.Combine(home, globalConfig.ConfigFileName)));
            // The first button's saved icon must be a 60 by 60, 24 bits per pixel bitmap.
            using (Image icon = Image.FromFile(Path.Combine(home, globalConfig.IconFolderBase + "1", "icon.bmp")))
            {
                Assert.Equal(new Size(60, 60), icon.Size);
                Assert.Equal(PixelFormat.Format24bppRgb, icon.PixelFormat);
            }

            globalConfig.IsPortrait = true;
            Plate read = FileHelper.LoadPlate(folder);

            Assert.NotNull(read);
            Assert.False(globalConfig.IsPortrait);
            Assert.Equal(new[] { 55, 20, 5, 2500 }, new[] { read.Backlight, read.BacklightTime, read.PIRTime, read.PollingTime });
            Assert.Equal(plate.BackgroundColour.ToArgb(), read.BackgroundColour.ToArgb());
            Assert.Equal(plate.TextColour.ToArgb(), read.TextColour.ToArgb());
            Assert.Equal(plate.Buttons.Select(b => b.Label), read.Buttons.Select(b => b.Label));
            // For each button, the config text, page change, both command lists and the icon size
            // must match.
            for (int index = 0; index < plate.Buttons.Count; index++)
            {
                PlateButton expected = plate.Buttons[index], actual = read.Buttons[index];
                Assert.Equal(expected.ConfigText(), actual.ConfigText());
                Assert.Equal(expected.ChangePage, actual.ChangePage);
                AssertSameCommands(expected.Commands, actual.Commands);
                AssertSameCommands(expected.ActiveCommands, actual.ActiveCommands);
                Assert.Equal(new Size(60, 60), actual.Icon.Icon.Size);
            }
            Assert.Equal(new Size(400, 240), read.Buttons[1].SplashScreen.Size);
            Assert.NotNull(read.Buttons[1].AltSplashScreen);

            Plate sub = read.Buttons[2].SubPlate;
            Assert.True(sub.IsSubPlate);
            Assert.Equal(new[] { "HOME PAGE", "Fan" }, sub.Buttons.Select(b => b.Label));
            Assert.Equal(new[] { true, false }, sub.Buttons.Select(b => b.ChangePage));
            AssertSameCommands(pageButton.SubPlate.Buttons[1].Commands, sub.Buttons[1].Commands);

            Assert.Equal(PlateButton.ButtonActionType.Double, read.PIRButton.ActionType);
            AssertSameCommands(plate.PIRButton.Commands, read.PIRButton.Commands);
            AssertSameCommands(plate.PIRButton.ActiveCommands, read.PIRButton.ActiveCommands);
            AssertSameCommands(plate.SaverButton.Commands, read.SaverButton.Commands);
            AssertSameCommands(plate.PollingButton.Commands, read.PollingButton.Commands);

            // The content is compared whole, so the MakeProntoContent output must be read back
            // unchanged.
            IRFile irFile = Assert.Single(read.IRFiles);
            Assert.Equal(new object[] { "TV.TXT", "TV", plate.IRFiles[0].Content, true }, new object[] { irFile.FileName, irFile.Label, irFile.Content, irFile.isPronto });
        }

        [Fact]
        public void SaveToAPlaceThatCannotBeWrittenFails()
        {
            // A plain file stands where the plate folder should be, so creating the setup folder
            // below it fails.
            Directory.CreateDirectory(folder);
            string notAFolder = Path.Combine(folder, "file");
            File.WriteAllText(notAFolder, "");
            Plate plate = new Plate() { FolderLocation = notAFolder };
            plate.AddButton(NewButton("Lights"));

            PlateSaveResult result = FileHelper.SavePlate(ref plate);

            Assert.False(result.Success);
            Assert.Contains("Creating Setup Folder", result.ErrorMessage);

            // A page that fails part way keeps its own buttons, without the blanks that pad it, and says why
            Plate five = new Plate();
            for (int count = 1; count <= 5; count++)
            {
                five.AddButton(NewButton("Button " + count));
            }
            object[] page = { five, "", Path.Combine(folder, "missing") };
            // DoSavePlate is private, so it is called by reflection with an empty message and a
            // folder that doesn't exist. Invoke copies by-ref results back into the array, so
            // page[1] then holds the error text.
            Assert.False((bool)typeof(FileHelper).GetMethod("DoSavePlate", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, page));
            Assert.Equal(5, five.Buttons.Count);
            Assert.Contains(Path.Combine(folder, "missing"), (string)page[1]);
        }

        [Fact]
        public void OpeningAFolderWithoutAPlateGivesNull()
        {
            Directory.CreateDirectory(folder);
            // An empty folder has no home config, so loading gives null.
            Assert.Null(FileHelper.LoadPlate(folder));

            string home = Path.Combine(folder, globalConfig.HomePageFolderName);
            Directory.CreateDirectory(home);
            // A home config.txt on its own, without the rest of a saved plate, still gives null.
            File.WriteAllText(Path.Combine(home, globalConfig.ConfigFileName), "2,default,default,0,Lights,");
            Assert.Null(FileHelper.LoadPlate(folder));
        }
    }
}
