/*
 * Loads and saves a dye-standard definition as XML through XmlSerializer, holding it in the Data
 * property. DyeStdData describes the dye set: its name, its dye and coefficient counts, its
 * reading direction, and per-dye and per-peak records built from the Range, TDyeInfo and TPeakInfo
 * structs. Read replaces Data with the file's contents, and Write requires Data to be set.
 */
using System;
using Multicolor;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Serialization;
using ClassLib_Utilities;

namespace Multicolor
{
    /// <summary>
    /// clsDyeStdDef: DyeStdDef object which is used to filter the raw data.
    /// </summary>
    public class clsDyeStdDef
    {
        /// <summary>
        /// constant for the extension name.
        /// </summary>
        public const string DyeStdExt = "dyeStd";

        /// <summary>
        /// Holds the definition that was read or is to be written; null until it is set or read.
        /// </summary>
        private DyeStdData data;
        /// <summary>
        /// wrapper class with all the data
        /// </summary>
        public DyeStdData Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Read the xml file and create the object from the data.
        /// </summary>
        /// <param name="path">path to the xml file</param>
        /// <returns>success flag</returns>
        public bool Read(string path)
        {
            bool success = false;

            try
            {
                // XmlSerializer maps the public fields and read-write properties of DyeStdData and
                // its structs to XML elements.
                System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer(typeof(DyeStdData));
                using (System.Xml.XmlReader reader = XmlReader.Create(path))
                {
                    object obj = serializer.Deserialize(reader);
                    // The 'as' cast leaves data null rather than throwing if the result is not a
                    // DyeStdData.
                    data = obj as DyeStdData;
                    reader.Close();
                }

                success = true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file or malformed XML, is logged and returns
                // false; data keeps its earlier value if deserialization throws.
                clsLog.ErrorLog("clsDyeStdDef:Read", ex.Message);
            }

            return success;
        }

        /// <summary>
        /// Write a xml file of the DyeStdData 
        /// </summary>
        /// <param name="path">path to xml file</param>
        /// <returns>success flag</returns>
        public bool Write(string path)
        {
            bool success = false;

            try
            {
                // A null Data is reported as a failure before any file is created.
                if (data == null)
                    throw new Exception("Data is not initialized");

                System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer(typeof(DyeStdData));
                // XmlWriter.Create writes to the path, replacing any existing file.
                System.Xml.XmlWriter writer = XmlWriter.Create(path);
                serializer.Serialize(writer, data);

                // Closing flushes the XML to the file; success is set only after that.
                writer.Close();

                success = true;
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("clsDyeStdDef:Write", ex.Message);
            }

            return success;
        }
    }

    /// <summary>
    /// Dye Std data structure
    /// </summary>
    [Serializable]
    public class DyeStdData
    {
        /// <summary>
        /// Name of the dye set
        /// </summary>
        public string DyeSetName;
        /// <summary>
        /// Number of dyes
        /// </summary>
        public int NumDyes { get; set; }
        /// <summary>
        /// Number of coefficients - Max should be 8000
        /// </summary>
        public int NumCoefs { get; set; }
        /// <summary>
        /// Is the Gel Matrix read top to bottom
        /// </summary>
        public bool TopDown { get; set; }
        /// <summary>
        /// Information about the Dyes
        /// </summary>
        public TDyeInfo[] DyeInfo { get; set; }

        /// <summary>
        /// Information about the peaks
        /// </summary>
        public TPeakInfo[] PeakInfo { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public DyeStdData()
        {
            DyeSetName = "";
            TopDown = false;
            // The defaults describe eight dyes, and both arrays have eight entries here whatever
            // NumDyes is later set to.
            NumDyes = 8;
            NumCoefs = 20;  //some random number since we don't know it yet.
            DyeInfo = new TDyeInfo[8];
            PeakInfo = new TPeakInfo[8];
            for (int ii = 0; ii < 8; ++ii)
            {
                DyeInfo[ii] = new TDyeInfo();
                DyeInfo[ii].Name = "";
                // A default Range has Min and Max of 0.
                DyeInfo[ii].DyeCoefIndex = new Range();
                DyeInfo[ii].WaveLength = 0;
                PeakInfo[ii] = new TPeakInfo();
                // Each peak record points at the dye with the same index; minHeight is left at 0.
                PeakInfo[ii].dyeIdx = ii;
                PeakInfo[ii].peakLocation = new Range();
            }
        }

        /// <summary>
        /// Range structure
        /// </summary>
        public struct Range
        {
            /// <summary>
            /// Minimum
            /// </summary>
            public int Min;
            /// <summary>
            /// Maximum
            /// </summary>
            public int Max;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="minimum">Minimum</param>
            /// <param name="maximum">maximum</param>
            public Range(int minimum, int maximum)
            {
                // A plain pair of bounds; nothing here checks that Min is not above Max.
                Min = minimum;
                Max = maximum;
            }
        }

        /// <summary>
        /// Information about the dyes.
        /// </summary>
        public struct TDyeInfo
        {
            /// <summary>
            /// dye name
            /// </summary>
            public string Name;
            /// <summary>
            /// Optical Wave Length
            /// </summary>
            public int WaveLength;
            /// <summary>
            /// Data Range of the Dye coef
            /// </summary>
            public Range DyeCoefIndex;
        }

        /// <summary>
        /// Information about a dyes peak
        /// </summary>
        public struct TPeakInfo
        {
            /// <summary>
            /// Peak location in 10 multipled ushorts.
            /// </summary>
            public Range peakLocation;
            /// <summary>
            /// dye index
            /// </summary>
            public int dyeIdx;
            /// <summary>
            /// Minimum peak height
            /// </summary>
            public int minHeight;
        }
    }
}
