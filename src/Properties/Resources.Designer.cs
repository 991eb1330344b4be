namespace WindowsFormsApp4.Properties
{
    /// <summary>
    /// A strongly-typed resource class for Resources.resx; the images are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("WindowsFormsApp4.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap USB
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("USB"); }
        }

        internal static global::System.Drawing.Bitmap USB2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("USB2"); }
        }

        internal static global::System.Drawing.Bitmap youtube
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("youtube"); }
        }

        internal static global::System.Drawing.Bitmap VMS01USema
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("VMS01USema"); }
        }

        internal static global::System.Drawing.Bitmap VMS03USema
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("VMS03USema"); }
        }
    }
}
