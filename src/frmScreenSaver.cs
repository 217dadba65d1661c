/*
 * Lets the user pick an image from disk, converts it with ResizeScreenSaverBitmap24bpp and shows
 * it in the picture box. The caller sets currentPath and ScreenSaver before showing the form and
 * reads them back after it closes. On load, a landscape setting swaps the box's width and height
 * so the preview has the screen's shape.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Plate3
{
    // Picks a full screen image: the screen saver or a button's splash screen
    public partial class frmScreenSaver : Form
    {
        public string currentPath;
        public Image ScreenSaver;

        public frmScreenSaver()
        {
            InitializeComponent();
        }

        private void frmScreenSaver_Load(object sender, EventArgs e)
        {
            if (!globalConfig.IsPortrait)
            {
                // Swaps width and height, so the designer's 240 by 400 box becomes 400 by 240.
                picScreenSaver.Size = new Size(picScreenSaver.Height, picScreenSaver.Width);
            }
            picScreenSaver.Image = ScreenSaver;
        }

        private void picScreenSaver_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Multiselect = false,
                InitialDirectory = currentPath,
                Title = "Select an image to use",
                Filter = "Images|*.bmp;*.jpg;*.png;*.gif|All Files|*.*"
            };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Stored before loading, so the next dialog opens in this folder even if this file
                // fails to load.
                currentPath = Path.GetDirectoryName(ofd.FileName);
                try
                {
                    // GDI+ reports a file that is not an image as OutOfMemoryException. The catch
                    // below shows a message and returns, and ScreenSaver keeps its previous value.
                    using (Image image = Image.FromFile(ofd.FileName))
                    {
                        ScreenSaver = image.ResizeScreenSaverBitmap24bpp();
                    }
                }
                catch (OutOfMemoryException)
                {
                    MessageBox.Show("Unable to load image " + ofd.FileName);
                    return;
                }
                picScreenSaver.Image = ScreenSaver;
            }
        }
    }
}
