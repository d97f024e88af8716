/*
 * Saves and loads raw capillary scan data in a compact binary layout, and turns one capillary's
 * frame list into a 2D array. The file begins with five 16-bit header values in the order
 * ImageHeight, DataFrames, FrameTime_ms, StartingDFrame, NumOfCaps, zero-padded to byte 500. Every
 * sample follows as a 16-bit value, capillary by capillary, frame by frame, row by row. Read fills
 * the Data property from a file and Write saves the current Data, so Data must be set before
 * Write. Errors in either are logged through clsLog and reported as a false return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ClassLib_Utilities;

namespace Multicolor
{
    /// <summary>
    /// clsCompactRaw - a class to read and write raw data files that
    /// are in a smaller more compact format.  This file should only be
    /// written and read by the software.  The format is not important.
    /// </summary>
    public class clsCompactRaw
    {
        /// <summary>
        /// constant - extension of the compact raw file.
        /// </summary>
        public const string CompactRawExt = "rawCV";

        /// <summary>
        /// Byte offset where sample data begins; the header and padding fill the bytes before it.
        /// Example: 2 capillaries, 3 frames and height 4 give 24 samples, or 48 bytes, for a
        /// 548-byte file.
        /// </summary>
        public const int SliceDataOffset = 500;

        private RawCV_Data data;

        public RawCV_Data Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Read the CompactRaw File
        /// </summary>
        /// <param name="path">path to compact raw file</param>
        /// <returns>success flag</returns>
        public bool Read(string path)
        {
            bool success = false;

            try
            {
                // FileMode.Open makes a missing file throw, which is caught and returns false.
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Data is replaced before any bytes are read, so a failed read still leaves a
                    // new, partly filled object.
                    data = new RawCV_Data();
                    // Values are decoded with BitConverter, so the byte order is that of the
                    // running machine, matching Write.
                    byte[] rd = new byte[2];

                    // A short read leaves that header field at 0, which makes the check below
                    // fail.
                    if (fs.Read(rd, 0, 2) == 2)
                        data.ImageHeight = BitConverter.ToUInt16(rd, 0);

                    if (fs.Read(rd, 0, 2) == 2)
                        data.DataFrames = BitConverter.ToUInt16(rd, 0);

                    if (fs.Read(rd, 0, 2) == 2)
                        data.FrameTime_ms = BitConverter.ToUInt16(rd, 0);

                    if (fs.Read(rd, 0, 2) == 2)
                        data.StartingDFrame = BitConverter.ToUInt16(rd, 0);

                    if (fs.Read(rd, 0, 2) == 2)
                        data.NumOfCaps = BitConverter.ToUInt16(rd, 0);

                    // Skips the padding regardless of how much of the header was read.
                    fs.Seek(SliceDataOffset, SeekOrigin.Begin);

                    // Any zero dimension means no slice data is read and the result is false.
                    if ((data.NumOfCaps > 0) && (data.DataFrames > 0) && (data.ImageHeight > 0))
                    {
                        data.Slices = new List<ushort[]>[data.NumOfCaps];

                        for (int kk = 0; kk < data.NumOfCaps; ++kk)
                        {
                            data.Slices[kk] = new List<ushort[]>();

                            for (int ii = 0; ii < data.DataFrames; ++ii)
                            {
                                ushort[] slice = new ushort[data.ImageHeight];
                                data.Slices[kk].Add(slice);

                                for (int jj = 0; jj < data.ImageHeight; ++jj)
                                {
                                    // If the file ends early, the read reports failure.
                                    if (fs.Read(rd, 0, 2) == 2)
                                        data.Slices[kk][ii][jj] = BitConverter.ToUInt16(rd, 0);
                                    else
                                        throw new EndOfStreamException("Slice data is shorter than the header describes.");
                                }
                            }
                        }

                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("clsDyeStdDef:Read", ex.Message);
            }

            return success;
        }

        /// <summary>
        /// Write the CompactRaw File
        /// </summary>
        /// <param name="path">path to file</param>
        /// <returns>success flag</returns>
        public bool Write(string path)
        {
            bool success = false;

            try
            {
                // Both checks run before the file is opened, so an uninitialised object never
                // creates or truncates a file.
                if (data == null)
                    throw new Exception("Data is not initialized");
                if (data.Slices == null)
                    throw new Exception("Slice data is not initialized");

                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    //do this to clear up as much space as we can before the slice data to fit in the filesystem header.
                    byte[] bData = new byte[SliceDataOffset];
                    // Writes 500 zero bytes first, so the gap between the header and the slice
                    // data is always zero-filled, then returns to the start to write the header.
                    Array.Clear(bData, 0, bData.Length);
                    fs.Write(bData, 0, bData.Length);
                    fs.Seek(0, SeekOrigin.Begin);

                    // Each header value is written as two bytes, in the order Read expects.
                    bData = BitConverter.GetBytes(data.ImageHeight);
                    fs.Write(bData, 0, 2);
                    bData = BitConverter.GetBytes(data.DataFrames);
                    fs.Write(bData, 0, 2);
                    bData = BitConverter.GetBytes(data.FrameTime_ms);
                    fs.Write(bData, 0, 2);
                    bData = BitConverter.GetBytes(data.StartingDFrame);
                    fs.Write(bData, 0, 2);
                    bData = BitConverter.GetBytes(data.NumOfCaps);
                    fs.Write(bData, 0, 2);

                    // These checks come after the header is written, so a mismatch leaves a file
                    // holding only the header and padding, and returns false. Only the first
                    // capillary's frame count and the first frame's length are checked; the rest
                    // are assumed to match.
                    if (data.Slices.Length != data.NumOfCaps)
                        throw new Exception("Number of capillaries does not match the slice data.");
                    if (data.Slices[0].Count != data.DataFrames)
                        throw new Exception("Data Frame count does not match the slice data.");
                    if (data.Slices[0][0].Length != data.ImageHeight)
                        throw new Exception("Image Height does not match the slice data.");

                    fs.Seek(SliceDataOffset, SeekOrigin.Begin);

                    // The loop nesting must stay capillary, frame, row to match Read.
                    for (int kk = 0; kk < data.NumOfCaps; ++kk)
                    {
                        for (int ii = 0; ii < data.DataFrames; ++ii)
                        {
                            for (int jj = 0; jj < data.ImageHeight; ++jj)
                            {
                                bData = BitConverter.GetBytes(data.Slices[kk][ii][jj]);
                                fs.Write(bData, 0, 2);
                            }
                        }
                    }

                    fs.Flush();
                    fs.Close();

                    success = true;
                }
            }
            catch (Exception ex)
            {
                clsLog.ErrorLog("clsDyeStdDef:Write", ex.Message);
            }

            return success;
        }

        /// <summary>
        /// Get the slide from the sliceData
        /// </summary>
        /// <param name="sliceData">Slice and bin points</param>
        /// <returns>A 2d array of points for the slice for the DataFrames and ImageHeight sizes.</returns>
        public double[,] GetSlice(List<ushort[]> sliceData)
        {
            double[,] slice = null;
            int xdex = sliceData.Count;

            // Returns null for an empty list or an empty first array; every array is read up to
            // the length of the first.
            if ((xdex > 0) && (sliceData[0].Length > 0))
            {
                int ydex = sliceData[0].Length;
                // The first index is the position in the list and the second is the position
                // within each array.
                slice = new double[xdex, ydex];
                for (int x = 0; x < xdex; x++)
                    for (int y = 0; y < ydex; y++)
                        slice[x, y] = sliceData[x][y];
            }

            return slice;
        }
    }

    /// <summary>
    /// The compact raw data
    /// </summary>
    [Serializable]
    public class RawCV_Data
    {
        /// <summary>
        /// Raw trace image height
        /// </summary>
        public UInt16 ImageHeight { get; set; }
        /// <summary>
        /// Number of data frames filled up
        /// </summary>
        public UInt16 DataFrames { get; set; }
        /// <summary>
        /// Integration time per frame in mili seconds.
        /// </summary>
        public UInt16 FrameTime_ms { get; set; }
        /// <summary>
        /// Ignore this, legacy code
        /// </summary>
        public UInt16 StartingDFrame { get; set; }
        /// <summary>
        /// Number of capillaries being used
        /// </summary>
        public UInt16 NumOfCaps { get; set; }
        /// <summary>
        /// Contains the actual points of raw data trace
        /// </summary>
        public List<UInt16[]>[] Slices { get; set; }

        /// <summary>
        /// Constructor: just initializes the data.
        /// </summary>
        public RawCV_Data()
        {
            // All header values start at 0 and Slices at null, so a new object fails the checks in
            // Write until it is filled in.
            ImageHeight = 0;
            DataFrames = 0;
            FrameTime_ms = 0;
            StartingDFrame = 0;
            NumOfCaps = 0;
            Slices = null;
        }
    }
}
