/*
 * Data for one button on a plate: its icons, caption, commands, splash images, position and the
 * sub plate it may open. ButtonLocationSet and ButtonLocation hold a list of positions for a given
 * button count and orientation.
 */
using System.Collections.Generic;
using System.Drawing;
using Label = System.Windows.Forms.Label;

namespace Plate3
{
    public class PlateIcon
    {
        // Also the file name of the icon: images/<Name>.bmp
        public string Name { get; set; }
        public Image Icon { get; set; }
    }

    public class PlateButton
    {
        public enum ButtonActionType { Single, Double }

        public PlateIcon Icon { get; set; }
        public PlateIcon altIcon { get; set; }
        public string Label { get; set; }
        public ButtonActionType ActionType { get; set; } = ButtonActionType.Single;
        public int Top { get; set; }
        public int Left { get; set; }
        public int Index { get; set; }
        public List<IPlateCommand> Commands { get; set; } = new List<IPlateCommand>();
        public List<IPlateCommand> ActiveCommands { get; set; } = new List<IPlateCommand>();
        public Image SplashScreen { get; set; }
        public Image AltSplashScreen { get; set; }
        public bool ChangePage { get; set; }
        public Plate SubPlate { get; set; }
        public bool IsActive { get; set; }
        public Label LabelControl { get; set; }

        public PlateButton Clone()
        {
            // MemberwiseClone copies references, so the clone shares the icons, images, sub plate
            // and command objects. Only the two lists are new, so commands can be added to or
            // removed from the copy without changing the original.
            PlateButton copy = (PlateButton)MemberwiseClone();
            copy.Commands = new List<IPlateCommand>(Commands);
            copy.ActiveCommands = new List<IPlateCommand>(ActiveCommands);
            // The on-screen label belongs to the original, so the copy starts without one.
            copy.LabelControl = null;
            return copy;
        }

        // The button's part of the plate's config text, read back by Plate(string)
        public string ConfigText()
        {
            // Both icons must be set. A double-action button with the icons home and blank gives
            // "home,blank,1,", where the trailing comma ends its part.
            return Icon.Name + "," + altIcon.Name + "," + (ActionType == ButtonActionType.Double ? "1" : "0") + ",";
        }
    }

    public class ButtonLocationSet
    {
        public int ButtonCount { get; set; }
        public bool IsPortrait { get; set; } = true;
        public List<ButtonLocation> ButtonLocations { get; set; }
    }

    public class ButtonLocation
    {
        public int Top { get; set; }
        public int Left { get; set; }
    }
}
