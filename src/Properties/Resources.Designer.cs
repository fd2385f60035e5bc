namespace EtherMBLink.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the pictures in Resources.resx that the form shows.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("EtherMBLink.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static Bitmap Converter { get { return GetBitmap("Converter"); } }
        internal static Bitmap Connections { get { return GetBitmap("Connections"); } }
        internal static Bitmap Wiring { get { return GetBitmap("Wiring"); } }
        internal static Bitmap PowerSupply1 { get { return GetBitmap("PowerSupply1"); } }
        internal static Bitmap PowerSupply2 { get { return GetBitmap("PowerSupply2"); } }
        internal static Bitmap Innovative_Logo { get { return GetBitmap("Innovative_Logo"); } }
        internal static Bitmap DoZeener_Controls_Title { get { return GetBitmap("DoZeener_Controls_Title"); } }
        internal static Bitmap Label { get { return GetBitmap("Label"); } }
    }
}
