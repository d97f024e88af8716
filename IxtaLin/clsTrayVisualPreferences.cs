/*
 * How the sample trays are shown: tabs or not, coloured or not, and the colours of the three
 * trays' rows.
 */
using System.Drawing;

namespace IxtaLin
{
    public enum TrayVisualPreferences
    {
        NoTabsNoColor,
        TabsNoColor,
        NoTabsColor,
        TabsColor
    }

    public class clsTrayVisualPreferences
    {
        public TrayVisualPreferences TabPreference { get; set; } = TrayVisualPreferences.NoTabsNoColor;

        public Color Tray1ColorA { get; set; } = Color.Red;
        public Color Tray2ColorA { get; set; } = Color.White;
        public Color Tray3ColorA { get; set; } = Color.Blue;
        public Color Tray1ColorB { get; set; } = Color.White;
        public Color Tray2ColorB { get; set; } = Color.White;
        public Color Tray3ColorB { get; set; } = Color.White;
        public Color Tray1ColorC { get; set; } = Color.White;
        public Color Tray2ColorC { get; set; } = Color.White;
        public Color Tray3ColorC { get; set; } = Color.White;
    }
}
