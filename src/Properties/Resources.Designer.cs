namespace FGX295_ArbitraryWaveform.Properties
{
    // Strongly typed access to the images in Resources.resx.
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan;

        static System.Resources.ResourceManager ResourceManager
        {
            get {
                if (resourceMan == null) {
                    resourceMan = new System.Resources.ResourceManager("FGX295_ArbitraryWaveform.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap icon1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon1"); } }
        internal static System.Drawing.Bitmap icon2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon2"); } }
        internal static System.Drawing.Bitmap icon3 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon3"); } }
        internal static System.Drawing.Bitmap icon4 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon4"); } }
        internal static System.Drawing.Bitmap icon5 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon5"); } }
    }
}
