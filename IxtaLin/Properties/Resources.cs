/*
 * The program's images named by the designer code (Properties.Resources). The pictures did not
 * come with the sources, so each is a blank 16x16 placeholder: a grey frame, so that buttons that
 * show only their image can still be seen.
 */
using System.Drawing;

namespace IxtaLin.Properties
{
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
                g.DrawRectangle(Pens.Gray, 1, 1, 13, 13);
            return bmp;
        }

        internal static Bitmap Cancel2 { get { return Blank(); } }
        internal static Bitmap Open { get { return Blank(); } }
        internal static Bitmap Save { get { return Blank(); } }
        internal static Bitmap SaveAs { get { return Blank(); } }
        internal static Bitmap Check { get { return Blank(); } }
        internal static Bitmap Timeshift { get { return Blank(); } }
        internal static Bitmap Samp { get { return Blank(); } }
        internal static Bitmap edit { get { return Blank(); } }
        internal static Bitmap _ButtonCnx { get { return Blank(); } }
        internal static Bitmap _ButtonCnxBlack { get { return Blank(); } }
        internal static Bitmap _ButtonMax { get { return Blank(); } }
        internal static Bitmap _ButtonMaxBlack { get { return Blank(); } }
        internal static Bitmap OpenSampInfo { get { return Blank(); } }
        internal static Bitmap FullCapImage { get { return Blank(); } }
        internal static Bitmap EventLog { get { return Blank(); } }
        internal static Bitmap ErrorLog { get { return Blank(); } }
        internal static Bitmap currentChart { get { return Blank(); } }
        internal static Bitmap _ButtonMin { get { return Blank(); } }
        internal static Bitmap CancelTask { get { return Blank(); } }
        internal static Bitmap CancelMethod { get { return Blank(); } }
        internal static Bitmap Fragment_Analyzer_DSC_00722 { get { return Blank(); } }
    }
}
