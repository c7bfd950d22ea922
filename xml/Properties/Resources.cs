using System.Drawing;
using System.Globalization;
using System.Resources;

namespace xml.Properties
{
    /// <summary>
    /// The program's images (Resources.resx). The art is not in the tree: the resx is empty, so each image is a
    /// blank (null) placeholder.
    /// </summary>
    internal partial class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("xml.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap add => (Bitmap)ResourceManager.GetObject("add", Culture);

        internal static Bitmap edit => (Bitmap)ResourceManager.GetObject("edit", Culture);

        internal static Bitmap cancel => (Bitmap)ResourceManager.GetObject("cancel", Culture);

        internal static Bitmap find => (Bitmap)ResourceManager.GetObject("find", Culture);
    }
}
