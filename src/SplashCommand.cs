/*
 * The command that shows the button's splash screen after a delay in milliseconds.
 */
using System.Drawing;

namespace Plate3
{
    public class SplashCommand : IPlateCommand
    {
        public const string TypeName = "SPLASH";

        // Saved as the button's splash bmp, not in the command's text
        public Image Image { get; set; }
        public int Delay { get; set; }

        public override ActionCommandType CommandType
        {
            get { return ActionCommandType.SS; }
        }

        public override string Description
        {
            get { return string.Format("Show the splash screen (delay {0}ms)", Delay); }
        }

        public string SimulatorDescription
        {
            get { return "Splash screen shown"; }
        }

        public override string SaveText
        {
            // Writes "SPLASH,<delay>,<name>"; with delay 300 and no name the result is
            // "SPLASH,300,".
            get { return string.Join(",", TypeName, Delay, Escape(ActionName)); }
        }
    }
}
