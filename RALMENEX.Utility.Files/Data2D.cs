/*
 * The 2D file of a separation run: whole camera frames. Header: the ushorts Width, Height, BinX,
 * BinY, Wavelength1 and Wavelength2, then the strings DateCreated and TimeCreated. Each frame
 * follows as Width * Height 16-bit values, column by column: value (x, y) at x * Height + y, as
 * the camera's [x][y] image is flattened. Data2DFile writes it (WriteHeader, WriteFrame); Data2D
 * reads it back (ReadHeader, then Get2D per frame), also while it is being written.
 */
using System;
using System.IO;

namespace RALMENEX.Utility.Files
{
    public class Data2D
    {
        public string FileName { get; private set; }
        public ushort Width { get; set; }
        public ushort Height { get; set; }
        public ushort BinX { get; set; }
        public ushort BinY { get; set; }
        public ushort Wavelength1 { get; set; }
        public ushort Wavelength2 { get; set; }
        public string DateCreated { get; set; }
        public string TimeCreated { get; set; }
        /// <summary>
        /// Whole frames in the file when ReadHeader last ran.
        /// </summary>
        public int FrameCount { get; private set; }
        private long headerLength;

        public Data2D(string fileName)
        {
            FileName = fileName;
        }

        public void WriteHeader(FileMode mode)
        {
            using (BinaryWriter w = new BinaryWriter(new FileStream(FileName, mode, FileAccess.Write)))
            {
                foreach (ushort u in new ushort[] { Width, Height, BinX, BinY, Wavelength1, Wavelength2 })
                    w.Write(u);
                w.Write(DateCreated ?? "");
                w.Write(TimeCreated ?? "");
            }
        }

        /// <summary>
        /// Appends one frame of Width * Height values.
        /// </summary>
        public void WriteFrame(ushort[] frame)
        {
            byte[] bytes = new byte[frame.Length * 2];
            Buffer.BlockCopy(frame, 0, bytes, 0, bytes.Length);
            using (FileStream fs = new FileStream(FileName, FileMode.Append, FileAccess.Write, FileShare.Read))
                fs.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Reads the header and counts the frames; false when the file can't be read.
        /// </summary>
        public bool ReadHeader()
        {
            try
            {
                using (BinaryReader r = new BinaryReader(new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    Width = r.ReadUInt16();
                    Height = r.ReadUInt16();
                    BinX = r.ReadUInt16();
                    BinY = r.ReadUInt16();
                    Wavelength1 = r.ReadUInt16();
                    Wavelength2 = r.ReadUInt16();
                    DateCreated = r.ReadString();
                    TimeCreated = r.ReadString();
                    headerLength = r.BaseStream.Position;
                    long frameBytes = 2L * Width * Height;
                    FrameCount = frameBytes == 0 ? 0 : (int)((r.BaseStream.Length - headerLength) / frameBytes);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills data[x][y] with frame number frame, allocating it when it is null or of another
        /// size. ReadHeader must have run.
        /// </summary>
        public void Get2D(uint frame, ref ushort[][] data)
        {
            if (data == null || data.Length != Width || data[0].Length != Height)
            {
                data = new ushort[Width][];
                for (int x = 0; x < Width; x++)
                    data[x] = new ushort[Height];
            }
            byte[] bytes = new byte[2 * Width * Height];
            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fs.Seek(headerLength + frame * (long)bytes.Length, SeekOrigin.Begin);
                if (fs.Read(bytes, 0, bytes.Length) != bytes.Length)
                    throw new EndOfStreamException("No frame " + frame + " in " + FileName);
            }
            for (int x = 0; x < Width; x++)
                Buffer.BlockCopy(bytes, 2 * x * Height, data[x], 0, 2 * Height);
        }
    }

    /// <summary>
    /// The 2D file as the separation writes it.
    /// </summary>
    public class Data2DFile : Data2D
    {
        public Data2DFile(string fileName) : base(fileName)
        {
        }
    }
}
