using System.Drawing;

namespace ExportarDatosChamilo.Properties
{
    /// <summary>
    /// The program's images. RELOJ.png is a blank placeholder for the wait panel's clock, whose art is missing.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap RELOJ
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("ExportarDatosChamilo.Properties.RELOJ.png")); }
        }
    }
}
