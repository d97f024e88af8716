/*
 * Writes a capillary's colour-corrected traces as an .fsa file in the ABIF layout: a 128-byte
 * header ("ABIF", version 101, and the directory entry that points at the tag directory), the tag
 * data, then the directory of 28-byte tagged entries, all big-endian. Entries: Dye# (dye count),
 * DyeN 1..n (dye names), DySN (dye set name), ASYN (assay name), LANE (capillary number), TUBE
 * (well), SMPL (sample name) and DATA 1..n (one 16-bit trace per dye). Data of four bytes or less
 * sits in the entry's offset field, as the layout requires. The values are static fields set by
 * the caller before each write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Multicolor
{
    public static class cls_FSA
    {
        public static int DyeCount;
        public static string[] DyeNames = new string[0];
        public static string DyeSN = "";
        public static string AssayName = "";
        public static ushort CapNo;
        public static string Well = "";
        /// <summary>Trace data indexed [dye, sample].</summary>
        public static short[,] TraceData;

        private const short TypeShort = 4, TypePString = 18, TypeDir = 1023;

        public static void write(string path)
        {
            List<Tuple<string, int, short, short, byte[]>> tags = new List<Tuple<string, int, short, short, byte[]>>();
            tags.Add(Tuple.Create("Dye#", 1, TypeShort, (short)2, BE((short)DyeCount)));
            for (int d = 0; d < DyeCount; d++)
                tags.Add(Tuple.Create("DyeN", d + 1, TypePString, (short)1, PStr(d < DyeNames.Length ? DyeNames[d] : "")));
            tags.Add(Tuple.Create("DySN", 1, TypePString, (short)1, PStr(DyeSN)));
            tags.Add(Tuple.Create("ASYN", 1, TypePString, (short)1, PStr(AssayName)));
            tags.Add(Tuple.Create("LANE", 1, TypeShort, (short)2, BE((short)CapNo)));
            tags.Add(Tuple.Create("TUBE", 1, TypePString, (short)1, PStr(Well)));
            tags.Add(Tuple.Create("SMPL", 1, TypePString, (short)1, PStr("Capillary-" + CapNo)));
            for (int d = 0; d < TraceData.GetLength(0); d++)
            {
                byte[] b = new byte[TraceData.GetLength(1) * 2];
                for (int i = 0; i < TraceData.GetLength(1); i++)
                    Array.Copy(BE(TraceData[d, i]), 0, b, i * 2, 2);
                tags.Add(Tuple.Create("DATA", d + 1, TypeShort, (short)2, b));
            }

            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Encoding.ASCII.GetBytes("ABIF"));
                w.Write(BE((short)101));
                w.Seek(128, SeekOrigin.Begin);
                int[] offsets = new int[tags.Count];
                for (int t = 0; t < tags.Count; t++)
                {
                    if (tags[t].Item5.Length > 4)
                    {
                        offsets[t] = (int)w.BaseStream.Position;
                        w.Write(tags[t].Item5);
                    }
                }
                int dirOffset = (int)w.BaseStream.Position;
                for (int t = 0; t < tags.Count; t++)
                {
                    byte[] data = tags[t].Item5;
                    byte[] offset = BE(offsets[t]);
                    if (data.Length <= 4)
                    {
                        offset = new byte[4];
                        Array.Copy(data, offset, data.Length);
                    }
                    WriteEntry(w, tags[t].Item1, tags[t].Item2, tags[t].Item3, tags[t].Item4, data.Length / tags[t].Item4, data.Length, offset);
                }
                w.Seek(6, SeekOrigin.Begin);
                WriteEntry(w, "tdir", 1, TypeDir, 28, tags.Count, tags.Count * 28, BE(dirOffset));
            }
        }

        private static void WriteEntry(BinaryWriter w, string name, int number, short type, short elemSize, int count, int size, byte[] offset)
        {
            w.Write(Encoding.ASCII.GetBytes(name));
            w.Write(BE(number));
            w.Write(BE(type));
            w.Write(BE(elemSize));
            w.Write(BE(count));
            w.Write(BE(size));
            w.Write(offset);
            w.Write(BE(0));
        }

        private static byte[] PStr(string s)
        {
            byte[] text = Encoding.ASCII.GetBytes(s ?? "");
            byte[] b = new byte[Math.Min(text.Length, 255) + 1];
            b[0] = (byte)(b.Length - 1);
            Array.Copy(text, 0, b, 1, b.Length - 1);
            return b;
        }

        private static byte[] BE(short v) { return new[] { (byte)(v >> 8), (byte)v }; }

        private static byte[] BE(int v) { return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }; }
    }
}
