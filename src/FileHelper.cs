/*
 * Reads and writes a plate as a folder tree on disk: a setup folder of one-value text files, three
 * special single-button folders, a home-page folder and a "pageN" folder for each button that
 * changes page. LoadPlate parses the setup values and the special buttons, builds the home Plate
 * from its config text, then walks the buttons in order, attaching command files, icons and splash
 * images and recursing once into sub-plates. SavePlate and SavePlateAs pick a target folder and
 * hand it to DoSave, which writes the setup files and then saves each special button, the home
 * page and each sub-plate through DoSavePlate. Loading and saving share the numbered folders: a
 * button at 1-based position i keeps its commands under the icon base name plus i and its
 * alternate commands under the base plus "10" plus i. The Safe* helpers poll for up to a second
 * after each create or delete so later steps see the folder state they expect.
 */
using Plate3.Commands;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Plate3
{
    public class FileHelper
    {
        /// <summary>
        /// Returns the loaded Plate, or null when the config file is missing or any step after
        /// reading it throws. With IsSubplate false, PlatePath is the plate root: setup values and
        /// the PIR, screensaver and poll buttons come from their own folders, and the page itself
        /// comes from the home-page folder under it. With IsSubplate true, PlatePath itself is read
        /// as the page folder and only the page part runs, so timing and colours keep the
        /// configured defaults.
        /// </summary>
        public static Plate LoadPlate(string PlatePath, bool IsSubplate = false)
        {
            Plate p = new Plate();
            string Path = PlatePath;
            string PIRPath = null, ScreenSaverPath = null, PollPath = null;
            Image screensaver = null;
            // Each value starts at its configured default and is replaced only when its setup file
            // exists, is not blank and parses; a missing or bad file is not treated as an error.
            int Backlight = globalConfig.DefaultBacklightPower;
            int BacklightTime = globalConfig.DefaultbacklightTime;
            int PIRTime = globalConfig.DefaultPIRTime;
            int PollingTime = globalConfig.DefaultPollingTime;
            Color BackgroundColour = globalConfig.DefaultBackgroundColour;
            Color TextColour = globalConfig.DefaultTextColour;
            PlateButton PIRButton = null, ScreenSaverButton = null, PollButton = null;
            if (!IsSubplate)
            {
                // Path now points at the home-page folder, while PlatePath still names the root
                // that the PIR, screensaver, poll and page folders hang from.
                Path = System.IO.Path.Combine(PlatePath, globalConfig.HomePageFolderName);
                string Setup = System.IO.Path.Combine(PlatePath, globalConfig.SetupFolderName);
                string PIRIconPath, PIRIconAltPath;
                string PIRSplash, PIRSplashAlt;
                string PIRConfig;
                string ScreenSaverButtonIconPath, ScreenSaverButtonIconAltPath;
                string ScreenSaverIconSplash, ScreenSaverButtonIconSplashAlt;
                string PollButtonIconPath, PollButtonIconAltPath;
                // Example: a backlight file holding "80" sets Backlight to 80, while one holding
                // "high" leaves the default in place. int.TryParse accepts surrounding whitespace,
                // so a trailing newline in the file is fine.
                if (File.Exists(System.IO.Path.Combine(Setup, globalConfig.BacklightPowerFileName)))
                {
                    string txt = File.ReadAllText(System.IO.Path.Combine(Setup, globalConfig.BacklightPowerFileName));
                    if (!string.IsNullOrWhiteSpace(txt))
                    {
                        int value;
                        if (int.TryParse(txt, out value))
                        {
                            Backlight = value;
                        }
                    }
                }
                if (File.Exists(System.IO.Path.Combine(Setup, globalConfig.BacklightTimeFileName)))
                {
                    string txt = File.ReadAllText(System.IO.Path.Combine(Setup, globalConfig.BacklightTimeFileName));
                    if (!string.IsNullOrWhiteSpace(txt))
                    {
                        int value;
                        if (int.TryParse(txt, out value))
                        {
                            BacklightTime = value;
                        }
                    }
                }
                if (File.Exists(System.IO.Path.Combine(Setup, globalConfig.PIRTimeFileName)))
                {
                    string txt = File.ReadAllText(System.IO.Path.Combine(Setup, globalConfig.PIRTimeFileName));
                    if (!string.IsNullOrWhiteSpace(txt))
                    {
                        int value;
                        if (int.TryParse(txt, out value))
                        {
                            PIRTime = value;
                        }
                    }
                }
                if (File.Exists(System.IO.Path.Combine(Setup, globalConfig.PollTimeFileName)))
                {
                    string txt = File.ReadAllText(System.IO.Path.Combine(Setup, globalConfig.PollTimeFileName));
                    if (!string.IsNullOrWhiteSpace(txt))
                    {
                        int value;
                        if (int.TryParse(txt, out value))
                        {
                            PollingTime = value;
                        }
                    }
                }
                if (File.Exists(System.IO.Path.Combine(Setup, globalConfig.BackgroundColourFileName)))
                {
                    string txt = File.ReadAllText(System.IO.Path.Combine(Setup, globalConfig.BackgroundColourFileName));
                    if (!string.IsNullOrWhiteSpace(txt))
                    {
                        // The background colour is taken whenever the file has any non-blank text,
                        // leaving all hex parsing to ColorFromHexString.
                        BackgroundColour = txt.ColorFromHexString();
                    }
                }
                if (File.Exists(System.IO.Path.Combine(Setup, globalConfig.TextColourFileName)))
                {
                    string txt = File.ReadAllText(System.IO.Path.Combine(Setup, globalConfig.TextColourFileName));
                    // The text colour, unlike the background colour, is only taken when the file
                    // holds exactly six characters, so a value with a trailing newline or a
                    // leading '#' keeps the default.
                    if (!string.IsNullOrWhiteSpace(txt) && txt.Length == 6)
                    {
                        TextColour = txt.ColorFromHexString();
                    }
                }
                if (File.Exists(System.IO.Path.Combine(Setup, globalConfig.ScreenSizeFileName)))
                {
                    string txt = File.ReadAllText(System.IO.Path.Combine(Setup, globalConfig.ScreenSizeFileName));
                    if (!string.IsNullOrWhiteSpace(txt))
                    {
                        // Parses straight into the shared globalConfig.ScreenSize rather than a
                        // local, so the value outlives this plate; TryParse writes its out
                        // argument even on failure, so unparseable text sets it to 0.
                        int.TryParse(txt, out globalConfig.ScreenSize);
                    }
                }
                if (File.Exists(System.IO.Path.Combine(Setup, globalConfig.OrientationFileName)))
                {
                    string txt = File.ReadAllText(System.IO.Path.Combine(Setup, globalConfig.OrientationFileName));
                    if (!string.IsNullOrWhiteSpace(txt))
                    {
                        int or;
                        if (int.TryParse(txt, out or))
                        {
                            // "0" means portrait and any other number means landscape, the same
                            // encoding DoSave writes back. Like screen size, this changes the
                            // shared globalConfig, not the plate.
                            globalConfig.IsPortrait = (or == 0);
                        }
                    }
                }
                // The screensaver image is opened here but only resized onto the plate once the
                // config loads; the null-return paths below dispose it as well.
                if (File.Exists(System.IO.Path.Combine(Setup, globalConfig.ScreensaverFileName)))
                {
                    screensaver = Image.FromFile(System.IO.Path.Combine(Setup, globalConfig.ScreensaverFileName));
                }
                // The special button is built with default icons and Single action before its
                // folder is checked, so a plate without a PIR folder still gets an empty button.
                PIRButton = new PlateButton() { ActionType = PlateButton.ButtonActionType.Single, Icon = IconHelper.GetDefaultIcon(), altIcon = IconHelper.GetDefaultIcon() };
                PIRPath = System.IO.Path.Combine(PlatePath, globalConfig.PIRFolderName);

                // Uses the same numbering as page buttons at position 1: commands sit under the
                // base name plus "1" and alternates under the base plus "101".
                PIRIconPath = System.IO.Path.Combine(PIRPath, globalConfig.IconFolderBase + "1");
                PIRIconAltPath = System.IO.Path.Combine(PIRPath, globalConfig.IconFolderBase + "101");
                PIRConfig = System.IO.Path.Combine(PIRPath, globalConfig.ConfigFileName);
                if (Directory.Exists(PIRPath))
                {
                    if (File.Exists(PIRConfig))
                    {
                        string config = File.ReadAllText(PIRConfig);
                        // The PIR config is comma separated and only its fourth field is read: "1"
                        // there makes the button Double. Example: "a,b,c,1" gives Double, while
                        // fewer than four fields leave it Single.
                        string[] sep = config.Split(new char[] { ',' });
                        if (sep.Length >= 4)
                        {
                            string IsDouble = sep[3];
                            if (IsDouble == "1")
                            {
                                PIRButton.ActionType = PlateButton.ButtonActionType.Double;
                            }
                        }
                    }
                    // load icon commands
                    if (Directory.Exists(PIRIconPath))
                    {
                        // Sorting by length and then by name gives numeric order for numbered
                        // files (1.txt … 9.txt, 10.txt) instead of the plain string order 1, 10,
                        // 2. Files for which CreateFromFile returns null are skipped.
                        foreach (string f in Directory.GetFiles(PIRIconPath, "*.txt").OrderBy(n => n.Length).ThenBy(n => n))
                        {
                            IPlateCommand tmpCmd = IPlateCommand.CreateFromFile(File.ReadAllText(f));
                            if (tmpCmd != null)
                                PIRButton.Commands.Add(tmpCmd);
                        }
                    }
                    // load icon alt commands
                    if (Directory.Exists(PIRIconAltPath))
                    {
                        foreach (string f in Directory.GetFiles(PIRIconAltPath, "*.txt").OrderBy(n => n.Length).ThenBy(n => n))
                        {
                            IPlateCommand tmpCmd = IPlateCommand.CreateFromFile(File.ReadAllText(f));
                            if (tmpCmd != null)
                                PIRButton.ActiveCommands.Add(tmpCmd);
                        }
                    }

                    PIRSplash = System.IO.Path.Combine(PIRPath, globalConfig.SplashFolderName, "1.bmp");
                    PIRSplashAlt = System.IO.Path.Combine(PIRPath, globalConfig.SplashFolderName, "101.bmp");
                    if (File.Exists(PIRSplash))
                    {
                        // Splash images are optional: 1.bmp holds the normal state and 101.bmp the
                        // alternate one.
                        using (FileStream fs1 = new FileStream(PIRSplash, FileMode.Open, FileAccess.Read))
                        {
                            PIRButton.SplashScreen = Image.FromStream(fs1);
                        }
                    }
                    if (File.Exists(PIRSplashAlt))
                    {
                        using (FileStream fs1 = new FileStream(PIRSplashAlt, FileMode.Open, FileAccess.Read))
                        {
                            PIRButton.AltSplashScreen = Image.FromStream(fs1);
                        }
                    }
                }

                // The screensaver button follows the PIR pattern but has no config file, so it
                // always stays Single.
                ScreenSaverButton = new PlateButton() { ActionType = PlateButton.ButtonActionType.Single, Icon = IconHelper.GetDefaultIcon(), altIcon = IconHelper.GetDefaultIcon() };
                ScreenSaverPath = System.IO.Path.Combine(PlatePath, globalConfig.ScreenSaverButtonFolderName);

                ScreenSaverButtonIconPath = System.IO.Path.Combine(ScreenSaverPath, globalConfig.IconFolderBase + "1");
                ScreenSaverButtonIconAltPath = System.IO.Path.Combine(ScreenSaverPath, globalConfig.IconFolderBase + "101");
                if (Directory.Exists(ScreenSaverPath))
                {
                    // load icon commands
                    if (Directory.Exists(ScreenSaverButtonIconPath))
                    {
                        foreach (string f in Directory.GetFiles(ScreenSaverButtonIconPath, "*.txt").OrderBy(n => n.Length).ThenBy(n => n))
                        {
                            IPlateCommand tmpCmd = IPlateCommand.CreateFromFile(File.ReadAllText(f));
                            if (tmpCmd != null)
                                ScreenSaverButton.Commands.Add(tmpCmd);
                        }
                    }
                    // load icon alt commands
                    if (Directory.Exists(ScreenSaverButtonIconAltPath))
                    {
                        foreach (string f in Directory.GetFiles(ScreenSaverButtonIconAltPath, "*.txt").OrderBy(n => n.Length).ThenBy(n => n))
                        {
                            IPlateCommand tmpCmd = IPlateCommand.CreateFromFile(File.ReadAllText(f));
                            if (tmpCmd != null)
                                ScreenSaverButton.ActiveCommands.Add(tmpCmd);
                        }
                    }

                    ScreenSaverIconSplash = System.IO.Path.Combine(ScreenSaverPath, globalConfig.SplashFolderName, "1.bmp");
                    ScreenSaverButtonIconSplashAlt = System.IO.Path.Combine(ScreenSaverPath, globalConfig.SplashFolderName, "101.bmp");
                    if (File.Exists(ScreenSaverIconSplash))
                    {
                        using (FileStream fs1 = new FileStream(ScreenSaverIconSplash, FileMode.Open, FileAccess.Read))
                        {
                            ScreenSaverButton.SplashScreen = Image.FromStream(fs1);
                        }
                    }
                    if (File.Exists(ScreenSaverButtonIconSplashAlt))
                    {
                        using (FileStream fs1 = new FileStream(ScreenSaverButtonIconSplashAlt, FileMode.Open, FileAccess.Read))
                        {
                            ScreenSaverButton.AltSplashScreen = Image.FromStream(fs1);
                        }
                    }
                }

                // The poll button loads commands only; unlike the other two special buttons it
                // reads no splash images.
                PollButton = new PlateButton() { ActionType = PlateButton.ButtonActionType.Single, Icon = IconHelper.GetDefaultIcon(), altIcon = IconHelper.GetDefaultIcon() };
                PollPath = System.IO.Path.Combine(PlatePath, globalConfig.PollButtonFolderName);

                PollButtonIconPath = System.IO.Path.Combine(PollPath, globalConfig.IconFolderBase + "1");
                PollButtonIconAltPath = System.IO.Path.Combine(PollPath, globalConfig.IconFolderBase + "101");
                if (Directory.Exists(PollPath))
                {
                    // load icon commands
                    if (Directory.Exists(PollButtonIconPath))
                    {
                        foreach (string f in Directory.GetFiles(PollButtonIconPath, "*.txt").OrderBy(n => n.Length).ThenBy(n => n))
                        {
                            IPlateCommand tmpCmd = IPlateCommand.CreateFromFile(File.ReadAllText(f));
                            if (tmpCmd != null)
                                PollButton.Commands.Add(tmpCmd);
                        }
                    }
                    // load icon alt commands
                    if (Directory.Exists(PollButtonIconAltPath))
                    {
                        foreach (string f in Directory.GetFiles(PollButtonIconAltPath, "*.txt").OrderBy(n => n.Length).ThenBy(n => n))
                        {
                            IPlateCommand tmpCmd = IPlateCommand.CreateFromFile(File.ReadAllText(f));
                            if (tmpCmd != null)
                                PollButton.ActiveCommands.Add(tmpCmd);
                        }
                    }
                }
            }
            // Without a config file in the page folder nothing is built and the method returns
            // null below.
            if (File.Exists(System.IO.Path.Combine(Path, globalConfig.ConfigFileName)))
            {
                try
                {
                    // The Plate constructor builds the button list from the config text.
                    // FolderLocation is set to PlatePath, which for a sub-plate is the page folder
                    // itself.
                    p = new Plate(File.ReadAllText(System.IO.Path.Combine(Path, globalConfig.ConfigFileName)))
                        {
                            FolderLocation = PlatePath
                        };
                    p.IsSubPlate = IsSubplate;
                    p.Backlight = Backlight;
                    p.BacklightTime = BacklightTime;
                    p.PIRTime = PIRTime;
                    p.PollingTime = PollingTime;
                    // The plate keeps a resized copy and the original image loaded from disk is
                    // disposed right after.
                    p.ScreenSaver = screensaver != null ? screensaver.ResizeScreenSaverBitmap24bpp() : null;
                    p.PIRButton = PIRButton;
                    p.SaverButton = ScreenSaverButton;
                    p.PollingButton = PollButton;
                    p.BackgroundColour = BackgroundColour;
                    p.TextColour = TextColour;
                    if (screensaver != null)
                    {
                        screensaver.Dispose();
                    }
                    p.IRFiles = IRFile.LoadIRFiles(Path);
                    // i is the 1-based position of each button and selects all of its numbered
                    // folders and files, so the order of p.Buttons must match the order in which
                    // they were saved.
                    int i = 1;

                    foreach (PlateButton b in p.Buttons)
                    {
                        // Directory.GetFiles throws when the folder is missing, and the catch
                        // below turns that into a null plate, so every button needs both its icon
                        // and alt folders. Example: the third button reads the base plus "3" and
                        // the base plus "103".
                        string iconPath = System.IO.Path.Combine(Path, globalConfig.IconFolderBase + i);
                        // load icon commands
                        foreach (string f in Directory.GetFiles(iconPath, "*.txt").OrderBy(n => n.Length).ThenBy(n => n))
                        {
                            IPlateCommand tmpCmd = IPlateCommand.CreateFromFile(File.ReadAllText(f));
                            if (tmpCmd != null)
                                if (tmpCmd.GetType() == typeof(HomePageCommand) || tmpCmd.GetType() == typeof(NewPageCommand))
                                {
                                    // Page-change commands are not kept as commands. They set
                                    // ChangePage, and on the home page they load "page" plus i
                                    // under the root as a sub-plate. Sub-plates never recurse, so
                                    // the tree is at most two levels deep. DoSavePlate writes the
                                    // page command back from ChangePage.
                                    b.ChangePage = true;
                                    if (!IsSubplate)
                                    {
                                        // Example: a page command on the second button loads
                                        // PlatePath\page2. If that folder has no config, the
                                        // recursive call returns null, so SubPlate is null while
                                        // ChangePage stays true.
                                        Plate t = LoadPlate(System.IO.Path.Combine(PlatePath, "page" + i), true);
                                        b.SubPlate = t;
                                    }
                                }
                                else
                                    b.Commands.Add(tmpCmd);
                        }
                        // "10" is prefixed as text, not added: for i = 12 this gives the base plus
                        // "1012".
                        string alticonPath = System.IO.Path.Combine(Path, globalConfig.IconFolderBase + "10" + i);
                        // load icon alt commands
                        foreach (string f in Directory.GetFiles(alticonPath, "*.txt").OrderBy(n => n.Length).ThenBy(n => n))
                        {
                            IPlateCommand tmpCmd = IPlateCommand.CreateFromFile(File.ReadAllText(f));
                            // Page commands found in the alternate folder are dropped, since the
                            // page change is already recorded from the main folder.
                            if (tmpCmd != null)
                                if (tmpCmd.GetType() == typeof(HomePageCommand) || tmpCmd.GetType() == typeof(NewPageCommand))
                                { }
                                // do nothing
                                else
                                    b.ActiveCommands.Add(tmpCmd);
                        }
                        // Icon images are looked up by icon name in the images folder. A missing
                        // file makes FileStream throw and the whole load return null, while the
                        // splash paths are optional and checked first.
                        string iconF = System.IO.Path.Combine(Path, globalConfig.ImagesFolderName, b.Icon.Name + ".bmp");
                        string iconAltF = System.IO.Path.Combine(Path, globalConfig.ImagesFolderName, b.altIcon.Name + ".bmp");
                        string splashScreen = System.IO.Path.Combine(Path, globalConfig.SplashFolderName, string.Format("{0}.bmp", i));
                        string AltsplashScreen = System.IO.Path.Combine(Path, globalConfig.SplashFolderName, string.Format("10{0}.bmp", i));
                        using (FileStream fs1 = new FileStream(iconF, FileMode.Open, FileAccess.Read))
                        {
                            b.Icon.Icon = Image.FromStream(fs1);
                        }
                        using (FileStream fs1 = new FileStream(iconAltF, FileMode.Open, FileAccess.Read))
                        {
                            b.altIcon.Icon = Image.FromStream(fs1);
                        }
                        if (File.Exists(splashScreen))
                        {
                            using (FileStream fs1 = new FileStream(splashScreen, FileMode.Open, FileAccess.Read))
                            {
                                b.SplashScreen = Image.FromStream(fs1);
                            }
                        }
                        if (File.Exists(AltsplashScreen))
                        {
                            using (FileStream fs1 = new FileStream(AltsplashScreen, FileMode.Open, FileAccess.Read))
                            {
                                b.AltSplashScreen = Image.FromStream(fs1);
                            }
                        }
                        i++;
                    }
                }
                catch (Exception)
                {
                    // Any exception while loading the page discards the partly built plate, so
                    // callers see the same null for a missing folder, a bad image or a bad config.
                    screensaver?.Dispose();
                    return null;
                }
            }
            else
            {
                // A missing config file gives the same null result as a failed load.
                screensaver?.Dispose();
                return null;
            }
            return p;
        }

        /// <summary>
        /// Saves to the plate's remembered folder, or asks for one when the plate has never been
        /// saved or loaded from disk.
        /// </summary>
        public static PlateSaveResult SavePlate(ref Plate currentPlate)
        {
            if (string.IsNullOrEmpty(currentPlate.FolderLocation))
            {
                return SavePlateAs(ref currentPlate);
            }
            else
            {
                return DoSave(ref currentPlate, currentPlate.FolderLocation);
            }
        }
        /// <summary>
        /// Shows a folder picker that starts at the plate's folder or, if there is none, at the
        /// application directory. Cancelling returns the freshly constructed result without writing
        /// anything. OK saves there, and DoSave then records the chosen folder as the plate's
        /// FolderLocation.
        /// </summary>
        public static PlateSaveResult SavePlateAs(ref Plate currentPlate)
        {
            PlateSaveResult result = new PlateSaveResult();
            using (FolderBrowserDialog fileDialog = new FolderBrowserDialog())
            {
                fileDialog.ShowNewFolderButton = true;
                if (!string.IsNullOrEmpty(currentPlate.FolderLocation))
                {
                    fileDialog.SelectedPath = currentPlate.FolderLocation;
                }
                else
                {
                    fileDialog.SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
                }
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    return DoSave(ref currentPlate, fileDialog.SelectedPath);
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the whole plate under Location in a fixed order: setup files, then the PIR,
        /// screensaver and poll buttons, the home page, and last the page folders. CurrentOperation
        /// is updated before each step so a failure message names the step that failed. Earlier
        /// steps are not rolled back, so a failure can leave the folder partly written.
        /// </summary>
        private static PlateSaveResult DoSave(ref Plate currentPlate, string Location)
        {
            // Only the success path returns this object with Success set; each failure path
            // returns a new result that carries just ErrorMessage.
            PlateSaveResult result = new PlateSaveResult()
            {
                Success = true
            };
            string CurrentOperation = "Saving Plate";
            try
            {
                string setupFolder = System.IO.Path.Combine(Location, globalConfig.SetupFolderName);
                if (!Directory.Exists(setupFolder))
                {
                    CurrentOperation = "Creating Setup Folder for Plate " + currentPlate.Name;
                    SafeFolderCreate(setupFolder);
                }
                CurrentOperation = "Saving Backlight Power for Plate " + currentPlate.Name;
                File.WriteAllText(System.IO.Path.Combine(setupFolder, globalConfig.BacklightPowerFileName), currentPlate.Backlight.ToString());
                CurrentOperation = "Saving Backlight Time for Plate " + currentPlate.Name;
                File.WriteAllText(System.IO.Path.Combine(setupFolder, globalConfig.BacklightTimeFileName), currentPlate.BacklightTime.ToString());
                CurrentOperation = "Saving PIR Time for Plate " + currentPlate.Name;
                File.WriteAllText(System.IO.Path.Combine(setupFolder, globalConfig.PIRTimeFileName), currentPlate.PIRTime.ToString());
                CurrentOperation = "Saving Poll Time for Plate " + currentPlate.Name;
                File.WriteAllText(System.IO.Path.Combine(setupFolder, globalConfig.PollTimeFileName), currentPlate.PollingTime.ToString());
                CurrentOperation = "Saving Background Colour for Plate " + currentPlate.Name;
                File.WriteAllText(System.IO.Path.Combine(setupFolder, globalConfig.BackgroundColourFileName), currentPlate.BackgroundColour.GetHexString());
                CurrentOperation = "Saving Text Colour for Plate " + currentPlate.Name;
                File.WriteAllText(System.IO.Path.Combine(setupFolder, globalConfig.TextColourFileName), currentPlate.TextColour.GetHexString());
                CurrentOperation = "Saving screen orientation for Plate " + currentPlate.Name;
                // Orientation is stored as "0" for portrait and "1" for landscape, matching how
                // LoadPlate reads it back.
                File.WriteAllText(System.IO.Path.Combine(setupFolder, globalConfig.OrientationFileName), globalConfig.IsPortrait ? "0" : "1");
                CurrentOperation = "Saving screen size for Plate " + currentPlate.Name;
                // The screen size is derived from orientation rather than taken from
                // globalConfig.ScreenSize: portrait writes "4" and landscape "7".
                File.WriteAllText(System.IO.Path.Combine(setupFolder, globalConfig.ScreenSizeFileName), globalConfig.IsPortrait ? "4" : "7");
                CurrentOperation = "Deleting Screensaver for Plate " + currentPlate.Name;
                // The old screensaver is removed first, so a plate without one leaves no stale
                // file behind.
                SafeFileDelete(System.IO.Path.Combine(setupFolder, globalConfig.ScreensaverFileName));
                if (currentPlate.ScreenSaver != null)
                {
                    CurrentOperation = "Saving Screensaver for Plate " + currentPlate.Name;
                    currentPlate.ScreenSaver.Save(System.IO.Path.Combine(setupFolder, globalConfig.ScreensaverFileName), System.Drawing.Imaging.ImageFormat.Bmp);
                }

                string pirFolder = System.IO.Path.Combine(Location, globalConfig.PIRFolderName);
                if (!Directory.Exists(pirFolder))
                {
                    CurrentOperation = "Creating PIR Folder for Plate " + currentPlate.Name;
                    SafeFolderCreate(pirFolder);
                }
                CurrentOperation = "Saving PIR actions for Plate " + currentPlate.Name;
                // Each special button is saved by wrapping it in a one-button Plate and reusing
                // DoSavePlate. This places it at position 1, matching the "1" and "101" folders
                // LoadPlate reads. The list holds the same PlateButton object, so setting default
                // icons here also replaces the icons on the plate's own PIR button.
                Plate pirPlate = new Plate()
                {
                    Buttons = new List<PlateButton> { currentPlate.PIRButton }
                };
                pirPlate.Buttons[0].Icon = IconHelper.GetDefaultIcon();
                pirPlate.Buttons[0].altIcon = IconHelper.GetDefaultIcon();
                // CurrentOperation is passed by ref, so DoSavePlate's last step name, or its
                // formatted failure text, becomes this method's error message.
                bool pirRes = DoSavePlate(ref pirPlate, ref CurrentOperation, pirFolder);
                if (!pirRes)
                {
                    return new PlateSaveResult()
                    {
                        ErrorMessage = CurrentOperation
                    };
                }

                string saverFolder = System.IO.Path.Combine(Location, globalConfig.ScreenSaverButtonFolderName);
                if (!Directory.Exists(saverFolder))
                {
                    CurrentOperation = "Creating Saver Button Folder for Plate " + currentPlate.Name;
                    SafeFolderCreate(saverFolder);
                }
                CurrentOperation = "Saving Saver Button actions for Plate " + currentPlate.Name;
                Plate saverPlate = new Plate()
                {
                    Buttons = new List<PlateButton> { currentPlate.SaverButton }
                };
                saverPlate.Buttons[0].Icon = IconHelper.GetDefaultIcon();
                saverPlate.Buttons[0].altIcon = IconHelper.GetDefaultIcon();
                bool saverRes = DoSavePlate(ref saverPlate, ref CurrentOperation, saverFolder);
                if (!saverRes)
                {
                    return new PlateSaveResult()
                    {
                        ErrorMessage = CurrentOperation
                    };
                }

                string pollFolder = System.IO.Path.Combine(Location, globalConfig.PollButtonFolderName);
                if (!Directory.Exists(pollFolder))
                {
                    CurrentOperation = "Creating Poll Folder for Plate " + currentPlate.Name;
                    SafeFolderCreate(pollFolder);
                }
                CurrentOperation = "Saving Poll actions for Plate " + currentPlate.Name;
                Plate pollPlate = new Plate()
                {
                    Buttons = new List<PlateButton> { currentPlate.PollingButton }
                };
                pollPlate.Buttons[0].Icon = IconHelper.GetDefaultIcon();
                pollPlate.Buttons[0].altIcon = IconHelper.GetDefaultIcon();
                bool pollRes = DoSavePlate(ref pollPlate, ref CurrentOperation, pollFolder);
                if (!pollRes)
                {
                    return new PlateSaveResult()
                    {
                        ErrorMessage = CurrentOperation
                    };
                }

                // The home-page folder is deleted and recreated, so buttons removed since the last
                // save leave no numbered folders behind.
                string homePage = System.IO.Path.Combine(Location, globalConfig.HomePageFolderName);
                if (Directory.Exists(homePage))
                {
                    CurrentOperation = "Deleting Home Page Folder for Plate " + currentPlate.Name;
                    SafeFolderDelete(homePage);
                }
                CurrentOperation = "Creating Home Page Folder for Plate " + currentPlate.Name;
                SafeFolderCreate(homePage);
                CurrentOperation = "Saving Home Plate for Plate " + currentPlate.Name;
                bool homepageRes = DoSavePlate(ref currentPlate, ref CurrentOperation, homePage);
                if (!homepageRes)
                {
                    return new PlateSaveResult()
                    {
                        ErrorMessage = CurrentOperation
                    };
                }
                // FolderLocation is set once the home page is written but before the sub-pages, so
                // a later failure still leaves the plate pointing at this folder.
                currentPlate.FolderLocation = Location;
                foreach (PlateButton b in currentPlate.Buttons)
                {
                    // Every button's page folder is removed, and it is recreated only when
                    // ChangePage is set, so turning page change off deletes the old sub-plate.
                    // Folder numbers use Index + 1 while LoadPlate uses list position, so the two
                    // must agree for pages to load again. Example: Index 0 maps to page1.
                    if (Directory.Exists(System.IO.Path.Combine(Location, string.Format("page{0}", b.Index + 1))))
                    {
                        CurrentOperation = "Deleting Folder for Button " + b.Label + " on Plate " + currentPlate.Name;
                        SafeFolderDelete(System.IO.Path.Combine(Location, string.Format("page{0}", b.Index + 1)));
                    }
                    if (b.ChangePage)
                    {
                        CurrentOperation = "Creating Folder for Button " + b.Label + " on Plate " + currentPlate.Name;
                        SafeFolderCreate(System.IO.Path.Combine(Location, string.Format("page{0}", b.Index + 1)));
                        // Sub-plates take the home page's background and text colours before
                        // saving; DoSavePlate also uses the background colour for its blank
                        // padding icons.
                        Plate pl = b.SubPlate;
                        pl.BackgroundColour = currentPlate.BackgroundColour;
                        pl.TextColour = currentPlate.TextColour;
                        bool pageres = DoSavePlate(ref pl, ref CurrentOperation, System.IO.Path.Combine(Location, string.Format("page{0}", b.Index + 1)));
                        if (!pageres)
                        {
                            return new PlateSaveResult()
                            {
                                ErrorMessage = CurrentOperation
                            };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the setup files or the folder helpers land here. Example
                // message: "Failed operation: Saving PIR Time for Plate <name>", followed by the
                // exception text on the next line.
                return new PlateSaveResult()
                {
                    ErrorMessage = "Failed operation: " + CurrentOperation + System.Environment.NewLine + ex.Message
                };
            }
            return result;
        }

        /// <summary>
        /// Deletes the folder with its contents, then checks every 10 ms for up to one second until
        /// it is gone, because a deleted folder can stay visible briefly on Windows and a create at
        /// the same path right after could fail. After the second passes it returns without an
        /// error.
        /// </summary>
        private static void SafeFolderDelete(string folderpath)
        {
            Directory.Delete(folderpath, true);
            DateTime start = System.DateTime.Now;

            while (Directory.Exists(folderpath) && start.AddMilliseconds(1000) > System.DateTime.Now)
                System.Threading.Thread.Sleep(10);
        }
        /// <summary>
        /// Uses the same wait as SafeFolderDelete. A missing file is simply skipped, so callers can
        /// use it without checking first.
        /// </summary>
        private static void SafeFileDelete(string filepath)
        {
            if (File.Exists(filepath))
            {
                File.Delete(filepath);
                DateTime start = System.DateTime.Now;

                while (File.Exists(filepath) && start.AddMilliseconds(1000) > System.DateTime.Now)
                    System.Threading.Thread.Sleep(10);
            }
        }
        /// <summary>
        /// CreateDirectory also creates missing parents and does nothing when the folder already
        /// exists. The poll then waits up to a second for the folder to appear.
        /// </summary>
        private static void SafeFolderCreate(string folderpath)
        {
            Directory.CreateDirectory(folderpath);
            DateTime start = System.DateTime.Now;

            while (!Directory.Exists(folderpath) && start.AddMilliseconds(1000) > System.DateTime.Now)
                System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Writes one page into Location: config, IR files, numbered command and icon folders,
        /// splash images and the images folder. Returns false on any failure and leaves the failure
        /// text in CurrentOperation. The button list is padded before writing, and the finally
        /// block removes the padding again; isDirty is cleared only when every step succeeded.
        /// </summary>
        private static bool DoSavePlate(ref Plate currentPlate, ref string CurrentOperation, string Location)
        {
            bool result = true;
            // A single blank button object, drawn in the page's background colour, fills every
            // padding slot.
            PlateButton BlankIcon = new PlateButton()
            {
                Icon = IconHelper.GetBlankIcon(currentPlate.BackgroundColour),
                altIcon = IconHelper.GetBlankIcon(currentPlate.BackgroundColour),
                Label = ""
            };
            // Pads the button count up to a layout size: 5 becomes 6, 7 becomes 8 and 11 becomes
            // 12. A count of 10 passes both checks: the first makes it 11 and the second makes it
            // 12, adding the same blank object twice. Other counts are left alone.
            if (currentPlate.Buttons.Count == 5 ||
                currentPlate.Buttons.Count == 7 ||
                currentPlate.Buttons.Count == 10 ||
                currentPlate.Buttons.Count == 11)
            {
                currentPlate.Buttons.Add(BlankIcon);
            }
            if (currentPlate.Buttons.Count == 11)
            {
                currentPlate.Buttons.Add(BlankIcon);
            }
            try
            {
                CurrentOperation = "Saving Config File for " + currentPlate.Name;
                // The config text is written after padding, so the saved config includes the blank
                // buttons.
                File.WriteAllText(System.IO.Path.Combine(Location, globalConfig.ConfigFileName), currentPlate.ConfigText());
                // SaveIRFiles takes the list by ref, so a local copy of the reference is passed;
                // any reassignment it makes is not stored back on the plate.
                List<IRFile> TempIRFiles = currentPlate.IRFiles;
                CurrentOperation = "Saving IR Files for " + currentPlate.Name;
                // A failed IR save returns false at once with CurrentOperation still naming the IR
                // step; the finally block still removes the padding.
                if (!IRFile.SaveIRFiles(ref TempIRFiles, Location))
                {
                    return false;
                }
                string splashFolder = System.IO.Path.Combine(Location, globalConfig.SplashFolderName);
                // The splash folder is cleared once for the whole page, so splash images of
                // buttons that no longer have one don't survive. It is recreated inside the loop,
                // where creating an existing folder does nothing.
                if (Directory.Exists(splashFolder))
                {
                    CurrentOperation = "Deleting Splash Folder for Plate " + currentPlate.Name;
                    SafeFolderDelete(splashFolder);
                }
                int i = 1;
                foreach (PlateButton b in currentPlate.Buttons)
                {
                    {
                        string IconPath = System.IO.Path.Combine(Location, globalConfig.IconFolderBase + i);
                        string AltPath = System.IO.Path.Combine(Location, globalConfig.IconFolderBase + "10" + i);
                        string ImagePath = System.IO.Path.Combine(Location, globalConfig.IconFolderBase + i, @"icon.bmp");
                        string ImageAltPath = System.IO.Path.Combine(Location, globalConfig.IconFolderBase + "10" + i, @"icon.bmp");
                        string SplashPath = System.IO.Path.Combine(Location, globalConfig.SplashFolderName, string.Format("{0}.bmp", i));
                        string SplashAltPath = System.IO.Path.Combine(Location, globalConfig.SplashFolderName, string.Format("10{0}.bmp", i));

                        // Each button's icon folders are emptied and recreated, so files left over
                        // from an earlier, longer command list can't remain and be read back by
                        // LoadPlate.
                        if (Directory.Exists(IconPath))
                        {
                            CurrentOperation = "Deleting Icon Folder for Button " + b.Label + " on Plate " + currentPlate.Name;
                            SafeFolderDelete(IconPath);
                        }
                        if (Directory.Exists(AltPath))
                        {
                            CurrentOperation = "Deleting Icon Alt Folder for Button " + b.Label + " on Plate " + currentPlate.Name;
                            SafeFolderDelete(AltPath);
                        }
                        CurrentOperation = "Creating Icon Folder for Button " + b.Label + " on Plate " + currentPlate.Name;
                        SafeFolderCreate(IconPath);
                        CurrentOperation = "Creating Icon Alt Folder for Button " + b.Label + " on Plate " + currentPlate.Name;
                        SafeFolderCreate(AltPath);
                        CurrentOperation = "Creating Splash Folder for Button " + b.Label + " on Plate " + currentPlate.Name;
                        SafeFolderCreate(splashFolder);
                        int j = 1;
                        // Page commands are filtered out here and re-added from ChangePage below,
                        // so one already in the list is never written twice. Files are numbered
                        // from 1.txt in list order, and Single buttons get the same files mirrored
                        // into the alternate folder.
                        foreach (IPlateCommand cmd in b.Commands.Where(c => c.GetType() != typeof(HomePageCommand) && c.GetType() != typeof(NewPageCommand)))
                        {
                            // do not bother exporting these commands.
                            CurrentOperation = "Saving Command " + cmd.Description + " for Button " + b.Label + " on Plate " + currentPlate.Name;
                            File.WriteAllText(System.IO.Path.Combine(IconPath, j.ToString() + ".txt"), cmd.SaveText);
                            if (b.ActionType == PlateButton.ButtonActionType.Single)
                            {
                                CurrentOperation = "Saving Alt Command " + cmd.Description + " for Button " + b.Label + " on Plate " + currentPlate.Name;
                                File.WriteAllText(System.IO.Path.Combine(AltPath, j.ToString() + ".txt"), cmd.SaveText);
                            }
                            j++;
                        }
                        // The page command takes the next free number after the regular commands.
                        // A sub-plate writes a home command and the home page writes a new-page
                        // command; LoadPlate treats both as a page change. Example: with three
                        // regular commands, the page command becomes 4.txt in both folders.
                        if (b.ChangePage)
                        {
                            if (currentPlate.IsSubPlate)
                            {
                                CurrentOperation = "Saving Home Page Command for Button " + b.Label + " on Plate " + currentPlate.Name;
                                File.WriteAllText(System.IO.Path.Combine(IconPath, j.ToString() + ".txt"), new HomePageCommand().SaveText);
                                CurrentOperation = "Saving Home Page Alt Command for Button " + b.Label + " on Plate " + currentPlate.Name;
                                File.WriteAllText(System.IO.Path.Combine(AltPath, j.ToString() + ".txt"), new HomePageCommand().SaveText);
                            }
                            else
                            {
                                CurrentOperation = "Saving New Page Command for Button " + b.Label + " on Plate " + currentPlate.Name;
                                File.WriteAllText(System.IO.Path.Combine(IconPath, j.ToString() + ".txt"), new NewPageCommand().SaveText);
                                CurrentOperation = "Saving New Page Alt Command for Button " + b.Label + " on Plate " + currentPlate.Name;
                                File.WriteAllText(System.IO.Path.Combine(AltPath, j.ToString() + ".txt"), new NewPageCommand().SaveText);
                            }
                        }
                        // Double buttons take their alternate commands from ActiveCommands,
                        // numbered again from 1, so they use the names 1.txt, 2.txt … in the
                        // alternate folder and replace any page command file of the same name
                        // written above.
                        if (b.ActionType == PlateButton.ButtonActionType.Double)
                        {
                            j = 1;
                            foreach (IPlateCommand cmd in b.ActiveCommands)
                            {
                                CurrentOperation = "Saving Command " + cmd.Description + " for Button " + b.Label + " on Plate " + currentPlate.Name;
                                File.WriteAllText(System.IO.Path.Combine(AltPath, j.ToString() + ".txt"), cmd.SaveText);
                                j++;
                            }
                        }
                        CurrentOperation = "Creating Icon for Button " + b.Label + " on Plate " + currentPlate.Name;
                        // The icon is written twice: here as icon.bmp in the numbered folder, and
                        // below by icon name in the images folder, which is the copy LoadPlate
                        // reads. Each resized copy is disposed after saving, while the button
                        // keeps its own image.
                        Image iconImage = b.Icon.Icon.ResizeBitmap24bpp();
                        // save to local folder
                        CurrentOperation = "Saving Icon for Button " + b.Label + " on Plate " + currentPlate.Name;
                        iconImage.Save(ImagePath, System.Drawing.Imaging.ImageFormat.Bmp);
                        iconImage.Dispose();
                        CurrentOperation = "Creating Alt Icon for Button " + b.Label + " on Plate " + currentPlate.Name;
                        iconImage = b.altIcon.Icon.ResizeBitmap24bpp();
                        // save to local folder
                        CurrentOperation = "Saving Alt Icon for Button " + b.Label + " on Plate " + currentPlate.Name;
                        iconImage.Save(ImageAltPath, System.Drawing.Imaging.ImageFormat.Bmp);
                        iconImage.Dispose();
                        // Splash images are written only when set, so a button without one has no
                        // file once the splash folder has been cleared above.
                        if (b.SplashScreen != null)
                        {
                            CurrentOperation = "Creating Splash screen for Button " + b.Label + " on Plate " + currentPlate.Name;
                            Image splashImage = b.SplashScreen.ResizeScreenSaverBitmap24bpp();
                            // save to local folder
                            CurrentOperation = "Saving Splash screen for Button " + b.Label + " on Plate " + currentPlate.Name;
                            splashImage.Save(SplashPath, System.Drawing.Imaging.ImageFormat.Bmp);
                            splashImage.Dispose();
                        }
                        if (b.AltSplashScreen != null)
                        {
                            CurrentOperation = "Creating Alt Splash screen for Button " + b.Label + " on Plate " + currentPlate.Name;
                            Image splashImage = b.AltSplashScreen.ResizeScreenSaverBitmap24bpp();
                            // save to local folder
                            CurrentOperation = "Saving Alt Splash screen for Button " + b.Label + " on Plate " + currentPlate.Name;
                            splashImage.Save(SplashAltPath, System.Drawing.Imaging.ImageFormat.Bmp);
                            splashImage.Dispose();
                        }
                        i++;
                    }
                }
                // Unlike the splash folder, the images folder is not cleared: only the files for
                // the current icon names are replaced, so images of icons no longer used remain.
                // Buttons that share an icon name write to the same file.
                string imagesFolder = System.IO.Path.Combine(Location, globalConfig.ImagesFolderName);
                CurrentOperation = "Creating Images folder for Plate " + currentPlate.Name;
                SafeFolderCreate(imagesFolder);
                foreach (PlateButton b in currentPlate.Buttons)
                {
                    string ImagePath = System.IO.Path.Combine(imagesFolder, b.Icon.Name + ".bmp");
                    string ImageAltPath = System.IO.Path.Combine(imagesFolder, b.altIcon.Name + ".bmp");
                    if (File.Exists(ImagePath))
                    {
                        CurrentOperation = "Deleting Icon for Button " + b.Label + " on Plate " + currentPlate.Name;
                        File.Delete(ImagePath);
                    }
                    if (File.Exists(ImageAltPath))
                    {
                        CurrentOperation = "Deleting Alt Icon for Button " + b.Label + " on Plate " + currentPlate.Name;
                        File.Delete(ImageAltPath);
                    }
                    Image iconImage = b.Icon.Icon.ResizeBitmap24bpp();
                    // save to local folder
                    CurrentOperation = "Saving Icon for Button " + b.Label + " on Plate " + currentPlate.Name;
                    iconImage.Save(ImagePath, System.Drawing.Imaging.ImageFormat.Bmp);
                    iconImage.Dispose();
                    iconImage = b.altIcon.Icon.ResizeBitmap24bpp();
                    // save to local folder
                    CurrentOperation = "Saving Alt Icon for Button " + b.Label + " on Plate " + currentPlate.Name;
                    iconImage.Save(ImageAltPath, System.Drawing.Imaging.ImageFormat.Bmp);
                    iconImage.Dispose();
                }
                currentPlate.isDirty = false;
            }
            catch (Exception ex)
            {
                // Formats the failure message in place so DoSave can return it unchanged: "Failed
                // operation: " plus the step name, then the exception text on a new line.
                CurrentOperation = "Failed operation: " + CurrentOperation + System.Environment.NewLine + ex.Message;
                result = false;
            }
            finally
            {
                // Runs on success, on failure and on the early IR return. Every button whose icon
                // is named "blank" is removed, which undoes the padding as long as the blank icon
                // carries that name. A user button whose icon has that name is removed as well.
                var blanks = currentPlate.Buttons.Where(b => b.Icon.Name == "blank").ToList();
                foreach (PlateButton b in blanks)
                {
                    currentPlate.Buttons.Remove(b);
                }
            }
            return result;
        }
    }
}
