/*
 * Gathers raw data file names, each with an ordering index, and merges them into one raw file
 * through clsRawFileMerge. A caller creates the group with an ID, adds items, sets Method, then
 * calls DoMerge. The items are sorted by index, an output path is built from the method's run path
 * and the current time, and on success MergedFile holds that path; on failure ErrorMsg holds the
 * reason.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using ClassLib_Utilities;
using IxtaLin;
using IxtaLin.MethodClasses;
using RALMENEX.Utility;

namespace IxtaLin
{
    public class clsMergeGroup
    {
        /// <summary>
        /// Pairs a file name with the index that sets its place in the merge order.
        /// </summary>
        private class mergeRec
        {
            public int index;
            public string fileName;

            public mergeRec()
            {
                index = 0;
                fileName = "";
            }

            public mergeRec(string fname, int idx)
            {
                index = idx;
                fileName = fname;
            }
        }

        private long mergeID;
        private string errorMsg = "";

        IxtaLin.MethodClasses.clsMethod method;
        string mergedFile = "";

        List<mergeRec> items = new List<mergeRec>();

        public long MergeID
        {
            get { return mergeID; }
        }

        public string ErrorMsg
        {
            get { return errorMsg; }
        }

        public int ItemCount
        {
            get { return items.Count; }
        }


        public clsMethod Method
        {
            get { return method; }
            set { method = value; }
        }

        public string MergedFile
        {
            get { return mergedFile; }
        }
        public clsMergeGroup(long id)
        {
            mergeID = id;
        }

        public bool AddItem(string fname, int idx)
        {
            bool retValue = false;
            // An item past the eighth is refused with false; duplicates are not checked.
            if (items.Count < 8)
            {
                mergeRec rec = new mergeRec(fname, idx);
                items.Add(rec);
                retValue = true;
            }
            return retValue;
        }


        public bool DoMerge()
        {
            bool retValue = false;
            List<string> fnames = new List<string>();
            // Two to eight items are required; a single item gives "Can not merge 1 files."
            if ((items.Count <= 8) && (items.Count > 1))
            {
                // Sorts the stored list in place; List.Sort is unstable, so equal indexes may come
                // out in either order.
                items.Sort(CompareByIdx);

                fnames.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    fnames.Add(items[i].fileName);
                }

                // GetOutputPath throws when Method is unset, and that exception is not caught
                // here.
                string outputFilename = GetOutputPath();
                if (!clsRawFileMerge.Instance.mergeRawFiles(fnames.ToArray(), outputFilename))
                {
                    errorMsg = clsRawFileMerge.Instance.ErrorMsg;
                }
                else
                {
                    retValue = true;
                    mergedFile = outputFilename;
                }
            }
            else
            {
                errorMsg = "Can not merge " + items.Count + " files.";
            }
            return retValue;
        }

        int CompareByIdx(mergeRec rec1, mergeRec rec2)
        {
            return rec1.index.CompareTo(rec2.index);
        }

        /// <summary>
        /// With RunFolder "Plate1" at 14:05:09 the path is RunPath, then a "yyyy MM dd" date
        /// folder, then "Plate1 14-05-09-merged", then the file name from GetFileFromDateTime with
        /// suffix "-merged" and extension raw.
        /// </summary>
        string GetOutputPath()
        {
            if (method == null) throw new Exception("Method not set for file merging.");
            string tstr = DateTime.Now.ToString(@"HH-mm-ss");
            string tstr2 = tstr;
            if (method.RunFolder.Trim().Length > 0)
                tstr2 = method.RunFolder.Trim() + " " + tstr;
            tstr2 += "-merged";

            DateTime dt = DateTime.Now;

            string fname = Path.Combine(method.RunPath, dt.ToString("yyyy MM dd"));
            fname = Path.Combine(fname, tstr2);

            string fname2 = RALMENEX.Utility.General.GetFileFromDateTime(dt, "", "-merged", "raw");
            fname = Path.Combine(fname, fname2);

            return fname;
        }


    }
}
