/*
 * Holds every setting of a separation run and moves it to and from an INI method file. Fields are
 * public and are set by the caller or filled by Read. Write turns them into one INI section per
 * stage (gel prime, pre-run, first water dip, marker, second water dip, sample injection and
 * separation), then hands the file to the base class's WriteGeneral for the shared data. Read
 * walks the same sections in the same order and falls back to a default for each absent key. It
 * succeeds only if the method name is present and ReadGeneral succeeds. Both methods catch every
 * exception, log it and return false.
 */
using System;
using System.Linq;
using System.IO;

using RALMENEX.Utility.Files;
using RALMENEX.Utility;
using ClassLib_Utilities;


namespace IxtaLin.MethodClasses
{
    #region CLASS: SEPARATE METHOD

	/// <summary>
	/// Serial Separation method
	/// </summary>
	public class clsMethodSep : clsMethod
	{
        #region CONSTANTS

        /// <summary>
        /// Selects the gel: 1 means gel 1, and Write and Read treat any other value as gel 2.
        /// </summary>
        public int gelSelect = 1;

        /// <summary>
        /// Only the barcode of the selected gel is saved, and Read sets the other one to "Not set".
        /// </summary>
        public string getGel1Barcode = C_Config.gel1Barcode;
        public string getGel2Barcode = C_Config.gel2Barcode;

        /// <summary>
        /// Written and read as a block inside the pre-run section by its own WriteToINI and
        /// ReadINI, after that section's Enabled flag.
        /// </summary>
        public TPrerunParams prerunParams = new TPrerunParams();             //Structured to hold the new values of the prerun parameters and subs

        public int waterDip1tray = 1;
        public char waterDip1Row = 'A';
        public int waterDip1Count = 1;
        /// <summary>
        /// The starting value comes from the settings, and Read falls back to the same setting when
        /// the key is absent.
        /// </summary>
        public int waterDip1Time = C_Config.dipDelay;

        public char markerRow = 'A';

        public int waterDip2tray = 1;
        public char waterDip2Row = 'A';
        public int waterDip2Count = 1;
        public int waterDip2Time = C_Config.dipDelay;

        /// <summary>
        /// Stored as the Row of the separation section.
        /// </summary>
        public char bufferRow = 'A';

        // Injection file data areas
        private const string SecGelPrime = "GelPrime";
		/// <summary>
		/// Section names in the method file; a file written under other names reads back with every
		/// default.
		/// </summary>
		private const string SecPreRun = "Pre-Run";
		private const string SecWaterDip1 = "Water Dip 1";
		private const string SecMarker1 = "Marker 1";
		private const string SecWaterDip2 = "Water Dip 2";
		private const string SecSampleInj = "Sample Injection";
		private const string SecSepInfo = "Separation";


		/// <summary>
		/// Key names are shared between sections, so a key such as "Row" or "Time seconds" appears
		/// in several sections with separate values.
		/// </summary>
		private const string KeyEnabled = "Enabled";
        private const string KeyConditioning = "Conditioning";
        private const string KeyCondPress = "Cond Pressure";
		private const string KeyCondTime = "Cond Time";
		private const string KeyGelPress = "Gel Pressure";
		private const string KeyGelTime = "Gel Time";
		private const string KeyPrimeToBuf = "Prime to Buffer";
		private const string KeyGel = "Gel";
		private const string KeyGelBarcode = "Gel Barcode";
        private const string KeySolution = "Solution";

        private const string KeyInjType = "Inj. Type";
		private const string KeyVacPress = "Vacuum Pressure";
		private const string KeyTimeSec = "Time seconds";

		private const string KeyTray = "Tray";
		private const string KeyRow = "Row";
		private const string KeyDipCount = "Dip count";
		/// <summary>
		/// Saved as the injection type text. Read treats any text containing INJ_KV as voltage
		/// injection and everything else as vacuum.
		/// </summary>
		public const string INJ_VAC = "Vacuum";
		public const string INJ_KV = "Voltage";
        public const string INJ_DIP = "Water dip";
        #endregion

        #region PROPERTIES

        // GEL prime and condition
        public bool gelPrime = false;
        public bool conditioning = false;

        // Pre-run
        public bool primeToBuf = false;
        public int fillCondTime = 0;
        public int fillGelTime = 0;
        public double fillCondPress = 0;
        public double fillGelPress = 0;
        public bool preRun = false;

        // Water insertion
        public bool waterDip1 = false;
        public int waterDip1KV = 0;

        // Marker
		public bool marker = false;
		/// <summary>
		/// True selects voltage injection for the marker and false selects vacuum; the kV and
		/// pressure values are both saved either way.
		/// </summary>
		public bool markerVoltageInj = false;
		public double markerKV = 0;
		public double marker1Press = 0;
		public int markerTimeS = 0;

		// Water insertion
		public bool waterDip2 = false;
		public int waterDip2KV = 0;

		// Sample injection
		public bool sample = false;
		public bool sampleVoltageInj = false;
		public double sampleKV = 0;
		public double samplePress = 0;
		public int sampleTimeS = 0;

		// Separation
		public bool separation = false;
		/// <summary>
		/// Created by every constructor and replaced with a fresh object on each Read, so Write
		/// calls it without a null check.
		/// </summary>
		public sepParams sParams = null;

        #endregion

        #region CONSTRUCTORS / DESTRUCTOR

        /// <summary>
        /// Default constructor
        /// </summary>
        public clsMethodSep() : base(methodTypes.SEPARATION)
		{
			// Tags the method as a separation method and starts with empty separation parameters.
			sParams = new sepParams();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="fname">Method pathname to read.</param>
		public clsMethodSep(string fname)
			: base(fname)
		{
			// Kept if the base constructor has already set it; otherwise an empty object is made.
			if (sParams == null)
				sParams = new sepParams();
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="cls"></param>
		public clsMethodSep(clsMethodSep cls) : base(cls)
		{
			// GEL prime and condition
			this.gelPrime = cls.gelPrime;
			this.conditioning = cls.conditioning;
            this.gelSelect = cls.gelSelect;
            this.getGel1Barcode = cls.getGel1Barcode;
            this.getGel2Barcode = cls.getGel2Barcode;

            // Pre-run
            this.primeToBuf = cls.primeToBuf;
			this.fillCondTime = cls.fillCondTime;
			this.fillGelTime = cls.fillGelTime;
			this.fillCondPress = cls.fillCondPress;
			this.fillGelPress = cls.fillGelPress;
			this.preRun = cls.preRun;
            // The pre-run object, like the separation parameters below, is built anew through its
            // own copy constructor instead of sharing the source's reference. Every other field is
            // a value or a string and is assigned directly.
            this.prerunParams = new TPrerunParams(cls.prerunParams);

            // Water insertion
            this.waterDip1 = cls.waterDip1;
            this.waterDip1tray = cls.waterDip1tray;
            this.waterDip1Row = cls.waterDip1Row;
            this.waterDip1Count = cls.waterDip1Count;
            this.waterDip1Time = cls.waterDip1Time;
            this.waterDip1KV = cls.waterDip1KV;

			// marker
			this.marker = cls.marker;
			this.markerVoltageInj = cls.markerVoltageInj;
			this.markerKV = cls.markerKV;
			this.marker1Press = cls.marker1Press;
            this.markerRow = cls.markerRow;
            this.markerTimeS = cls.markerTimeS;

			// Water insertion
			this.waterDip2 = cls.waterDip2;
            this.waterDip2tray = cls.waterDip2tray;
            this.waterDip2Row = cls.waterDip2Row;
            this.waterDip2Count = cls.waterDip2Count;
            this.waterDip2Time = cls.waterDip2Time;
            this.waterDip2KV = cls.waterDip2KV;

            // Sample injection
            this.sample = cls.sample;
			this.sampleVoltageInj = cls.sampleVoltageInj;
			this.sampleKV = cls.sampleKV;
            this.bufferRow = cls.bufferRow;
			this.samplePress = cls.samplePress;
			this.sampleTimeS = cls.sampleTimeS;
            // The method ID is carried over too, so the copy keeps the source's identity.
            this.MethodID = cls.MethodID;
            // Separation
            this.separation = cls.separation;
			this.sParams = new sepParams(cls.sParams);
		}
        #endregion

        /// <summary>
        /// Write method values to inject file
        /// </summary>
        /// <param name="fname"></param>
        /// <returns></returns>
		public override bool Write(string fname)
		{
			// Stays false unless every step succeeds and WriteGeneral returns true.
			bool ok = false;
			string tmpStr;

			// Fixed culture for the formatted kV and pressure values, so they always use a period
			// as the decimal point.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

			try
			{
				// Creates the target folder when needed, so saving into a new folder works.
				string dir = Path.GetDirectoryName(fname);
				if (!Directory.Exists(dir))
					Directory.CreateDirectory(dir);

				// Deleting first means no key from an earlier save survives into the new file.
				if (File.Exists(fname))
					File.Delete(fname);

				CIniFile iniFile = new CIniFile(fname);

                // Write gel prime and condition section
                iniFile.IniWriteValue(SecGelPrime, KeyEnabled, gelPrime.ToString());
                iniFile.IniWriteValue(SecGelPrime, KeyConditioning, conditioning.ToString());
                iniFile.IniWriteValue(SecGelPrime, KeyGel, gelSelect.ToString());

                // Both gels share one barcode key: gel 1 stores its own barcode, and any other
                // selection stores gel 2's.
                if (gelSelect == 1)
                    iniFile.IniWriteValue(SecGelPrime, KeyGelBarcode, getGel1Barcode);
                else
                    iniFile.IniWriteValue(SecGelPrime, KeyGelBarcode, getGel2Barcode);

                iniFile.IniWriteValue(SecGelPrime, KeyPrimeToBuf, primeToBuf.ToString());
                iniFile.IniWriteValue(SecGelPrime, KeyCondPress, fillCondPress.ToString(culture));
                iniFile.IniWriteValue(SecGelPrime, KeyCondTime, fillCondTime.ToString());
                iniFile.IniWriteValue(SecGelPrime, KeyGelPress, fillGelPress.ToString(culture));
                iniFile.IniWriteValue(SecGelPrime, KeyGelTime, fillGelTime.ToString());

                // Write pre-run section
                iniFile.IniWriteValue(SecPreRun, KeyEnabled, preRun.ToString());
                // The pre-run object adds its own keys to the same section after the Enabled flag.
                prerunParams.WriteToINI(iniFile, SecPreRun);  // Writes the prerun parameters and subs

                // Write water injection section
                iniFile.IniWriteValue(SecWaterDip1, KeyEnabled, waterDip1.ToString());
                iniFile.IniWriteValue(SecWaterDip1, KeyTray, waterDip1tray.ToString());
                iniFile.IniWriteValue(SecWaterDip1, KeyRow, waterDip1Row.ToString());
                iniFile.IniWriteValue(SecWaterDip1, KeyDipCount, waterDip1Count.ToString());
                iniFile.IniWriteValue(SecWaterDip1, KeyTimeSec, waterDip1Time.ToString());
                iniFile.IniWriteValue(SecWaterDip1, KeyKVolts, waterDip1KV.ToString());

				// Write marker section
				iniFile.IniWriteValue(SecMarker1, KeyEnabled, marker.ToString());
				// The injection type is saved as the text "Voltage" or "Vacuum", not as a flag.
				if (markerVoltageInj)
					tmpStr = INJ_KV;
				else
					tmpStr = INJ_VAC;
				iniFile.IniWriteValue(SecMarker1, KeyInjType, tmpStr);
                iniFile.IniWriteValue(SecMarker1, KeyRow, markerRow.ToString());
                // The "##0.00" format keeps two decimals, e.g. 1.5 is written as "1.50", -0.5 as
                // "-0.50" and 0 as "0.00".
                iniFile.IniWriteValue(SecMarker1, KeyKVolts, markerKV.ToString("##0.00", culture));
                iniFile.IniWriteValue(SecMarker1, KeyVacPress, marker1Press.ToString("##0.00", culture));
                iniFile.IniWriteValue(SecMarker1, KeyTimeSec, markerTimeS.ToString());

                // BUFFER WATER DIP
                iniFile.IniWriteValue(SecWaterDip2, KeyEnabled, waterDip2.ToString());
                iniFile.IniWriteValue(SecWaterDip2, KeyTray, waterDip2tray.ToString());
                iniFile.IniWriteValue(SecWaterDip2, KeyRow, waterDip2Row.ToString());
                iniFile.IniWriteValue(SecWaterDip2, KeyDipCount, waterDip2Count.ToString());
                iniFile.IniWriteValue(SecWaterDip2, KeyTimeSec, waterDip2Time.ToString());
                iniFile.IniWriteValue(SecWaterDip2, KeyKVolts, waterDip2KV.ToString());

                // Write sample write section
                iniFile.IniWriteValue(SecSampleInj, KeyEnabled, sample.ToString());
				if (sampleVoltageInj)
					tmpStr = INJ_KV;
				else
					tmpStr = INJ_VAC;
				iniFile.IniWriteValue(SecSampleInj, KeyInjType, tmpStr);
				iniFile.IniWriteValue(SecSampleInj, KeyKVolts, sampleKV.ToString("##0.00", culture));
				iniFile.IniWriteValue(SecSampleInj, KeyVacPress, samplePress.ToString("##0.00", culture));
				iniFile.IniWriteValue(SecSampleInj, KeyTimeSec, sampleTimeS.ToString());

				// Write separation section
				iniFile.IniWriteValue(SecSepInfo, KeyEnabled, separation.ToString());
				iniFile.IniWriteValue(SecSepInfo, KeyRow, bufferRow.ToString());
				// The separation parameters write their own keys into the separation section after
				// its Enabled flag.
				sParams.Write(iniFile, SecSepInfo);

				// The shared general data is written last, and its result becomes the return
				// value.
				ok = WriteGeneral(iniFile);
			}
			catch (Exception ex)
			{
				// Any failure, including folder creation or deletion, ends here and Write returns
				// false; keys written before the failure stay in the file.
				clsLog.ErrorLog("Sep. Method", "Error writing: " + ex.Message);
			}

			return (ok);
		}

		/// <summary>
		/// Read method values from inject file
		/// </summary>
		/// <param name="fname"></param>
		/// <returns></returns>
		public override bool Read(string fname)
		{
			bool ok = false;
			// Recorded before the try, so the path is kept even when reading fails.
			methodFile = fname;
            string tmpStr;

			try
			{
				// Remove any old task list items
				Cleanup();

				CIniFile iniFile = new CIniFile(fname);
				
				// An absent or empty name in the summary section marks the file as invalid. The
				// throw lands in the catch below, so Read returns false with the task list already
				// cleared and later fields unchanged.
				name = iniFile.IniReadStr(HeadingSummary, KeyName, "");
				if (name.Length < 1)
                    throw new Exception("Invalid method file, Name not found in Method Summary");

                // Gel prime and condition
                gelPrime = iniFile.IniReadBool(SecGelPrime, KeyEnabled, true);
                // The stage flags default to true, so a file without a stage's section runs that
                // stage.
                conditioning = iniFile.IniReadBool(SecGelPrime, KeyConditioning, true);
                gelSelect = iniFile.IniReadInt(SecGelPrime, KeyGel, 1);

                // Mirrors Write: the one stored barcode belongs to the selected gel, and the other
                // barcode is reset to "Not set".
                if (gelSelect == 1)
                {
                    getGel1Barcode = iniFile.IniReadStr(SecGelPrime, KeyGelBarcode, "Not set");
                    getGel2Barcode = "Not set";
                }
                else
                {
                    getGel2Barcode = iniFile.IniReadStr(SecGelPrime, KeyGelBarcode, "Not set");
                    getGel1Barcode = "Not set";
                }
      
                primeToBuf = iniFile.IniReadBool(SecGelPrime, KeyPrimeToBuf, true);
                // Absent fill pressures and times fall back to the same pair of settings for both
                // conditioning and gel fill.
                fillCondPress = iniFile.IniReadDouble(SecGelPrime, KeyCondPress, C_Config.fillCapPress);
                fillCondTime = iniFile.IniReadInt(SecGelPrime, KeyCondTime, C_Config.fillCapTime);
                fillGelPress = iniFile.IniReadDouble(SecGelPrime, KeyGelPress, C_Config.fillCapPress);
                fillGelTime = iniFile.IniReadInt(SecGelPrime, KeyGelTime, C_Config.fillCapTime);
                
                // Pre-run section
                preRun = iniFile.IniReadBool(SecPreRun, KeyEnabled, true);
                prerunParams.ReadINI(iniFile, SecPreRun);  // Reads the prerun parameters and subs

                // WATER DIP 1
                waterDip1 = iniFile.IniReadBool(SecWaterDip1, KeyEnabled, true);
                waterDip1tray = iniFile.IniReadInt(SecWaterDip1, KeyTray, 1);
                // Only the first character of the row text is kept, e.g. "B2" gives 'B'; an empty
                // value leaves the current row in place.
                tmpStr = iniFile.IniReadStr(SecWaterDip1, KeyRow, "A");
                if (tmpStr.Length > 0)
                    waterDip1Row = tmpStr[0];
                waterDip1Count = iniFile.IniReadInt(SecWaterDip1, KeyDipCount, 1);
                waterDip1Time = iniFile.IniReadInt(SecWaterDip1, KeyTimeSec, C_Config.dipDelay);
                waterDip1KV = iniFile.IniReadInt(SecWaterDip1, KeyKVolts, 0);

                // MARKER
                marker = iniFile.IniReadBool(SecMarker1, KeyEnabled, true);
				// An absent type defaults to voltage. An unknown text such as "Pressure" does not
				// contain "Voltage", so vacuum is chosen.
				tmpStr = iniFile.IniReadStr(SecMarker1, KeyInjType, INJ_KV);
				markerVoltageInj = (tmpStr.Contains(INJ_KV));
                // Unlike the water dip rows, an empty marker row is reset to 'A'.
                tmpStr = iniFile.IniReadStr(SecMarker1, KeyRow, "A");
                if (tmpStr.Length > 0)
                    markerRow = tmpStr[0];
                else
                    markerRow = 'A';
				markerKV = iniFile.IniReadDouble(SecMarker1, KeyKVolts, 1);
				// Defaults for absent keys are 1 kV, -1 for pressure and 20 seconds; the sample
				// injection below uses the same values.
				marker1Press = iniFile.IniReadDouble(SecMarker1, KeyVacPress, -1);
				markerTimeS = iniFile.IniReadInt(SecMarker1, KeyTimeSec, 20);

                // BUFFER DIP
                waterDip2 = iniFile.IniReadBool(SecWaterDip2, KeyEnabled, true);
                waterDip2tray = iniFile.IniReadInt(SecWaterDip2, KeyTray, 1);
                tmpStr = iniFile.IniReadStr(SecWaterDip2, KeyRow, "A");
                if (tmpStr.Length > 0)
                    waterDip2Row = tmpStr[0];
                waterDip2Count = iniFile.IniReadInt(SecWaterDip2, KeyDipCount, 1);
                waterDip2Time = iniFile.IniReadInt(SecWaterDip2, KeyTimeSec, C_Config.dipDelay);
                waterDip2KV = iniFile.IniReadInt(SecWaterDip2, KeyKVolts, 0);

                // SAMPLE INJECTION
                sample = iniFile.IniReadBool(SecSampleInj, KeyEnabled, true);
				tmpStr = iniFile.IniReadStr(SecSampleInj, KeyInjType, INJ_KV);
				sampleVoltageInj = (tmpStr.Contains(INJ_KV));
				sampleKV = iniFile.IniReadDouble(SecSampleInj, KeyKVolts, 1);
				samplePress = iniFile.IniReadDouble(SecSampleInj, KeyVacPress, -1);
				sampleTimeS = iniFile.IniReadInt(SecSampleInj, KeyTimeSec, 20);
				// Separation
				separation = iniFile.IniReadBool(SecSepInfo, KeyEnabled, true);
				tmpStr = iniFile.IniReadStr(SecSepInfo, KeyRow, "A");
				if (tmpStr.Length > 0)
					bufferRow = tmpStr[0];
				// A new object each time, so separation values from a previously read file do not
				// carry over.
				sParams = new sepParams();
				sParams.Read(iniFile, SecSepInfo);

				// Read succeeds only if the general data reads back too.
				ok = ReadGeneral(iniFile);
			}
			catch (Exception ex)
			{
				clsLog.ErrorLog("Sep. Method", "Error reading: " + ex.Message);
			}

			return (ok);
		}
    }
    #endregion
}
