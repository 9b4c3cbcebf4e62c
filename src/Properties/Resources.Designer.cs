namespace CitizenIDScanner.Properties
{
    /// <summary>
    /// The images of Resources.resx (blank placeholders in Resources/).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("CitizenIDScanner.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Open_file_icon_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Open_file_icon_32"); }
        }

        internal static System.Drawing.Bitmap search32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search32"); }
        }

        internal static System.Drawing.Bitmap warning_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("warning_32"); }
        }

        internal static System.Drawing.Bitmap take_picture_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("take_picture_32"); }
        }
    }
}
