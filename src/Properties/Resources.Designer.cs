namespace Plate3.Properties
{
    using System.Drawing;
    using System.Resources;

    // The images of Resources.resx, as Visual Studio's generator writes the class
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Plate3.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap smile
        {
            get { return (Bitmap)ResourceManager.GetObject("smile"); }
        }

        internal static Bitmap play
        {
            get { return (Bitmap)ResourceManager.GetObject("play"); }
        }
    }
}
