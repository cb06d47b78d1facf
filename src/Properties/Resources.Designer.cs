//------------------------------------------------------------------------------
// Strongly typed access to Resources.resx (blank placeholder images).
//------------------------------------------------------------------------------
namespace Ixvonix.Client.AppPages.WH.Properties {
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Ixvonix.Client.AppPages.WH.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Exit16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Exit16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap OK {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OK", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Cancel {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Cancel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Point {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Point", resourceCulture); }
        }

        internal static System.Drawing.Bitmap GD {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Line {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Line", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EndLR {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EndLR", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Text {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Text", resourceCulture); }
        }

        internal static System.Drawing.Bitmap OpenZCSYT {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OpenZCSYT", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Import {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Import", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Exit {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Exit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap station {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("station", resourceCulture); }
        }

        internal static System.IO.UnmanagedMemoryStream notify {
            get { return ResourceManager.GetStream("notify", resourceCulture); }
        }
    }
}
