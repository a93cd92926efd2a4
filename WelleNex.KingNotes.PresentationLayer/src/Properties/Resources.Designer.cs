namespace WelleNex.KingNotes.PresentationLayer.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx (the icons of the editor's context menu).
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("WelleNex.KingNotes.PresentationLayer.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap ausschneiden16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ausschneiden16"); }
        }

        internal static global::System.Drawing.Bitmap kopieren
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("kopieren"); }
        }

        internal static global::System.Drawing.Bitmap paste1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("paste1"); }
        }

        internal static global::System.Drawing.Bitmap zeichen16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("zeichen16"); }
        }

        internal static global::System.Drawing.Bitmap absatz16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("absatz16"); }
        }
    }
}
