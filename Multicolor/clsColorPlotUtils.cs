/*
 * Maps a count of colour windows to an array of plot colours: fixed palettes for 1 to 6 windows,
 * and for any other count a computed red-to-green-to-blue ramp from GetRainbow.
 */
using System;
using Multicolor;
using System.Windows.Forms;
using System.Drawing;

namespace Multicolor
{
    /// <summary>
    /// Class to store DataPlot Utilities
    /// </summary>
    public class clsColorPlotUtils
    {
        /// <summary>
        /// Get Plot colors based on the number of color windows.
        /// </summary>
        /// <param name="numColorWindows">number of color windows</param>
        /// <returns>Array of Colors</returns>
        public static System.Drawing.Color[] GetColors(int numColorWindows)
        {
            System.Drawing.Color[] colors = null;

            // Each fixed case returns exactly numColorWindows colours; counts of 0, negative
            // counts and counts above 6 fall through to the default.
            switch (numColorWindows)
            {
                case 1:
                    colors = new System.Drawing.Color[] { Color.Black };
                    break;
                case 2:
                    colors = new System.Drawing.Color[] { Color.Red, Color.Blue };
                    break;
                case 3:
                    colors = new System.Drawing.Color[] { Color.Red, Color.DarkGreen, Color.Blue };
                    break;
                case 4:
                    colors = new System.Drawing.Color[] { Color.Red, Color.Black, Color.Green, Color.Blue };
                    break;
                case 5:
                    colors = new System.Drawing.Color[] { Color.Orange, Color.Red, Color.Black, Color.Green, Color.Blue };
                    break;
                case 6:
                    colors = new System.Drawing.Color[] { Color.Orange, Color.Purple, Color.Red, Color.Black, Color.Green, Color.Blue };
                    break;
                default:
                    colors = GetRainbow(numColorWindows);
                    break;
            }
            return colors;
        }

        /// <summary>
        /// Create a rainbow ROYGBV
        /// </summary>
        /// <param name="colorCnt">number of colors</param>
        /// <returns>Array of Colors</returns>
        static System.Drawing.Color[] GetRainbow(int colorCnt)
        {
            // Counts from 2 to 255 get one colour per entry; any other count, including 0 and
            // negatives, returns a one-element array holding black, so callers cannot rely on the
            // length matching colorCnt.
            int R = 255, G = 0, B = 0;
            Color[] colorList = new Color[] { Color.Black };

            if ((colorCnt > 1) && (colorCnt < 256))
            {
                colorList = new System.Drawing.Color[colorCnt];

                // Integer step; for colorCnt 10 it is 51, so the first pass gives (255,0,0),
                // (204,51,0), (153,102,0), (102,153,0), (51,204,0) and pure green from index 5
                // onward.
                int step = (510 / colorCnt);

                //Lets move from Red To Green
                for (int index = 0; index < colorCnt; ++index)
                {
                    colorList[index] = Color.FromArgb(R, G, B);
                    R -= step;
                    if (R < 0)
                        R = 0;
                    G = 255 - R;
                }

                //Lets move from Blue To Green, starting at the end
                B = 255;
                R = 0;
                G = 0;
                // The second pass overwrites from the end with blue fading toward green, stopping
                // at index colorCnt / 3 or once B reaches 0; for 10 colours, indexes 9 to 5 become
                // (0,0,255) through (0,204,51) and index 4 keeps its yellow-green.
                for (int index = colorCnt - 1; index >= colorCnt / 3; --index)
                {
                    if (B <= 0)
                        break;
                    colorList[index] = Color.FromArgb(R, G, B);
                    B -= step;
                    if (B < 0)
                        B = 0;
                    G = 255 - B;
                }
            }

            return colorList;
        }    
    }
}
