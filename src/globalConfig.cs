/*
 * Holds the program's constants: the default plate settings, the screen's size, and the folder and
 * file names a saved plate uses. IsPortrait and ScreenSize are static and writable, so any code
 * can change them, and the tests put IsPortrait back to true after changing it.
 */
using System.Drawing;

namespace Plate3
{
    public static class globalConfig
    {
        public const string TitleBase = "A65xx Keypad Programmer";

        public const int DefaultBacklightPower = 100;
        public const int DefaultbacklightTime = 10;
        public const int DefaultPIRTime = 1;
        public const int DefaultPollingTime = 1000;
        public static readonly Color DefaultBackgroundColour = Color.Black;
        public static readonly Color DefaultTextColour = Color.White;

        /// <summary>
        /// These are the screen's width and height in portrait; the tests expect a landscape splash
        /// screen to load as 400 by 240.
        /// </summary>
        public const int ScreenWidth = 240;
        public const int ScreenHeight = 400;
        /// <summary>
        /// Shared state: FileHelper.LoadPlate sets this from the saved orientation, as FileTests
        /// shows.
        /// </summary>
        public static bool IsPortrait = true;
        public static int ScreenSize = 4;

        /// <summary>
        /// Upper and lower case letters are both listed, so a check against this string accepts
        /// either case.
        /// </summary>
        public const string validHexDigits = "0123456789ABCDEFabcdef";

        // The folder the keypad reads from its card
        public const string SetupFolderName = "setup";
        /// <summary>
        /// These are subfolders of the plate folder; the home page's config.txt and its icon1
        /// folder sit under home.
        /// </summary>
        public const string HomePageFolderName = "home";
        public const string PIRFolderName = "pir";
        public const string ScreenSaverButtonFolderName = "saver";
        public const string PollButtonFolderName = "poll";
        public const string SplashFolderName = "splash";
        public const string ImagesFolderName = "images";
        public const string IconFolderBase = "icon";
        public const string ConfigFileName = "config.txt";

        // Files in the setup folder
        public const string BacklightPowerFileName = "backlight.txt";
        public const string BacklightTimeFileName = "backlighttime.txt";
        public const string PIRTimeFileName = "pirtime.txt";
        public const string PollTimeFileName = "polltime.txt";
        public const string BackgroundColourFileName = "background.txt";
        public const string TextColourFileName = "textcolour.txt";
        public const string ScreenSizeFileName = "screensize.txt";
        public const string OrientationFileName = "orientation.txt";
        public const string ScreensaverFileName = "screensaver.bmp";
    }
}
