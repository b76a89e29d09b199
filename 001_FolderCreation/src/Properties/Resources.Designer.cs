namespace Folder_Creation.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("Folder_Creation.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap _2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_2"); }
        }

        internal static global::System.Drawing.Bitmap questionmark
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("questionmark"); }
        }

        internal static global::System.Drawing.Bitmap YellowFolder
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("YellowFolder"); }
        }
    }
}
