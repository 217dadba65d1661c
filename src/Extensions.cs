/*
 * Small helpers shared across the editor. They convert colours to and from six-digit hex text,
 * pick a black or white border by brightness, stretch images to fixed sizes and pixel formats, and
 * filter keys and characters typed into text boxes. Each method stands alone, and the three resize
 * helpers all go through Resize.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows.Forms;

namespace Plate3
{
    public static class Extensions
    {
        // "RRGGBB", as GetHexString writes it
        public static Color ColorFromHexString(this string hex)
        {
            // The whole text is parsed as one hex number and each byte is shifted out, so "FF8000"
            // gives R 255, G 128 and B 0. Text that isn't hex throws FormatException, and anything
            // above the low three bytes is dropped.
            int rgb = int.Parse(hex.Trim(), NumberStyles.HexNumber);
            return Color.FromArgb((rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
        }

        public static string GetHexString(this Color colour)
        {
            return colour.R.ToString("X2") + colour.G.ToString("X2") + colour.B.ToString("X2");
        }

        // A border colour that stands out on the given background
        public static Color GetContrastColour(this Color background)
        {
            // The weights sum to one, so the result stays within 0 to 255. Pure red gives about 76
            // and a white border, while grey 200,200,200 gives 200 and a black one.
            double luminance = (0.299 * background.R) + (0.587 * background.G) + (0.114 * background.B);
            return luminance > 128 ? Color.Black : Color.White;
        }

        // A button icon as the keypad reads it
        public static Bitmap ResizeBitmap24bpp(this Image image)
        {
            return Resize(image, Plate.ButtonHeight, Plate.ButtonHeight, PixelFormat.Format24bppRgb);
        }

        // A whole screen in the current orientation, as the keypad reads it
        public static Bitmap ResizeScreenSaverBitmap24bpp(this Image image)
        {
            // In portrait the width goes first; otherwise the two screen sizes swap places.
            if (globalConfig.IsPortrait)
            {
                return Resize(image, globalConfig.ScreenWidth, globalConfig.ScreenHeight, PixelFormat.Format24bppRgb);
            }
            return Resize(image, globalConfig.ScreenHeight, globalConfig.ScreenWidth, PixelFormat.Format24bppRgb);
        }

        public static Bitmap ResizeBitmap16px(this Image image)
        {
            return Resize(image, 16, 16, PixelFormat.Format32bppArgb);
        }

        private static Bitmap Resize(Image image, int width, int height, PixelFormat format)
        {
            // The image is stretched to exactly width by height, whatever its aspect ratio. The
            // caller owns the new bitmap, and the source image is left as it is.
            Bitmap result = new Bitmap(width, height, format);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }

        // Digits and the keys that edit a number box
        public static bool IsNumericOrControl(this Keys key)
        {
            switch (key)
            {
                case Keys.Back:
                case Keys.Delete:
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
                case Keys.Tab:
                case Keys.Enter:
                    return true;
            }
            // A key combined with a modifier flag such as Shift lies outside both ranges, so it is
            // refused.
            return (key >= Keys.D0 && key <= Keys.D9) || (key >= Keys.NumPad0 && key <= Keys.NumPad9);
        }

        // Letters and digits, spaces when allowed; backspace still edits
        public static bool IsAlphaNumeric(this char c, bool allowSpaces)
        {
            // The c < 128 test keeps accented and other non-ASCII letters out. Backspace is let
            // through so a KeyPress filter built on this still allows deleting.
            return (c < 128 && char.IsLetterOrDigit(c)) || (allowSpaces && c == ' ') || c == '\b';
        }
    }
}
