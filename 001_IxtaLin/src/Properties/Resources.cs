/*
 * The program's images named by the designer code (Properties.Resources). The pictures did not
 * come with the sources, so each is a blank 16x16 placeholder.
 */
using System.Drawing;

namespace IxtaLin.Properties
{
    internal static class Resources
    {
        private static Bitmap Blank() { return new Bitmap(16, 16); }

        internal static Bitmap Cancel2 { get { return Blank(); } }
        internal static Bitmap Open { get { return Blank(); } }
        internal static Bitmap Save { get { return Blank(); } }
        internal static Bitmap OpenSampInfo { get { return Blank(); } }
        internal static Bitmap FullCapImage { get { return Blank(); } }
        internal static Bitmap EventLog { get { return Blank(); } }
        internal static Bitmap ErrorLog { get { return Blank(); } }
        internal static Bitmap Samp { get { return Blank(); } }
        internal static Bitmap currentChart { get { return Blank(); } }
    }
}
