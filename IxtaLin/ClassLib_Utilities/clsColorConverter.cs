/*
 * Text and image colours for a background colour: black on light backgrounds, white on dark
 * ones, by the background's perceived brightness.
 */
using System.Drawing;

namespace ClassLib_Utilities
{
    public static class clsColorConverter
    {
        public static Color GetForeColor(Color background)
        {
            return ChangeImageColor(background) ? Color.Black : Color.White;
        }

        /// <summary>
        /// True for a light background, which takes black images.
        /// </summary>
        public static bool ChangeImageColor(Color background)
        {
            return 0.299 * background.R + 0.587 * background.G + 0.114 * background.B >= 128;
        }
    }
}
