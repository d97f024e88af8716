/*
 * Holds one prerun step's time in seconds, its voltage in volts and its pressure, and saves or
 * loads them as three keys in an INI section. The voltage is written to the file in kV. Both
 * methods report any failure by returning false.
 */
using RALMENEX.Utility.Files;

namespace IxtaLin.MethodClasses
{
    public class TPrerunParams
    {
        /// <summary>
        /// These key strings set the file format, so changing them stops existing files from being
        /// read.
        /// </summary>
        private const string KeyKVolts = "KV";
        private const string KeyTimeSec = "Time seconds";
        private const string KeyPress = "Set Pressure";


        public int TimeSec { get; set; }
        public int Volts { get; set; }
        public double Pressure { get; set;}

        public TPrerunParams()
        {
            this.TimeSec = 30;
            this.Volts = -9000;
            this.Pressure = 0.0;
        }

        public TPrerunParams(TPrerunParams ctrl)
        {
            this.TimeSec = ctrl.TimeSec;
            this.Volts = ctrl.Volts;
            this.Pressure = ctrl.Pressure;
        }

        /// <summary>
        /// Uses the en-US culture, so the decimal point is '.' on any machine: -9000 V is written
        /// as "-9.000" and pressure 5 as "5.00". A failure part way through can leave some keys
        /// already written.
        /// </summary>
        public bool WriteToINI(CIniFile ini, string infoHeader)
        {
            bool retval = false;
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
                double dTemp = this.Volts / 1000.0;
                string temp = dTemp.ToString("###0.000", ci);
                ini.IniWriteValue(infoHeader, TPrerunParams.KeyKVolts, temp);

                ini.IniWriteValue(infoHeader, TPrerunParams.KeyTimeSec, this.TimeSec.ToString());

                temp = this.Pressure.ToString("###0.00", ci);
                ini.IniWriteValue(infoHeader, TPrerunParams.KeyPress, temp);
                retval = true;
            }
            catch
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Missing keys give 0. The kV value times 1000 is rounded to the nearest volt, so "-9.000" gives -9000. A
        /// failure part way through leaves the fields read so far changed.
        /// </summary>
        public bool ReadINI(CIniFile ini, string infoHeader)
        {
            bool retval = false;
            try
            {
                this.TimeSec = ini.IniReadInt(infoHeader, TPrerunParams.KeyTimeSec, 0);

                double dTemp = ini.IniReadDouble(infoHeader, TPrerunParams.KeyKVolts, 0.0);
                this.Volts = (int)System.Math.Round(dTemp * 1000);

                this.Pressure = ini.IniReadDouble(infoHeader, TPrerunParams.KeyPress, 0.0);
                retval = true;
            }
            catch
            {
                retval = false;
            }
            return retval;
        }
    }
}
