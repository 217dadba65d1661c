/*
 * Builds the built-in icons as plain squares of one colour, each the size of a button and under a
 * fixed name.
 */
using System.Drawing;

namespace Plate3
{
    public static class IconHelper
    {
        public static PlateIcon GetDefaultIcon()
        {
            return MakeIcon("default", Color.SteelBlue);
        }

        public static PlateIcon GetDefaultAltIcon()
        {
            return MakeIcon("defaultalt", Color.DarkOrange);
        }

        public static PlateIcon GetHomeIcon()
        {
            return MakeIcon("home", Color.SeaGreen);
        }

        // Fills the unused places of a plate: Plate and FileHelper know it by its name
        public static PlateIcon GetBlankIcon(Color colour)
        {
            return MakeIcon("blank", colour);
        }

        private static PlateIcon MakeIcon(string name, Color colour)
        {
            // Each call makes a new bitmap that the caller owns. The square's side follows
            // Plate.ButtonHeight.
            Bitmap image = new Bitmap(Plate.ButtonHeight, Plate.ButtonHeight);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(colour);
            }
            return new PlateIcon() { Name = name, Icon = image };
        }
    }
}
