namespace NORDEREN.GallaLin.Properties
{
    /// <summary>
    /// Strongly typed access to the bitmaps in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The resource manager that this class reads through, created on first use.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("NORDEREN.GallaLin.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap console_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("console_16"); }
        }

        internal static global::System.Drawing.Bitmap dice
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("dice"); }
        }
    }
}
