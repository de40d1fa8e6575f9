using System.Drawing;
using System.Resources;

namespace Mibelor.PC.Properties
{
    /// <summary>
    /// The images of Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan = new ResourceManager("Mibelor.PC.Properties.Resources", typeof(Resources).Assembly);

        private static Bitmap Get(string name)
        {
            return (Bitmap)resourceMan.GetObject(name);
        }

        internal static Bitmap btnReg_en { get { return Get("btnReg_en"); } }
        internal static Bitmap cbxNo { get { return Get("cbxNo"); } }
        internal static Bitmap cbxYes { get { return Get("cbxYes"); } }
        internal static Bitmap loading { get { return Get("loading"); } }
        internal static Bitmap regEmail_en { get { return Get("regEmail_en"); } }
        internal static Bitmap regEmail_garvabex { get { return Get("regEmail_garvabex"); } }
    }
}
