/*
 * Reads a raw file (the layout RawFile describes) from a path or from its bytes. RawInfo holds the
 * header and ECData[capillary, frame], each capillary's value taken from every frame at its
 * CapillaryLocations column. WriteHeader(mode, path) and WriteFrame write a new file under that
 * header.
 */
using System;
using System.IO;

namespace RALMENEX.Utility.Files
{
    public class clsRALMENEXRawFile : RawFile
    {
        /// <summary>
        /// Trace of every capillary: [capillary, frame].
        /// </summary>
        public ushort[,] ECData { get; private set; }

        public clsRALMENEXRawFile RawInfo
        {
            get { return this; }
        }

        public clsRALMENEXRawFile(string fileName) : this(File.ReadAllBytes(fileName))
        {
            FileName = fileName;
        }

        public clsRALMENEXRawFile(byte[] data) : base("")
        {
            using (BinaryReader r = new BinaryReader(new MemoryStream(data)))
            {
                ReadHeader(r);
                int start = (int)r.BaseStream.Position;
                int frames = PixelsPerFrame == 0 ? 0 : (data.Length - start) / (2 * PixelsPerFrame);
                ECData = new ushort[CapillaryLocations.Length, frames];
                for (int c = 0; c < CapillaryLocations.Length; c++)
                    for (int f = 0; f < frames; f++)
                        ECData[c, f] = BitConverter.ToUInt16(data, start + 2 * (f * PixelsPerFrame + CapillaryLocations[c] - 1));
            }
        }

        /// <summary>
        /// Starts a new file at fileName with this file's header; frames then go to it.
        /// </summary>
        public bool WriteHeader(FileMode mode, string fileName)
        {
            FileName = fileName;
            return WriteHeader(mode);
        }
    }
}
