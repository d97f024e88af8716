/*
 * The optical alignment of the capillaries on the camera, read from the alignment file
 * (AppInfo.FS_Alignment): the camera sub-window read each frame, and the Blue detection window
 * with the pixel column of each capillary in it. _RefBase says whether the window is given in
 * sensor coordinates or in those of the sub-window. Missing values default to the whole sensor of
 * the connected camera, with the capillaries spaced evenly across it.
 *
 *   [Alignment]  Camera window=x,y,width,height
 *   [Blue]       Reference base=True|False   Window=x,y,width,height   Capillaries=c1,c2,...
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using RALMENEX.Utility.Files;

namespace IxtaLin
{
    public class clsOpticalAlignData
    {
        public class WindowData
        {
            public bool _RefBase;
            public Rectangle _Window;
            public int[] _Capillary;
        }

        public Rectangle _CameraSubWindow;
        public WindowData _Blue = new WindowData();

        public clsOpticalAlignData(string fileName)
        {
            CIniFile ini = File.Exists(fileName) ? new CIniFile(fileName) : null;
            Rectangle sensor = clsCameraConnect.Instance.Camera != null ? clsCameraConnect.Instance.Camera.WindowMax : Rectangle.Empty;
            _CameraSubWindow = ReadRect(ini, "Alignment", "Camera window", sensor);
            _Blue._RefBase = ini != null && ini.IniReadBool("Blue", "Reference base", false);
            _Blue._Window = ReadRect(ini, "Blue", "Window", new Rectangle(Point.Empty, _CameraSubWindow.Size));
            string caps = ini != null ? ini.IniReadStr("Blue", "Capillaries", "") : "";
            int n = AppInfo.CapCount, w = _Blue._Window.Width;
            _Blue._Capillary = caps.Length > 0
                ? caps.Split(',').Select(s => int.Parse(s.Trim())).ToArray()
                : Enumerable.Range(0, n).Select(i => (2 * i + 1) * w / (2 * n)).ToArray();
        }

        private static Rectangle ReadRect(CIniFile ini, string section, string key, Rectangle def)
        {
            string s = ini != null ? ini.IniReadStr(section, key, "") : "";
            if (s.Length == 0)
                return def;
            int[] v = s.Split(',').Select(x => int.Parse(x.Trim())).ToArray();
            return new Rectangle(v[0], v[1], v[2], v[3]);
        }
    }
}
