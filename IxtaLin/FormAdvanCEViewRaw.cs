/*
 * Loads one capillary run and plots it. The run comes either from a raw data file with its
 * companion files on disk, or from the same set of files stored as blobs in an SQLite results
 * database. ReadRawFile fills pLists, xScale, taskTS, wells, method and cameraImage, and puts the
 * run current on its own chart. PlotData then recounts capillaries from pLists, sizes the pages
 * and axes, runs FilterData into filtArray, and plots each trace against xData. Settings toggles
 * are saved to C_Config and trigger a replot. Printing captures the graph control once per printed
 * page, and pageToPrint/graphToPrint carry the position from one PrintPage event to the next.
 */
using RALMENEX.Controls.Charting;
using RALMENEX.Utility.Files;
using IxtaLin.Properties;
using ClassLib_Utilities;
using ClassLib_Utilities.Filters;
using Multicolor;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IxtaLin
{
    public class FormAdvanCEViewRaw : Form
    {
        /// <summary>
        /// Parsed method for the loaded run, or null when no method data was found; the print
        /// header and the method summary button read it.
        /// </summary>
        private IxtaLin.MethodClasses.clsMethodSep method;

        /// <summary>
        /// Set by ReadRawFile. It decides whether capillary alignment and sample info work from
        /// stored blobs or from disk paths.
        /// </summary>
        private bool isDatabase;

        /// <summary>
        /// Set only by ShowModalFile; when true, ShowFile opens the form with ShowDialog instead of
        /// Show.
        /// </summary>
        private bool viewModal;

        /// <summary>
        /// One sample list per capillary slot; the constructor creates the array with 96 slots.
        /// Slots at or beyond the loaded capillary count are null, and PlotData counts capillaries
        /// by finding the last non-null slot.
        /// </summary>
        private List<double>[] pLists;

        /// <summary>
        /// Upper bound on capillaries, matching the 96 slots of pLists and the cap used while
        /// loading.
        /// </summary>
        private const int MaxCaps = 96;

        /// <summary>
        /// Number of loaded capillaries, capped at 96. ReadRawFile sets it and PlotData recomputes
        /// it from pLists.
        /// </summary>
        private int TotalCaps;

        /// <summary>
        /// Snapshot of the graph control, remade for each printed page.
        /// </summary>
        private Bitmap bm;

        /// <summary>
        /// Camera image decoded from the run's bitmap data; the camera button opens it only when
        /// non-null.
        /// </summary>
        private Bitmap cameraImage;

        /// <summary>
        /// Directory part of the raw file name stored in the database.
        /// </summary>
        private string dataLocation = string.Empty;

        /// <summary>
        /// Raw file path. In database mode it is the FileName stored in ResultsInfo rather than a
        /// path that was opened, and it is still used in the print header and to build time-shift
        /// file names.
        /// </summary>
        private string rawFileName = string.Empty;

        /// <summary>
        /// Whatever path ReadRawFile was last given; the alignment reload and the log viewers use
        /// it as the database path.
        /// </summary>
        private string resultsDBName = string.Empty;

        /// <summary>
        /// Disk path of the sample info text file, used only when a raw file was opened directly.
        /// </summary>
        private string sampFileName = string.Empty;

        /// <summary>
        /// Sample info blob read from the database, passed to the sample info viewer in database
        /// mode.
        /// </summary>
        protected object sampFile = null;

        /// <summary>
        /// Raw data blob from the database, handed to the capillary alignment form.
        /// </summary>
        protected object resultsData = null;

        /// <summary>
        /// Well names parsed from sample info, upper-cased. The first character of every twelfth
        /// entry becomes a page name.
        /// </summary>
        private List<string> wells = new List<string>();

        /// <summary>
        /// Run length. It holds 1800 s until a file is loaded, then becomes sample count × xScale.
        /// </summary>
        private TimeSpan taskTS = TimeSpan.FromSeconds(1800.0);

        /// <summary>
        /// Seconds per sample, computed as 1 / FrameRate.
        /// </summary>
        private double xScale = 1.0;

        /// <summary>
        /// Print position: the page index currently being printed.
        /// </summary>
        private int pageToPrint = 0;

        /// <summary>
        /// Print position: the graph index within the page, 0 to 11.
        /// </summary>
        private int graphToPrint = 0;

        /// <summary>
        /// Selected filter kind, restored from the saved index when that index is 0 through 4.
        /// </summary>
        private ClassLib_Utilities.Filters.EFILTERS currFilter;

        /// <summary>
        /// Processed traces, one per capillary, produced by FilterData and plotted by PlotData.
        /// </summary>
        private double[][] filtArray;

        /// <summary>
        /// Time axis in seconds shared by every plotted trace.
        /// </summary>
        private double[] xData;

        private IContainer components = null;

        private ToolStripStatusLabel labMethodName;

        private ToolStripStatusLabel labTrayName;

        private StatusStrip statusStrip1;

        private PrintDialog printDialog1;

        private MenuStrip menuStrip1;

        private ToolStripMenuItem fileToolStripMenuItem;

        private ToolStripMenuItem openToolStripMenuItem;

        private ToolStripMenuItem printToolStripMenuItem;

        private ToolStripSeparator toolStripMenuItem1;

        private ToolStripMenuItem exitToolStripMenuItem;

        private MultipleGraphs multipleGraphs1;

        private OpenFileDialog openFileDialog1;

        private PrintPreviewDialog printPreviewDialog1;

        private PrintDocument printDocument1;

        private ToolStripMenuItem capAlignmentToolStripMenuItem;

        private SplitContainer splitContainer1;

        private ToolStrip toolStrip1;

        private ToolStripButton btnCurrentChart;

        private RALMENEX.Controls.Charting.Graph graphCurrent;

        private ScatterPlot scatterPlot1;

        private XAxis xAxis1;

        private YAxis yAxis1;

        private ToolStripButton btnMethodView;

        private ToolStripButton toolOpenSampInfo;

        private ToolStripMenuItem settingsMenuItem;

        private ToolStripMenuItem filterMenuItem;

        private ToolStripMenuItem baselineMenuItem;

        private ToolStripMenuItem setupFilterMenuItem;

        private ToolStripMenuItem xTalkMenuItem;

        private ToolStripMenuItem mergeFilesToolStripMenuItem;

        private ToolStripButton toolViewCameraImage;

        private ToolStripMenuItem createTimeShiftedFileToolStripMenuItem;

        private ToolStripButton btnRunEventLog;

        private ToolStripButton btnRunErrorLog;

        public PrintRange PrintRange
        {
            get;
            set;
        }

        /// <summary>
        /// The saved filter index is read first and accepted only in the range 0–4; any other value
        /// leaves currFilter at its default. When the Part 11 setting is on, file merging is
        /// disabled.
        /// </summary>
        public FormAdvanCEViewRaw()
        {
            C_Config.ReadFileViewInfo();
            int savedFilter = C_Config.fvFilterIndex;
            InitializeComponent();
            pLists = new List<double>[96];
            if (savedFilter >= 0 && savedFilter < 5)
            {
                currFilter = (ClassLib_Utilities.Filters.EFILTERS)savedFilter;
            }
            if (C_Config.Use21CFR_Part11)
            {
                mergeFilesToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// The Settings menu is shown only above access level 2. Plotting runs only when the read
        /// succeeded, but the title always takes the file name. The form is shown only if it is not
        /// already visible, so loading into an open window just replots.
        /// </summary>
        public void ShowFile(string fname)
        {
            settingsMenuItem.Visible = (CurrentUser.AccessLevel > 2);
            if (ReadRawFile(fname))
            {
                PlotData();
            }
            base.Text = Path.GetFileName(fname);
            if (!base.Visible)
            {
                if (viewModal)
                {
                    ShowDialog();
                }
                else
                {
                    Show();
                }
            }
        }

        /// <summary>
        /// An empty name opens the file dialog instead; that dialog then calls ShowFile with the
        /// chosen file.
        /// </summary>
        public void ShowModalFile(string fname)
        {
            viewModal = true;
            if (fname.Length > 0)
            {
                ShowFile(fname);
            }
            else
            {
                openToolStripMenuItem_Click(this, null);
            }
        }

        /// <summary>
        /// The time-shift item appears only at access level 4. Calling the current chart handler
        /// makes the panel match the button state; the button starts unchecked, so the current
        /// chart starts collapsed.
        /// </summary>
        private void FormViewRaw_Load(object sender, EventArgs e)
        {
            TranslateText();
            if (CurrentUser.AccessLevel == 4)
            {
                createTimeShiftedFileToolStripMenuItem.Visible = true;
            }
            btnCurrentChart_Click(sender, e);
        }

        /// <summary>
        /// Runs only when the language table has more than one entry. Each caption is replaced only
        /// when its lookup returns non-empty text, and captions built from two lookups change only
        /// when both are found.
        /// </summary>
        private void TranslateText()
        {
            string tempStr;
            if (clsLanguage.AppText.Count > 1)
            {
                if ((tempStr = clsLanguage.GetText("File")) != string.Empty)
                {
                    fileToolStripMenuItem.Text = tempStr;
                }
                if ((tempStr = clsLanguage.GetText("Open")) != string.Empty)
                {
                    openToolStripMenuItem.Text = tempStr;
                }
                if ((tempStr = clsLanguage.GetText("Cap Alignment")) != string.Empty)
                {
                    capAlignmentToolStripMenuItem.Text = tempStr;
                }
                if ((tempStr = clsLanguage.GetText("Print")) != string.Empty)
                {
                    printToolStripMenuItem.Text = tempStr;
                }
                if ((tempStr = clsLanguage.GetText("Exit")) != string.Empty)
                {
                    exitToolStripMenuItem.Text = tempStr;
                }
                if ((tempStr = clsLanguage.GetText("Current")) != string.Empty)
                {
                    btnCurrentChart.Text = tempStr;
                }
                if ((tempStr = clsLanguage.GetText("Method Summary")) != string.Empty)
                {
                    btnMethodView.Text = tempStr;
                }
                if ((tempStr = clsLanguage.GetText("Sample Info")) != string.Empty)
                {
                    toolOpenSampInfo.Text = tempStr;
                }
                if ((tempStr = clsLanguage.GetText("Group")) != string.Empty)
                {
                    string tempStr1;
                    if ((tempStr1 = clsLanguage.GetText("Single")) != string.Empty)
                    {
                        multipleGraphs1.setTabNames(tempStr, tempStr1);
                    }
                }
                if ((tempStr = clsLanguage.GetText("Graph Selector")) != string.Empty)
                {
                    string tempStr1;
                    if ((tempStr1 = clsLanguage.GetText("Page Selector")) != string.Empty)
                    {
                        multipleGraphs1.setToolStripNames(tempStr, tempStr1);
                    }
                }
                if ((tempStr = clsLanguage.GetText("Tray")) != string.Empty)
                {
                    labTrayName.Text = tempStr + ": ";
                }
                if ((tempStr = clsLanguage.GetText("Method")) != string.Empty)
                {
                    labMethodName.Text = tempStr + ": ";
                }
                if ((tempStr = clsLanguage.GetText("Current")) != string.Empty)
                {
                    string tempStr1;
                    if ((tempStr1 = clsLanguage.GetText("uA")) != string.Empty)
                    {
                        yAxis1.Caption = tempStr + " " + tempStr1;
                    }
                }
            }
        }

        /// <summary>
        /// Panel1 holds the run current chart, so unchecking the button hides it and gives the
        /// traces the full height.
        /// </summary>
        private void btnCurrentChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !btnCurrentChart.Checked;
        }

        /// <summary>
        /// Returns the FileData column of the first ResultsInfo row whose FileName matches exactly,
        /// or null when there is no such row. The file name is bound as a parameter, not
        /// concatenated into the SQL.
        /// </summary>
        private static object ReadFileData(SQLiteConnection conn, string fileName)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT FileData FROM ResultsInfo WHERE FileName = @fileName", conn))
            {
                cmd.Parameters.AddWithValue("@fileName", fileName);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Returns true only when at least one capillary was loaded. Any exception is reported in a
        /// message box, and the result keeps whatever value it had at that moment. In database
        /// mode, the capillary count is checked before the companion entries are read.
        /// </summary>
        private bool ReadRawFile(string fname)
        {
            resultsDBName = fname;
            wells.Clear();
            bool ret = false;
            // View settings are reloaded from config on every open. Filter and baseline are
            // disabled, and not applied, while the crosstalk option is checked.
            C_Config.ReadFileViewInfo();
            filterMenuItem.Checked = C_Config.fvFilter;
            baselineMenuItem.Checked = C_Config.fvBaseline;
            xTalkMenuItem.Checked = C_Config.fvXTalk;
            filterMenuItem.Enabled = !xTalkMenuItem.Checked;
            baselineMenuItem.Enabled = !xTalkMenuItem.Checked;
            // Only an exact lower-case ".db3" extension selects the database branch; every other
            // name is parsed as a raw file.
            if (Path.GetExtension(fname).Equals(".db3"))
            {
                try
                {
                    isDatabase = true;
                    btnRunErrorLog.Visible = true;
                    btnRunEventLog.Visible = true;
                    using (SQLiteConnection conn = new SQLiteConnection("DataSource=" + fname + ";Password=<db-password>"))
                    {
                        conn.Open();
                        // ExecuteScalar returns the first entry whose name ends in .raw, and that
                        // name becomes the key for all companion lookups.
                        rawFileName = (string)new SQLiteCommand("SELECT FileName FROM ResultsInfo WHERE FileName LIKE '%.raw'", conn).ExecuteScalar();
                        dataLocation = Path.GetDirectoryName(rawFileName);
                        resultsData = ReadFileData(conn, rawFileName);
                        // The blob is turned into text, one character a byte (ISO 8859-1), and then
                        // converted back to bytes by StringToByteArray before the raw file parser
                        // reads it.
                        clsRALMENEXRawFile rawFile = new clsRALMENEXRawFile(clsResultsDB.StringToByteArray(Encoding.GetEncoding(28591).GetString((byte[])resultsData)));
                        // The first dimension of ECData is the capillary and the second is the
                        // sample index, even though the variable is named dataCaps.
                        TotalCaps = rawFile.RawInfo.ECData.GetLength(0);
                        int dataCaps = rawFile.RawInfo.ECData.GetLength(1);
                        if (TotalCaps > 96)
                        {
                            TotalCaps = 96;
                        }
                        // All 96 slots are reset, so capillaries left over from a previously
                        // loaded larger run cannot survive.
                        for (int i = 0; i < 96; i++)
                        {
                            pLists[i] = null;
                            if (i < TotalCaps)
                            {
                                pLists[i] = new List<double>();
                                for (int n = 0; n < dataCaps; n++)
                                {
                                    pLists[i].Add(rawFile.RawInfo.ECData[i, n]);
                                }
                            }
                        }
                        // Example: FrameRate 2 gives xScale 0.5 s, and 7200 samples then give a
                        // 3600 s run.
                        xScale = 1.0 / rawFile.RawInfo.FrameRate;
                        taskTS = TimeSpan.FromSeconds((double)dataCaps * xScale);
                        ret = (TotalCaps != 0);
                        // Companion entries are found by names built from rawFileName: the same
                        // base name with .txt and .current, plus method.mthd and CameraImage.bmp
                        // in the same directory.
                        string sampPath = Path.ChangeExtension(rawFileName, "txt");
                        sampFile = ReadFileData(conn, sampPath);
                        string currentPath = Path.ChangeExtension(rawFileName, "current");
                        object current = ReadFileData(conn, currentPath);
                        object method = ReadFileData(conn, Path.GetDirectoryName(rawFileName) + Path.DirectorySeparatorChar + "method.mthd");
                        object cameraImage = ReadFileData(conn, Path.GetDirectoryName(rawFileName) + Path.DirectorySeparatorChar + "CameraImage.bmp");
                        // Each missing entry is skipped. Only a missing camera image changes the
                        // UI, by hiding its button.
                        if (current != null)
                        {
                            ReadCurrent((byte[])current);
                        }
                        if (sampFile != null)
                        {
                            ReadSampleInfo((byte[])sampFile);
                        }
                        if (method != null)
                        {
                            ReadMethodInfo((byte[])method);
                        }
                        if (cameraImage != null)
                        {
                            ReadCameraImage((byte[])cameraImage);
                        }
                        else
                        {
                            toolViewCameraImage.Visible = false;
                        }
                        conn.Close();
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "File read exception");
                }
            }
            else
            {
                try
                {
                    isDatabase = false;
                    // Same loading as the database branch, but from disk. Each companion reader
                    // checks on its own whether its file exists or can be read.
                    clsRALMENEXRawFile rawFile = new clsRALMENEXRawFile(fname);
                    rawFileName = fname;
                    sampFileName = Path.ChangeExtension(fname, ".txt");
                    TotalCaps = rawFile.RawInfo.ECData.GetLength(0);
                    int dataCaps = rawFile.RawInfo.ECData.GetLength(1);
                    if (TotalCaps > 96)
                    {
                        TotalCaps = 96;
                    }
                    for (int i = 0; i < 96; i++)
                    {
                        pLists[i] = null;
                        if (i < TotalCaps)
                        {
                            pLists[i] = new List<double>();
                            for (int n = 0; n < dataCaps; n++)
                            {
                                pLists[i].Add(rawFile.RawInfo.ECData[i, n]);
                            }
                        }
                    }
                    xScale = 1.0 / rawFile.RawInfo.FrameRate;
                    taskTS = TimeSpan.FromSeconds((double)dataCaps * xScale);
                    ret = (TotalCaps != 0);
                    string sampPath = Path.ChangeExtension(fname, "txt");
                    string currentPath = Path.ChangeExtension(fname, "current");
                    string methodPath = Path.GetDirectoryName(fname) + Path.DirectorySeparatorChar + "method.mthd";
                    string cameraPath = Path.GetDirectoryName(fname) + Path.DirectorySeparatorChar + "CameraImage.bmp";
                    ReadSampleInfo(sampPath);
                    ReadMethodInfo(methodPath);
                    ReadCurrent(currentPath);
                    ReadCameraImage(cameraPath);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "File read exception");
                }
            }
            return ret;
        }

        /// <summary>
        /// Every line is upper-cased. A line containing "WELL: " has every occurrence of that
        /// marker removed, and any non-empty remainder is kept, so "Well: A1" adds "A1". Wells keep
        /// the order of the file.
        /// </summary>
        private void ReadSampleInfo(string sampFile)
        {
            wells.Clear();
            if (File.Exists(sampFile))
            {
                StreamReader file = new StreamReader(sampFile);
                while (!file.EndOfStream)
                {
                    string line = file.ReadLine().ToUpper();
                    if (line.Contains("WELL: "))
                    {
                        line = line.Replace("WELL: ", "");
                        if (line.Length > 0)
                        {
                            wells.Add(line);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same parsing as the path overload, reading from the stored sample info blob.
        /// </summary>
        private void ReadSampleInfo(byte[] sampfile)
        {
            wells.Clear();
            using (MemoryStream ms = new MemoryStream(sampfile))
            {
                using (StreamReader file = new StreamReader(ms))
                {
                    while (!file.EndOfStream)
                    {
                        string line = file.ReadLine().ToUpper();
                        if (line.Contains("WELL: "))
                        {
                            line = line.Replace("WELL: ", "");
                            if (line.Length > 0)
                            {
                                wells.Add(line);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The method is parsed with clsMethodSep, and the status bar name and tray are read
        /// separately from the "Method Summary" INI section. The label prefixes use translated text
        /// when it exists and fall back to English otherwise. A missing file clears the method.
        /// </summary>
        private void ReadMethodInfo(string methodPath)
        {
            if (File.Exists(methodPath))
            {
                method = new IxtaLin.MethodClasses.clsMethodSep(methodPath);
                CIniFile IniFile = new CIniFile(methodPath);
                string tempStr = IniFile.IniReadStr("Method Summary", "Name", "");
                string tempStr1;
                if ((tempStr1 = clsLanguage.GetText("Method")) != string.Empty)
                {
                    labMethodName.Text = tempStr1 + ": " + tempStr;
                }
                else
                {
                    labMethodName.Text = "Method: " + tempStr;
                }
                tempStr = IniFile.IniReadStr("Method Summary", "Tray Name", "");
                if ((tempStr1 = clsLanguage.GetText("Tray")) != string.Empty)
                {
                    labTrayName.Text = tempStr1 + ": " + tempStr;
                }
                else
                {
                    labTrayName.Text = "Tray: " + tempStr;
                }
            }
            else
            {
                method = null;
            }
        }

        /// <summary>
        /// The blob is written to a fixed temporary path, parsed from there, and then deleted. The
        /// labels come from the parsed method's Name and TrayName. An empty array clears the
        /// method.
        /// </summary>
        private void ReadMethodInfo(byte[] methodArray)
        {
            if (methodArray.Length != 0)
            {
                using (FileStream aMethod = new FileStream(Path.Combine(Path.GetTempPath(), "method.mthd.tmp"), FileMode.Create))
                {
                    aMethod.Write(methodArray, 0, methodArray.Length);
                }
                method = new IxtaLin.MethodClasses.clsMethodSep(Path.Combine(Path.GetTempPath(), "method.mthd.tmp"));
                File.Delete(Path.Combine(Path.GetTempPath(), "method.mthd.tmp"));
                string tempStr = method.Name;
                string tempStr1;
                if ((tempStr1 = clsLanguage.GetText("Method")) != string.Empty)
                {
                    labMethodName.Text = tempStr1 + ": " + tempStr;
                }
                else
                {
                    labMethodName.Text = "Method: " + tempStr;
                }
                tempStr = method.TrayName;
                if ((tempStr1 = clsLanguage.GetText("Tray")) != string.Empty)
                {
                    labTrayName.Text = tempStr1 + ": " + tempStr;
                }
                else
                {
                    labTrayName.Text = "Tray: " + tempStr;
                }
            }
            else
            {
                method = null;
            }
        }

        /// <summary>
        /// For each line, the text before the first tab is parsed as an en-US number.
        /// AllowDecimalPoint alone rejects signs, exponents and thousands separators, so such lines
        /// are skipped. The x value counts accepted lines and is not read from the file. A plot
        /// needs at least two points.
        /// </summary>
        private void ReadCurrent(string currentFile)
        {
            NumberStyles Style = NumberStyles.AllowDecimalPoint;
            CultureInfo Culture = CultureInfo.CreateSpecificCulture("en-US");
            string str;
            double num = 0.0;
            List<double> currList = new List<double>();
            List<double> timeList = new List<double>();
            if (File.Exists(currentFile))
            {
                StreamReader file = new StreamReader(currentFile);
                double time = 0.0;
                while (!file.EndOfStream)
                {
                    str = file.ReadLine().ToUpper();
                    int index = str.IndexOf('\t');
                    if (index > 0)
                    {
                        str = str.Substring(0, index).Trim();
                        if (double.TryParse(str, Style, Culture, out num))
                        {
                            currList.Add(num);
                            timeList.Add(time);
                            time += 1.0;
                        }
                    }
                }
                scatterPlot1.ClearData();
                if (currList.Count > 1)
                {
                    scatterPlot1.PlotXY(timeList.ToArray(), currList.ToArray());
                }
                // Keeps the Y axis at least 100 units tall, starting 5 below the current minimum.
                // Example: a range of 20–60 gives minRng 15 and a span of 45, so the range becomes
                // 15–115. In this overload the range step runs only when the file exists.
                int minRng = (int)graphCurrent.YAxes[0].Range.Minimum - 5;
                if ((int)(graphCurrent.YAxes[0].Range.Maximum - (double)minRng) < 100)
                {
                    graphCurrent.YAxes[0].Range = new Range(minRng, minRng + 100);
                }
            }
        }

        /// <summary>
        /// Same parsing and axis rule as the path overload, reading from the stored current blob.
        /// </summary>
        private void ReadCurrent(byte[] currentFile)
        {
            NumberStyles Style = NumberStyles.AllowDecimalPoint;
            CultureInfo Culture = CultureInfo.CreateSpecificCulture("en-US");
            string str;
            double num = 0.0;
            List<double> currList = new List<double>();
            List<double> timeList = new List<double>();
            using (MemoryStream ms = new MemoryStream(currentFile))
            {
                using (StreamReader file = new StreamReader(ms))
                {
                    double time = 0.0;
                    while (!file.EndOfStream)
                    {
                        str = file.ReadLine().ToUpper();
                        int index = str.IndexOf('\t');
                        if (index > 0)
                        {
                            str = str.Substring(0, index).Trim();
                            if (double.TryParse(str, Style, Culture, out num))
                            {
                                currList.Add(num);
                                timeList.Add(time);
                                time += 1.0;
                            }
                        }
                    }
                }
            }
            scatterPlot1.ClearData();
            if (currList.Count > 1)
            {
                scatterPlot1.PlotXY(timeList.ToArray(), currList.ToArray());
            }
            int minRng = (int)graphCurrent.YAxes[0].Range.Minimum - 5;
            if ((int)(graphCurrent.YAxes[0].Range.Maximum - (double)minRng) < 100)
            {
                graphCurrent.YAxes[0].Range = new Range(minRng, minRng + 100);
            }
        }

        /// <summary>
        /// Any failure, including a missing file or unreadable image data, hides the camera button
        /// instead of raising an error.
        /// </summary>
        private void ReadCameraImage(string cameraFile)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(cameraFile)))
                {
                    cameraImage = new Bitmap(ms);
                }
            }
            catch
            {
                toolViewCameraImage.Visible = false;
            }
        }

        /// <summary>
        /// Same as the path overload, decoding from the stored blob.
        /// </summary>
        private void ReadCameraImage(byte[] cameraFile)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(cameraFile))
                {
                    cameraImage = new Bitmap(ms);
                }
            }
            catch
            {
                toolViewCameraImage.Visible = false;
            }
        }

        /// <summary>
        /// TotalCaps is recomputed as the index of the last non-null slot plus one. Pages hold 12
        /// graphs each by integer division, so 96 capillaries give 8 pages and 30 give 2. Page
        /// names are taken only when that many pages exist; the page count is then clamped to 1–8.
        /// </summary>
        private void PlotData()
        {
            TotalCaps = 0;
            for (int i = pLists.Length - 1; i >= 0 && TotalCaps == 0; i--)
            {
                if (pLists[i] != null)
                {
                    TotalCaps = i + 1;
                }
            }
            int pages = TotalCaps / 12;
            if (pages > 0)
            {
                string[] array = new string[pages];
                for (int i = 0; i < pages; i++)
                {
                    int index = i * 12;
                    // Page i is named by the first character of wells[i × 12]. When that well is
                    // missing, the name stays null.
                    if (wells.Count > index && wells[index].Trim().Length > 0)
                    {
                        string line = wells[index].Trim().Substring(0, 1);
                        array[i] = line;
                    }
                }
                multipleGraphs1.PageNames = array;
                multipleGraphs1.GraphNameVisible = true;
            }
            if (TotalCaps > 0)
            {
                if (pages < 1)
                {
                    pages = 1;
                }
                if (pages > 8)
                {
                    pages = 8;
                }
                multipleGraphs1.Pages = pages;
                // Axis divisions are based on the sample count of the first capillary.
                SetX_axis(pLists[0].Count);
                multipleGraphs1.DefaultRange = new Range(0.0, taskTS.TotalSeconds);
                FilterData();
                // Plotting is skipped when there are no traces or the first trace is empty. Graph
                // numbers are 1-based.
                if (filtArray.Length != 0 && filtArray[0].Length != 0)
                {
                    xData = new double[filtArray[0].Length];
                    for (int n = 0; n < xData.Length; n++)
                    {
                        // Each sample maps to n × xScale seconds; with xScale 0.5, sample 10 plots
                        // at 5 s.
                        xData[n] = xScale * (double)n;
                    }
                    for (int i = 0; i < TotalCaps; i++)
                    {
                        multipleGraphs1.PlotItem(i + 1, xData, filtArray[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Every capillary is processed from a fresh copy of its raw list, so toggling settings
        /// never compounds earlier filtering. When filtering is on and crosstalk off, spikes are
        /// removed first and then the selected filter runs with its parameters from config.
        /// </summary>
        private void FilterData()
        {
            filtArray = new double[TotalCaps][];
            for (int i = 0; i < TotalCaps; i++)
            {
                double[] array = pLists[i].ToArray();
                double[] filteredArray = null;
                if (filterMenuItem.Checked && !xTalkMenuItem.Checked)
                {
                    Spikes.RemoveSpikes(ref array);
                    switch (currFilter)
                    {
                        case ClassLib_Utilities.Filters.EFILTERS.Avg:
                            {
                                // Feeds the samples through the running averager one at a time,
                                // replacing each sample in place with the current average.
                                AveragingFilter filter = new AveragingFilter(C_Config.fvNumbPts);
                                for (int j = 0; j < array.Length; j++)
                                {
                                    array[j] = filter.GetAvg(array[j]);
                                }
                                filter = null;
                                break;
                            }
                        case ClassLib_Utilities.Filters.EFILTERS.Conv:
                            {
                                // Convolution is repeated fvIterations times, each pass using the
                                // previous pass's output as input.
                                for (int n = 0; n < C_Config.fvIterations; n++)
                                {
                                    clsMultiPtConv.Filter(array, out filteredArray);
                                    array = filteredArray.ToArray();
                                }
                                break;
                            }
                        case ClassLib_Utilities.Filters.EFILTERS.SG:
                            {
                                clsSGFilter filter = new clsSGFilter();
                                filter.SavitzkyGolayInit(C_Config.fvSgPts, C_Config.fvSgOrder);
                                filter.Filter(array, ref filteredArray);
                                array = filteredArray.ToArray();
                                break;
                            }
                        case ClassLib_Utilities.Filters.EFILTERS.Wavelet:
                            {
                                clsFilterWavelet filter = new clsFilterWavelet();
                                filter.SetParams(C_Config.fvWaveletFrac, C_Config.fvWaveletCoef);
                                filter.Filter(array, ref filteredArray);
                                array = filteredArray.ToArray();
                                break;
                            }
                        case ClassLib_Utilities.Filters.EFILTERS.FFT:
                            {
                                clsFourierDeconv filter = new clsFourierDeconv();
                                filter.SetParams(C_Config.fvFFtPeakRatio, C_Config.fvFFtFrac);
                                filter.fourierDeconv(array, ref filteredArray);
                                array = filteredArray.ToArray();
                                break;
                            }
                    }
                }
                else
                {
                    array = pLists[i].ToArray();
                }
                // Baseline correction comes after filtering. The two window sizes scale with trace
                // length: 1000 samples give 51 and 21 points. A copy is passed as input, and array
                // receives the corrected result.
                if (baselineMenuItem.Checked && !xTalkMenuItem.Checked)
                {
                    filteredArray = array.ToArray();
                    int numPts = 1 + filteredArray.Length / 20;
                    int numpts2 = 1 + filteredArray.Length / 50;
                    Baseline.CalcBaseline(filteredArray, out array, numPts, numpts2, true);
                }
                filtArray[i] = array.ToArray();
            }
        }

        /// <summary>
        /// The default visible range is at least 10 s. Runs of 3600 s or longer get hour:minute
        /// labels; shorter runs get minute:second labels. Grid graphs get 4 major divisions over
        /// x_len and the single graph gets 8, with minor divisions a quarter of a major one.
        /// Example: x_len 7200 gives a grid major of 1800 and minor of 450, and a single-graph
        /// major of 900 and minor of 225.
        /// </summary>
        private void SetX_axis(double x_len)
        {
            double num = taskTS.TotalSeconds;
            if (num < 10.0)
            {
                num = 10.0;
            }
            multipleGraphs1.DefaultRange = new Range(0.0, num);
            string fmt = "HH'h':mm'm'";
            if (taskTS.TotalSeconds < 3600.0)
            {
                fmt = "mm'm':ss's'";
            }
            for (int i = 0; i < multipleGraphs1.Graphs.Length; i++)
            {
                ((ScaleLabeledDivisions)multipleGraphs1.Graphs[i].XAxes[0].MajorDivisions).LabelFormat = new FormatString(FormatStringMode.DateTime, fmt);
                ((ScaleDivisions)multipleGraphs1.Graphs[i].XAxes[0].MajorDivisions).Interval = x_len / 4.0;
                ((ScaleDivisions)multipleGraphs1.Graphs[i].XAxes[0].MinorDivisions).Interval = ((ScaleDivisions)multipleGraphs1.Graphs[i].XAxes[0].MajorDivisions).Interval / 4.0;
                ((ScaleDivisions)multipleGraphs1.Graphs[i].XAxes[0].MinorDivisions).TickVisible = true;
            }
            ((ScaleLabeledDivisions)multipleGraphs1.Single.XAxes[0].MajorDivisions).LabelFormat = new FormatString(FormatStringMode.DateTime, fmt);
            ((ScaleDivisions)multipleGraphs1.Single.XAxes[0].MajorDivisions).Interval = x_len / 8.0;
            ((ScaleDivisions)multipleGraphs1.Single.XAxes[0].MinorDivisions).Interval = ((ScaleDivisions)multipleGraphs1.Single.XAxes[0].MajorDivisions).Interval / 4.0;
            ((ScaleDivisions)multipleGraphs1.Single.XAxes[0].MinorDivisions).TickVisible = true;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The first filter entry offers both raw files and results databases; the extension
        /// decides how ShowFile reads the file.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Raw data file(*.raw)(*.db3)|*.raw;*.db3|All files(*.*)|*.*";
            openFileDialog1.FileName = "";
            openFileDialog1.Title = "RAW File Viewer, Select File";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ShowFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// The alignment form receives either the stored raw blob or the raw file path, plus the
        /// capillary count. Unless cancelled, the data is read again from the same source and
        /// replotted.
        /// </summary>
        private void capAlignmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isDatabase)
            {
                FormReadCapPositions frmCap = new FormReadCapPositions((byte[])resultsData, TotalCaps);
                if (frmCap.ShowDialog() != DialogResult.Cancel && ReadRawFile(resultsDBName))
                {
                    PlotData();
                }
            }
            else
            {
                FormReadCapPositions frmCap2 = new FormReadCapPositions(rawFileName, TotalCaps);
                if (frmCap2.ShowDialog() != DialogResult.Cancel && ReadRawFile(rawFileName))
                {
                    PlotData();
                }
            }
        }

        /// <summary>
        /// In the single-graph tab every graph is one printed page, so the maximum is the page
        /// count × 12; otherwise each printed page is a page of 12 graphs. The chosen print range
        /// is converted into the starting pageToPrint/graphToPrint position before printing begins.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (multipleGraphs1._tabControl.SelectedTab.Name.Equals("_tabPageSingle"))
            {
                printDialog1.PrinterSettings.MaximumPage = multipleGraphs1.PageNames.Length * 12;
            }
            else
            {
                printDialog1.PrinterSettings.MaximumPage = multipleGraphs1.PageNames.Length;
            }
            printDialog1.PrinterSettings.FromPage = 1;
            printDialog1.PrinterSettings.ToPage = printDialog1.PrinterSettings.MaximumPage;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                pageToPrint = multipleGraphs1.SelectedPageIdx;
                graphToPrint = multipleGraphs1.SelectedGraphIdx;
                if (printDialog1.PrinterSettings.PrintRange.ToString().Equals("CurrentPage"))
                {
                    if (multipleGraphs1._tabControl.SelectedTab.Name.Equals("_tabPageSingle"))
                    {
                        int nextGraph = pageToPrint * 12 + graphToPrint;
                        getNextGraphToPrint(nextGraph);
                        printDialog1.PrinterSettings.FromPage = pageToPrint * 12 + graphToPrint;
                    }
                    else
                    {
                        printDialog1.PrinterSettings.FromPage = pageToPrint + 1;
                    }
                    printDialog1.PrinterSettings.ToPage = printDialog1.PrinterSettings.FromPage;
                }
                else if (printDialog1.PrinterSettings.PrintRange.ToString().Equals("AllPages"))
                {
                    graphToPrint = 0;
                    pageToPrint = 0;
                    printDialog1.PrinterSettings.FromPage = printDialog1.PrinterSettings.MinimumPage;
                    printDialog1.PrinterSettings.ToPage = printDialog1.PrinterSettings.MaximumPage;
                }
                else if (multipleGraphs1._tabControl.SelectedTab.Name.Equals("_tabPageSingle"))
                {
                    // A custom range in single-graph mode turns the 1-based FromPage into a flat
                    // 0-based graph index and splits it into page and graph.
                    getNextGraphToPrint(printDialog1.PrinterSettings.FromPage - 1);
                }
                else
                {
                    // A custom range in page mode starts at the 0-based page for FromPage.
                    graphToPrint = 0;
                    pageToPrint = printDialog1.PrinterSettings.FromPage - 1;
                }
                printDocument1.Print();
            }
        }

        /// <summary>
        /// Splits a flat 0-based graph index into page and position. The division is integer
        /// division, so 27 gives page 2 and graph 3.
        /// </summary>
        private void getNextGraphToPrint(int nextGraph)
        {
            double graph = nextGraph / 12;
            pageToPrint = (int)Math.Floor(graph);
            graphToPrint = nextGraph - pageToPrint * 12;
        }

        /// <summary>
        /// The control is switched to the page and graph being printed and captured to a bitmap.
        /// That bitmap is fitted into the printable area less 20 units, keeping its aspect ratio,
        /// with width and height swapped in landscape. Example: an 800×1050 area becomes 780×1030;
        /// an 876×468 bitmap has ratio 1.872, which is wider than 780/1030, so the height shrinks
        /// to 416.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            multipleGraphs1.CycleGraphs(pageToPrint, graphToPrint);
            bm = new Bitmap(multipleGraphs1.Width, multipleGraphs1.Height);
            multipleGraphs1.DrawToBitmap(bm, new Rectangle(0, 0, multipleGraphs1.Width, multipleGraphs1.Height));
            if (bm != null)
            {
                RectangleF area = e.PageSettings.PrintableArea.IsEmpty ? new RectangleF(0, 0, e.PageSettings.PaperSize.Width, e.PageSettings.PaperSize.Height) : e.PageSettings.PrintableArea;
                int availableWidth = (int)area.Width;
                int availableHeight = (int)area.Height;
                if (e.PageSettings.Landscape)
                {
                    availableWidth = (int)area.Height;
                    availableHeight = (int)area.Width;
                }
                availableWidth -= 20;
                availableHeight -= 20;
                double num = (double)bm.Width / (double)bm.Height;
                if ((double)availableWidth / (double)availableHeight > num)
                {
                    availableWidth = (int)((double)availableHeight * num);
                }
                else
                {
                    availableHeight = (int)((double)availableWidth / num);
                }
                // Header text printed under each image, taken from rawFileName and from the loaded
                // method when there is one.
                string text = rawFileName + "\nTray: " + (method != null ? method.TrayName : "") + "\nMethod Name: " + (method != null ? method.Name : "");
                // In single-graph mode, printing stops once the flat graph index reaches ToPage −
                // 1; otherwise the position moves to the next graph for the next event.
                if (multipleGraphs1._tabControl.SelectedTab.Name.Equals("_tabPageSingle"))
                {
                    int index = pageToPrint * 12 + graphToPrint;
                    Size size = new Size(availableWidth - 20, availableHeight - 20);
                    Bitmap bmRsz = new Bitmap(bm, size);
                    e.Graphics.DrawImage(bmRsz, 0, 0);
                    e.Graphics.DrawString(text, Control.DefaultFont, Brushes.Black, 0f, availableHeight + 10);
                    if (index >= e.PageSettings.PrinterSettings.ToPage - 1)
                    {
                        e.HasMorePages = false;
                        return;
                    }
                    e.HasMorePages = true;
                    getNextGraphToPrint(index + 1);
                }
                else if (pageToPrint < e.PageSettings.PrinterSettings.ToPage - 1)
                {
                    e.HasMorePages = true;
                    pageToPrint++;
                    Size size = new Size(availableWidth - 20, availableHeight - 20);
                    Bitmap bmRsz = new Bitmap(bm, size);
                    e.Graphics.DrawImage(bmRsz, 0, 0);
                    e.Graphics.DrawString(text, Control.DefaultFont, Brushes.Black, 0f, availableHeight + 10);
                }
                else
                {
                    Size size = new Size(availableWidth - 20, availableHeight - 20);
                    Bitmap bmRsz = new Bitmap(bm, size);
                    e.Graphics.DrawImage(bmRsz, 0, 0);
                    e.Graphics.DrawString(text, Control.DefaultFont, Brushes.Black, 0f, availableHeight + 10);
                    e.HasMorePages = false;
                    pageToPrint = 0;
                }
            }
        }

        /// <summary>
        /// Nothing opens when no method was loaded.
        /// </summary>
        private void btnMethodView_Click(object sender, EventArgs e)
        {
            if (method != null)
            {
                FormViewMethod frmMethod = new FormViewMethod(method);
                frmMethod.Show(this);
            }
        }

        /// <summary>
        /// Opens the stored sample blob for a database, or the sample .txt path for a raw file, in
        /// the method viewer form.
        /// </summary>
        private void toolOpenSampInfo_Click(object sender, EventArgs e)
        {
            FormViewMethod frmMethod;
            if (isDatabase)
            {
                frmMethod = new FormViewMethod((byte[])sampFile);
            }
            else
            {
                frmMethod = new FormViewMethod(sampFileName);
            }
            frmMethod.Text = "View Sample Info";
            frmMethod.Show(this);
        }

        /// <summary>
        /// Disposes the form on close, so each viewer instance is used once.
        /// </summary>
        private void FormAdvanCEViewRaw_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// With CheckOnClick, Checked already holds the new state when Click fires. The state is
        /// saved and the traces are rebuilt from raw data.
        /// </summary>
        private void filterMenuItem_Click(object sender, EventArgs e)
        {
            C_Config.fvFilter = filterMenuItem.Checked;
            C_Config.WriteFileViewInfo();
            PlotData();
        }

        private void baselineMenuItem_Click(object sender, EventArgs e)
        {
            C_Config.fvBaseline = baselineMenuItem.Checked;
            C_Config.WriteFileViewInfo();
            PlotData();
        }

        /// <summary>
        /// The filter and baseline items are disabled, and FilterData skips them, while this option
        /// is checked, the same rule ReadRawFile applies on load. The flag is saved and the data
        /// replotted.
        /// </summary>
        private void xTalkMenuItem_Click(object sender, EventArgs e)
        {
            filterMenuItem.Enabled = !xTalkMenuItem.Checked;
            baselineMenuItem.Enabled = !xTalkMenuItem.Checked;
            C_Config.fvXTalk = xTalkMenuItem.Checked;
            C_Config.WriteFileViewInfo();
            PlotData();
        }

        /// <summary>
        /// The dialog is seeded from config only for the averaging, convolution and Savitzky-Golay
        /// parameters. On acceptance, the filter index and only the chosen filter's parameters are
        /// stored, saved and replotted.
        /// </summary>
        private void setupFilterMenuItem_Click(object sender, EventArgs e)
        {
            FormFilterSelect.AveragingParams.numPoints = C_Config.fvNumbPts;
            FormFilterSelect.ConvParams.Iterations = C_Config.fvIterations;
            FormFilterSelect.SGParams.numPoints = C_Config.fvSgPts;
            FormFilterSelect.SGParams.order = C_Config.fvSgOrder;
            if (FormFilterSelect.GetFilterSelect(ref currFilter))
            {
                C_Config.fvFilterIndex = (int)currFilter;
                if (currFilter == ClassLib_Utilities.Filters.EFILTERS.Avg)
                {
                    C_Config.fvNumbPts = FormFilterSelect.AveragingParams.numPoints;
                }
                else if (currFilter == ClassLib_Utilities.Filters.EFILTERS.Conv)
                {
                    C_Config.fvIterations = FormFilterSelect.ConvParams.Iterations;
                }
                else if (currFilter == ClassLib_Utilities.Filters.EFILTERS.SG)
                {
                    C_Config.fvSgPts = FormFilterSelect.SGParams.numPoints;
                    C_Config.fvSgOrder = FormFilterSelect.SGParams.order;
                }
                else if (currFilter == ClassLib_Utilities.Filters.EFILTERS.Wavelet)
                {
                    C_Config.fvWaveletCoef = FormFilterSelect.WaveletParams.WaveletCoef;
                    C_Config.fvWaveletFrac = FormFilterSelect.WaveletParams.WaveletFrac;
                }
                else if (currFilter == ClassLib_Utilities.Filters.EFILTERS.FFT)
                {
                    C_Config.fvFFtFrac = FormFilterSelect.FFtParams.FFtFrac;
                    C_Config.fvFFtPeakRatio = FormFilterSelect.FFtParams.FFtPeakRatio;
                }
                C_Config.WriteFileViewInfo();
                PlotData();
            }
        }

        /// <summary>
        /// Opens the result only when the merge dialog returned a non-empty file name.
        /// </summary>
        private void mergeFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMergeRawFiles frmFileSelect = new FormMergeRawFiles();
            frmFileSelect.ShowDialog();
            if (frmFileSelect.MergedFile.Length > 0)
            {
                ShowFile(frmFileSelect.MergedFile);
            }
        }

        private void toolViewCameraImage_Click(object sender, EventArgs e)
        {
            if (cameraImage != null)
            {
                FormViewImage frmImage = new FormViewImage(cameraImage);
                frmImage.Text = "View Camera Image of Capillaries";
                frmImage.Show(this);
            }
        }

        /// <summary>
        /// Reads the .raw2D companion together with the raw file and writes "&lt;name&gt;-TS.raw"
        /// beside it; for example run.raw gives run.raw2D and run-TS.raw. The progress bar is
        /// attached to the shared instance only while the work runs. Any error message is shown and
        /// then cleared so it does not show again next time.
        /// </summary>
        private void createTimeShiftedFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rawFileName.Length > 0)
            {
                string rawFilename = Path.ChangeExtension(rawFileName, "raw2D");
                string outFilename = Path.Combine(Path.GetDirectoryName(rawFileName), Path.GetFileNameWithoutExtension(rawFileName) + "-TS.raw");
                FormWaitProgress frmWait = new FormWaitProgress();
                clsTimeShiftRawFile.Instance.PBar = frmWait.progressBar1;
                frmWait.SetTitle("Please Wait");
                frmWait.SetMessage("Creating time shifted raw data file");
                frmWait.Show();
                clsTimeShiftRawFile.Instance.TimeShiftRawData(rawFilename, rawFileName, outFilename, C_Config.bottomUp, C_Config.slope, C_Config.intercept);
                clsTimeShiftRawFile.Instance.PBar = null;
                if (!frmWait.IsDisposed)
                {
                    frmWait.Hide();
                    frmWait.Dispose();
                }
                if (clsTimeShiftRawFile.Instance.ErrorMessage.Trim().Length > 0)
                {
                    MessageBox.Show(clsTimeShiftRawFile.Instance.ErrorMessage);
                    clsTimeShiftRawFile.Instance.ErrorMessage = "";
                }
            }
        }

        /// <summary>
        /// Opens the EventLog table of the current results database. The button is shown only after
        /// a database has been opened.
        /// </summary>
        private void btnRunEventLog_Click(object sender, EventArgs e)
        {
            FormViewDBLog frmLog = new FormViewDBLog();
            frmLog.GetData(resultsDBName, "EventLog");
            frmLog.ShowDialog();
        }

        /// <summary>
        /// Opens the ErrorLog table of the current results database. The button is shown only after
        /// a database has been opened.
        /// </summary>
        private void btnRunErrorLog_Click(object sender, EventArgs e)
        {
            FormViewDBLog frmLog = new FormViewDBLog();
            frmLog.GetData(resultsDBName, "ErrorLog");
            frmLog.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the current chart above the paged trace graphs, with 8 pages named
        /// A–H and a default range of 0–3600 s. The time-shift item and both log buttons start
        /// hidden. The current chart's X axis is fixed at 0–100, and its Y axis is user-scaled so
        /// ReadCurrent can set it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IxtaLin.FormAdvanCEViewRaw));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            capAlignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            createTimeShiftedFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mergeFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            filterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            baselineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setupFilterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            xTalkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printDialog1 = new System.Windows.Forms.PrintDialog();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            labTrayName = new System.Windows.Forms.ToolStripStatusLabel();
            labMethodName = new System.Windows.Forms.ToolStripStatusLabel();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            graphCurrent = new RALMENEX.Controls.Charting.Graph();
            scatterPlot1 = new NationalInstruments.UI.ScatterPlot();
            xAxis1 = new NationalInstruments.UI.XAxis();
            yAxis1 = new NationalInstruments.UI.YAxis();
            multipleGraphs1 = new RALMENEX.Controls.Charting.MultipleGraphs();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btnCurrentChart = new System.Windows.Forms.ToolStripButton();
            btnMethodView = new System.Windows.Forms.ToolStripButton();
            toolOpenSampInfo = new System.Windows.Forms.ToolStripButton();
            toolViewCameraImage = new System.Windows.Forms.ToolStripButton();
            btnRunEventLog = new System.Windows.Forms.ToolStripButton();
            btnRunErrorLog = new System.Windows.Forms.ToolStripButton();
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            graphCurrent.BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { fileToolStripMenuItem, settingsMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(876, 24);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[7] { openToolStripMenuItem, capAlignmentToolStripMenuItem, createTimeShiftedFileToolStripMenuItem, mergeFilesToolStripMenuItem, printToolStripMenuItem, toolStripMenuItem1, exitToolStripMenuItem });
            fileToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            fileToolStripMenuItem.Text = "&File";
            openToolStripMenuItem.Name = "openToolStripMenuItem";
            openToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            openToolStripMenuItem.Text = "&Open";
            openToolStripMenuItem.Click += new System.EventHandler(openToolStripMenuItem_Click);
            capAlignmentToolStripMenuItem.Name = "capAlignmentToolStripMenuItem";
            capAlignmentToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            capAlignmentToolStripMenuItem.Text = "&Cap. Alignment";
            capAlignmentToolStripMenuItem.Click += new System.EventHandler(capAlignmentToolStripMenuItem_Click);
            createTimeShiftedFileToolStripMenuItem.Name = "createTimeShiftedFileToolStripMenuItem";
            createTimeShiftedFileToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            createTimeShiftedFileToolStripMenuItem.Text = "Create &Time shifted file";
            createTimeShiftedFileToolStripMenuItem.Visible = false;
            createTimeShiftedFileToolStripMenuItem.Click += new System.EventHandler(createTimeShiftedFileToolStripMenuItem_Click);
            mergeFilesToolStripMenuItem.Name = "mergeFilesToolStripMenuItem";
            mergeFilesToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            mergeFilesToolStripMenuItem.Text = "&Merge Files";
            mergeFilesToolStripMenuItem.Click += new System.EventHandler(mergeFilesToolStripMenuItem_Click);
            printToolStripMenuItem.Name = "printToolStripMenuItem";
            printToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            printToolStripMenuItem.Text = "&Print";
            printToolStripMenuItem.Click += new System.EventHandler(printToolStripMenuItem_Click);
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            exitToolStripMenuItem.Text = "E&xit";
            exitToolStripMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
            settingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[4] { filterMenuItem, baselineMenuItem, setupFilterMenuItem, xTalkMenuItem });
            settingsMenuItem.Name = "settingsMenuItem";
            settingsMenuItem.Size = new System.Drawing.Size(61, 20);
            settingsMenuItem.Text = "&Settings";
            filterMenuItem.CheckOnClick = true;
            filterMenuItem.Name = "filterMenuItem";
            filterMenuItem.Size = new System.Drawing.Size(133, 22);
            filterMenuItem.Text = "&Filter";
            filterMenuItem.Click += new System.EventHandler(filterMenuItem_Click);
            baselineMenuItem.CheckOnClick = true;
            baselineMenuItem.Name = "baselineMenuItem";
            baselineMenuItem.Size = new System.Drawing.Size(133, 22);
            baselineMenuItem.Text = "&Baseline";
            baselineMenuItem.Click += new System.EventHandler(baselineMenuItem_Click);
            setupFilterMenuItem.Name = "setupFilterMenuItem";
            setupFilterMenuItem.Size = new System.Drawing.Size(133, 22);
            setupFilterMenuItem.Text = "&Setup Filter";
            setupFilterMenuItem.Click += new System.EventHandler(setupFilterMenuItem_Click);
            xTalkMenuItem.CheckOnClick = true;
            xTalkMenuItem.Name = "xTalkMenuItem";
            xTalkMenuItem.Size = new System.Drawing.Size(133, 22);
            xTalkMenuItem.Text = "&XTalk Filter";
            xTalkMenuItem.Click += new System.EventHandler(xTalkMenuItem_Click);
            openFileDialog1.FileName = "openFileDialog1";
            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = (System.Drawing.Icon)resources.GetObject("printPreviewDialog1.Icon");
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
            printDialog1.AllowCurrentPage = true;
            printDialog1.AllowSomePages = true;
            printDialog1.Document = printDocument1;
            printDialog1.UseEXDialog = true;
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { labTrayName, labMethodName });
            statusStrip1.Location = new System.Drawing.Point(0, 626);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(876, 22);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = "statusStrip1";
            labTrayName.AutoSize = false;
            labTrayName.Name = "labTrayName";
            labTrayName.Size = new System.Drawing.Size(240, 17);
            labTrayName.Text = "Tray: ";
            labTrayName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labMethodName.Name = "labMethodName";
            labMethodName.Size = new System.Drawing.Size(52, 17);
            labMethodName.Text = "Method:";
            labMethodName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 49);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(graphCurrent);
            splitContainer1.Panel2.Controls.Add(multipleGraphs1);
            splitContainer1.Size = new System.Drawing.Size(876, 577);
            splitContainer1.SplitterDistance = 104;
            splitContainer1.SplitterWidth = 5;
            splitContainer1.TabIndex = 3;
            graphCurrent.BackColor = System.Drawing.Color.White;
            graphCurrent.Caption = "Run Current";
            graphCurrent.CaptionVisible = false;
            graphCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            graphCurrent.Location = new System.Drawing.Point(0, 0);
            graphCurrent.Name = "graphCurrent";
            graphCurrent.PlotAreaColor = System.Drawing.Color.White;
            graphCurrent.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[1] { scatterPlot1 });
            graphCurrent.RightMouseMenuEnabled = true;
            graphCurrent.SelectionColor = System.Drawing.Color.Red;
            graphCurrent.SelectionStyle = NationalInstruments.UI.SelectionStyle.OperatingSystem;
            graphCurrent.Size = new System.Drawing.Size(876, 104);
            graphCurrent.TabIndex = 1;
            graphCurrent.UseColorGenerator = true;
            graphCurrent.XAxes.AddRange(new NationalInstruments.UI.XAxis[1] { xAxis1 });
            graphCurrent.YAxes.AddRange(new NationalInstruments.UI.YAxis[1] { yAxis1 });
            graphCurrent.ZoomOnSelection = false;
            scatterPlot1.LineColor = System.Drawing.Color.ForestGreen;
            scatterPlot1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefined;
            scatterPlot1.XAxis = xAxis1;
            scatterPlot1.YAxis = yAxis1;
            xAxis1.BaseLineVisible = true;
            xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            xAxis1.Range = new NationalInstruments.UI.Range(0.0, 100.0);
            yAxis1.Caption = "Current uA";
            yAxis1.Mode = NationalInstruments.UI.AxisMode.UserScaled;
            multipleGraphs1.BackColor = System.Drawing.Color.White;
            multipleGraphs1.DefaultRange = new NationalInstruments.UI.Range(0.0, 3600.0);
            multipleGraphs1.Dock = System.Windows.Forms.DockStyle.Fill;
            multipleGraphs1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            multipleGraphs1.GraphNameVisible = true;
            multipleGraphs1.GraphSelectorVisible = true;
            multipleGraphs1.Header = "Multiple Graphs";
            multipleGraphs1.HeaderBackColor = System.Drawing.SystemColors.ControlDark;
            multipleGraphs1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            multipleGraphs1.HeaderImage = null;
            multipleGraphs1.HeaderSelectionColor = System.Drawing.Color.White;
            multipleGraphs1.HeaderVisible = false;
            multipleGraphs1.HistoryCapacity = 7200;
            multipleGraphs1.LineColors = new System.Drawing.Color[8]
            {
                System.Drawing.Color.Blue, System.Drawing.Color.Blue, System.Drawing.Color.Blue, System.Drawing.Color.Blue, System.Drawing.Color.Blue, System.Drawing.Color.Blue, System.Drawing.Color.Blue, System.Drawing.Color.Blue
            };
            multipleGraphs1.Location = new System.Drawing.Point(0, 0);
            multipleGraphs1.Name = "multipleGraphs1";
            multipleGraphs1.OrientateLR = true;
            multipleGraphs1.PageNames = new string[8] { "A", "B", "C", "D", "E", "F", "G", "H" };
            multipleGraphs1.Pages = 8;
            multipleGraphs1.PageSelectorVisible = true;
            multipleGraphs1.SelectionColors = new System.Drawing.Color[8]
            {
                System.Drawing.Color.Red, System.Drawing.Color.Red, System.Drawing.Color.Red, System.Drawing.Color.Red, System.Drawing.Color.Red, System.Drawing.Color.Red, System.Drawing.Color.Red, System.Drawing.Color.Red
            };
            multipleGraphs1.ShowGraphNavigators = true;
            multipleGraphs1.ShowPageNavigators = true;
            multipleGraphs1.Size = new System.Drawing.Size(876, 468);
            multipleGraphs1.TabIndex = 1;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[6] { btnCurrentChart, btnMethodView, toolOpenSampInfo, toolViewCameraImage, btnRunEventLog, btnRunErrorLog });
            toolStrip1.Location = new System.Drawing.Point(0, 24);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            toolStrip1.Size = new System.Drawing.Size(876, 25);
            toolStrip1.TabIndex = 4;
            toolStrip1.Text = "toolStrip1";
            btnCurrentChart.CheckOnClick = true;
            btnCurrentChart.Image = IxtaLin.Properties.Resources.currentChart;
            btnCurrentChart.ImageTransparentColor = System.Drawing.Color.White;
            btnCurrentChart.Name = "btnCurrentChart";
            btnCurrentChart.Size = new System.Drawing.Size(67, 22);
            btnCurrentChart.Text = "Current";
            btnCurrentChart.ToolTipText = "Show or hide the current chart";
            btnCurrentChart.Click += new System.EventHandler(btnCurrentChart_Click);
            btnMethodView.Image = IxtaLin.Properties.Resources.Samp;
            btnMethodView.ImageTransparentColor = System.Drawing.Color.White;
            btnMethodView.Name = "btnMethodView";
            btnMethodView.Size = new System.Drawing.Size(122, 22);
            btnMethodView.Text = "Method summary";
            btnMethodView.ToolTipText = "View method summary information";
            btnMethodView.Click += new System.EventHandler(btnMethodView_Click);
            toolOpenSampInfo.Image = IxtaLin.Properties.Resources.OpenSampInfo;
            toolOpenSampInfo.ImageTransparentColor = System.Drawing.Color.Blue;
            toolOpenSampInfo.Name = "toolOpenSampInfo";
            toolOpenSampInfo.Size = new System.Drawing.Size(90, 22);
            toolOpenSampInfo.Text = "Sample Info";
            toolOpenSampInfo.ToolTipText = "Display sample information";
            toolOpenSampInfo.Click += new System.EventHandler(toolOpenSampInfo_Click);
            toolViewCameraImage.Image = IxtaLin.Properties.Resources.FullCapImage;
            toolViewCameraImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolViewCameraImage.Name = "toolViewCameraImage";
            toolViewCameraImage.Size = new System.Drawing.Size(159, 22);
            toolViewCameraImage.Text = "View Full Capillary Image";
            toolViewCameraImage.Click += new System.EventHandler(toolViewCameraImage_Click);
            btnRunEventLog.Image = IxtaLin.Properties.Resources.EventLog;
            btnRunEventLog.ImageTransparentColor = System.Drawing.Color.Transparent;
            btnRunEventLog.Name = "btnRunEventLog";
            btnRunEventLog.Size = new System.Drawing.Size(103, 22);
            btnRunEventLog.Text = "Run Event Log";
            btnRunEventLog.Visible = false;
            btnRunEventLog.Click += new System.EventHandler(btnRunEventLog_Click);
            btnRunErrorLog.BackColor = System.Drawing.Color.Transparent;
            btnRunErrorLog.Image = IxtaLin.Properties.Resources.ErrorLog;
            btnRunErrorLog.ImageTransparentColor = System.Drawing.Color.Transparent;
            btnRunErrorLog.Name = "btnRunErrorLog";
            btnRunErrorLog.Size = new System.Drawing.Size(99, 22);
            btnRunErrorLog.Text = "Run Error Log";
            btnRunErrorLog.Visible = false;
            btnRunErrorLog.Click += new System.EventHandler(btnRunErrorLog_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(876, 648);
            base.Controls.Add(splitContainer1);
            base.Controls.Add(toolStrip1);
            base.Controls.Add(statusStrip1);
            base.Controls.Add(menuStrip1);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MainMenuStrip = menuStrip1;
            base.Name = "FormAdvanCEViewRaw";
            Text = "FEMTO Pulse Data Viewer";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormAdvanCEViewRaw_FormClosed);
            base.Load += new System.EventHandler(FormViewRaw_Load);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            graphCurrent.EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
