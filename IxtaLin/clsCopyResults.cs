/*
 * Copies a results folder tree to a destination, overwriting files that already exist, while a
 * marquee wait form is shown. copyDirectory shows the form, resets the flags and runs the walk;
 * mcopyDirectory copies entries and creates destination folders. Success, abort state and the
 * error message live on the single shared instance, so they pass between the two methods and are
 * read by the caller afterwards.
 */
using System;

using System.IO;
using System.Windows.Forms;

namespace IxtaLin
{
    internal class clsCopyResults
    {
        private static clsCopyResults me = new clsCopyResults();

        private bool success;
        private bool abort;

        private string errorMsg = "";

        private ClassLib_Utilities.FormWaitProgress frm;

        public static clsCopyResults Instance
        {
            get { return me; }
        }

        public string ErrorMsg
        {
            get { return errorMsg; }
        }


        clsCopyResults()
        {
        }

        public bool copyDirectory(string Src, string Dst)
        {
            frm = new ClassLib_Utilities.FormWaitProgress();
            frm.progressBar1.Style = ProgressBarStyle.Marquee;
            frm.SetTitle("Please Wait");
            frm.SetMessage("Copying results");
            frm.Show();

            // Flags are reset per call so an earlier failure does not block a new copy.
            success = false;
            abort = false;
            mcopyDirectory(Src, Dst);
            frm.Close();
            return success;
        }

        private bool mcopyDirectory(string Src, string Dst)
        {
            if (!abort)
            {
                try
                {
                    String[] Files;

                    // A trailing separator is added so entry names can be appended by plain
                    // concatenation.
                    if (Dst[Dst.Length - 1] != Path.DirectorySeparatorChar)
                        Dst += Path.DirectorySeparatorChar;
                    if (!Directory.Exists(Dst)) Directory.CreateDirectory(Dst);
                    // Files and folders come back together and are told apart by Directory.Exists.
                    Files = Directory.GetFileSystemEntries(Src);
                    foreach (string Element in Files)
                    {
                        if ((frm == null) || frm.IsDisposed || !frm.Visible)
                        {
                            errorMsg = "User Aborted";
                            abort = true;
                        }
                        // Sub directories
                        if (Directory.Exists(Element))
                            { if (!mcopyDirectory(Element, Dst + Path.GetFileName(Element))) throw new IOException(errorMsg); }
                        // Files in directory
                        else
                            File.Copy(Element, Dst + Path.GetFileName(Element), true);
                    }
                    success = true;
                }
                catch (Exception exc)
                {
                    // Any exception records its message and sets abort, so further walks on this
                    // instance do nothing until the flags are reset.
                    errorMsg = exc.Message;
                    abort = true;
                    success = false;
                }
            }
            return success;
        }
    }
}
