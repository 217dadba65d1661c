using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Plate3
{
    public partial class frmIcon : Form
    {
        public List<PlateButton> Buttons;
        public PlateIcon selectedIcon;

        public frmIcon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Buttons must be set before the form loads. Icons sharing a name, ignoring case, are
        /// listed once, keeping the first found.
        /// </summary>
        private void frmIcon_Load(object sender, EventArgs e)
        {
            // The icons the plate's buttons use, once each
            var icons = Buttons.SelectMany(b => new[] { b.Icon, b.altIcon })
                .Where(i => i != null)
                .GroupBy(i => i.Name.ToLower())
                .Select(g => g.First());
            foreach (PlateIcon icon in icons)
            {
                AddIcon(icon);
            }
        }

        private void AddIcon(PlateIcon icon)
        {
            imgIcons.Images.Add(icon.Icon);
            // The image was just appended, so its index is the last one.
            ListViewItem item = new ListViewItem(icon.Name, imgIcons.Images.Count - 1)
            {
                Tag = icon
            };
            lvIcons.Items.Add(item);
            // Preselects the item whose name matches selectedIcon, ignoring case.
            if (selectedIcon != null && icon.Name.ToLower() == selectedIcon.Name.ToLower())
            {
                item.Selected = true;
                item.EnsureVisible();
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Multiselect = false,
                Title = "Select an image to use",
                Filter = "Images|*.bmp;*.jpg;*.png;*.gif|All Files|*.*"
            };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                PlateIcon icon = new PlateIcon() { Name = Path.GetFileNameWithoutExtension(ofd.FileName) };
                // Image.FromFile throws OutOfMemoryException for files it cannot read as images.
                try
                {
                    using (Image image = Image.FromFile(ofd.FileName))
                    {
                        icon.Icon = image.ResizeBitmap24bpp();
                    }
                }
                catch (OutOfMemoryException)
                {
                    MessageBox.Show("Unable to load image " + ofd.FileName);
                    return;
                }
                // Set before AddIcon so the new item comes up selected.
                selectedIcon = icon;
                AddIcon(icon);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK keeps the icon passed in or just loaded.
            if (lvIcons.SelectedItems.Count > 0)
            {
                selectedIcon = (PlateIcon)lvIcons.SelectedItems[0].Tag;
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Null tells the caller to leave the icon unchanged.
            selectedIcon = null;
            Close();
        }
    }
}
