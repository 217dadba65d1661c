using System;
using System.Drawing;
using System.Windows.Forms;

namespace Plate3
{
    // A button's icon on the plate; the border marks the selected button
    public class ButtonPictureBox : PictureBox
    {
        public ButtonPictureBox()
        {
            // Under Mono, libgdiplus shows nothing of a double buffered 24 bpp image, as the keypad's bmp icons are
            DoubleBuffered = false;
        }

        public Color BorderColour { get; set; }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paints the image first, so the border is drawn over it.
            base.OnPaint(pe);
            using (Pen pen = new Pen(BorderColour, 2))
            {
                // The 2 px pen is centred on the outline, so insetting by 1 keeps the stroke
                // inside the box.
                pe.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
            }
        }
    }

    // The caption under a button on the plate
    public class PlateButtonLabel : Label
    {
        public PlateButtonLabel()
        {
            // The keypad shows an ampersand as it is
            UseMnemonic = false;
        }
    }

    // A slider inside a menu
    public class MenuTrackbar : ToolStripControlHost
    {
        /// <summary>
        /// Raised only when the user moves the slider. Setting Value from code does not raise it.
        /// </summary>
        public event EventHandler Scroll;

        public MenuTrackbar() : base(new TrackBar() { TickStyle = TickStyle.None })
        {
        }

        private TrackBar TrackBar
        {
            get { return (TrackBar)Control; }
        }

        public int MinValue
        {
            get { return TrackBar.Minimum; }
            set { TrackBar.Minimum = value; }
        }

        public int MaxValue
        {
            get { return TrackBar.Maximum; }
            set { TrackBar.Maximum = value; }
        }

        public int Value
        {
            get { return TrackBar.Value; }
            // TrackBar throws outside Minimum..Maximum, so set MinValue and MaxValue before Value.
            set { TrackBar.Value = value; }
        }

        public int SmallChange
        {
            get { return TrackBar.SmallChange; }
            set { TrackBar.SmallChange = value; }
        }

        public int LargeChange
        {
            get { return TrackBar.LargeChange; }
            set { TrackBar.LargeChange = value; }
        }

        protected override void OnSubscribeControlEvents(Control control)
        {
            // The handler follows the hosted control, so Scroll reaches subscribers for as long as
            // a TrackBar is hosted.
            base.OnSubscribeControlEvents(control);
            ((TrackBar)control).Scroll += TrackBar_Scroll;
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);
            ((TrackBar)control).Scroll -= TrackBar_Scroll;
        }

        private void TrackBar_Scroll(object sender, EventArgs e)
        {
            // The sender is this host, not the inner TrackBar.
            Scroll?.Invoke(this, e);
        }
    }
}
