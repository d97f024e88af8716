/*
 * Re-reads a run's capillary positions from its frames: the mean of every pixel column over the
 * run gives a profile whose highest peaks, as many as there are capillaries, are the capillaries.
 * The profile is shown with the positions found, and a table gives each capillary's stored and
 * found position (the found one can be edited). For a raw file, Save writes the positions into its
 * header, so that the traces are read at them; a run from a results database is shown only.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI;
using RALMENEX.Controls.Charting;
using RALMENEX.Utility.Files;

namespace IxtaLin
{
    /// <summary>
    /// Sets `rawFileName` only through the file-path constructor, which is also the only path that
    /// enables Save, so `btnSave_Click` always has a file to write.
    /// </summary>
    public class FormReadCapPositions : Form
    {
        /// <summary>
        /// A raw file's header, and where its frames start.
        /// </summary>
        private class RawHeader : RawFile
        {
            /// <summary>
            /// This is the byte offset of the first frame, taken as the stream position once
            /// `ReadHeader` has consumed the header.
            /// </summary>
            public readonly int FramesStart;

            public RawHeader(byte[] data) : base("")
            {
                using (BinaryReader r = new BinaryReader(new MemoryStream(data)))
                {
                    ReadHeader(r);
                    FramesStart = (int)r.BaseStream.Position;
                }
            }
        }

        private readonly string rawFileName;
        private readonly RawHeader header;
        private Graph graphProfile;
        private ScatterPlot plotProfile, plotCaps;
        private XAxis xAxis1;
        private YAxis yAxis1;
        private DataGridView gridCaps;
        private Label labInfo;
        private Button btnSave, btnCancel;

        /// <summary>
        /// The run of the raw file rawFile.
        /// </summary>
        public FormReadCapPositions(string rawFile, int caps) : this(File.ReadAllBytes(rawFile), caps)
        {
            // This runs after the byte-array constructor has finished, so it replaces that
            // constructor's "shown only" text with the path and turns Save on.
            rawFileName = rawFile;
            btnSave.Enabled = true;
            labInfo.Text = rawFile;
        }

        /// <summary>
        /// The run of a raw file's bytes, as stored in a results database.
        /// </summary>
        public FormReadCapPositions(byte[] rawData, int caps)
        {
            InitializeComponent();
            header = new RawHeader(rawData);
            // Each frame holds `width` 16-bit pixels, 2 bytes each. With `width` 512 and 1,048,576
            // bytes after the header, that gives 1024 frames. Integer division drops a partial
            // trailing frame, and a zero width is guarded so the division cannot fail.
            int width = header.PixelsPerFrame, frames = width == 0 ? 0 : (rawData.Length - header.FramesStart) / (2 * width);
            double[] profile = new double[width];
            for (int f = 0; f < frames; f++)
                for (int p = 0; p < width; p++)
                    profile[p] += BitConverter.ToUInt16(rawData, header.FramesStart + 2 * (f * width + p)) / (double)frames;
            // The peak count is capped at the number of stored locations so that row `i` always
            // has a stored position here and in Save. A flat profile can yield fewer peaks than
            // capillaries.
            int[] found = FindPeaks(profile, Math.Min(caps, header.CapillaryLocations.Length));
            double[] x = Enumerable.Range(1, width).Select(p => (double)p).ToArray();
            plotProfile.PlotXY(x, profile);
            // `profile.Min()` throws on an empty array, hence the zero-width guard. The result is
            // the baseline the red markers start from.
            double low = width == 0 ? 0 : profile.Min();
            // Each found column becomes three points, (p, low), (p, peak), (p, low), drawn as a
            // vertical spike. The index is `p - 1` because `found` is 1-based.
            plotCaps.PlotXY(found.SelectMany(p => new double[] { p, p, p }).ToArray(), found.SelectMany(p => new[] { low, profile[p - 1], low }).ToArray());
            for (int i = 0; i < found.Length; i++)
                gridCaps.Rows.Add(i + 1, header.CapillaryLocations[i], found[i]);
            labInfo.Text = "Stored in a results database: shown only.";
        }

        /// <summary>
        /// The 1-based columns of the count highest local maxima of profile, in column order.
        /// </summary>
        private static int[] FindPeaks(double[] profile, int count)
        {
            // Candidates are indices 1 to Length−2, so both neighbours exist and the end columns
            // can never be peaks. The test is strict on the left and non-strict on the right, so a
            // plateau counts once, at its leftmost column. For {0,3,1,4,2} with count 1, index 3
            // (value 4) wins and column 4 is returned.
            return Enumerable.Range(1, Math.Max(0, profile.Length - 2))
                .Where(p => profile[p] > profile[p - 1] && profile[p] >= profile[p + 1])
                .OrderByDescending(p => profile[p]).Take(count).Select(p => p + 1).OrderBy(p => p).ToArray();
        }

        /// <summary>
        /// The header is rewritten in place with the positions of the table; its length, and so the
        /// frames after it, stay as they are.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Working on a clone keeps stored positions beyond the table's rows, and leaves
                // the header untouched if validation fails.
                ushort[] caps = (ushort[])header.CapillaryLocations.Clone();
                foreach (DataGridViewRow row in gridCaps.Rows)
                {
                    // `Convert.ToUInt16` throws on text, negatives or values above 65535. The
                    // catch below shows that message and leaves the dialog open.
                    ushort pos = Convert.ToUInt16(row.Cells[2].Value);
                    if (pos < 1 || pos > header.PixelsPerFrame)
                        throw new ArgumentException("Capillary " + row.Cells[0].Value + ": position " + pos + " is outside 1 to " + header.PixelsPerFrame + ".");
                    // The row index matches the capillary index because rows are added in order
                    // and users cannot add or delete rows.
                    caps[row.Index] = pos;
                }
                clsRALMENEXRawFile raw = new clsRALMENEXRawFile(rawFileName);
                raw.CapillaryLocations = caps;
                raw.WriteHeader(FileMode.OpenOrCreate, rawFileName);
                // Setting `DialogResult` closes a modal dialog, and this happens only after the
                // header was written.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Save capillary positions");
            }
        }

        private void InitializeComponent()
        {
            this.graphProfile = new Graph();
            this.plotProfile = new ScatterPlot();
            this.plotCaps = new ScatterPlot();
            this.xAxis1 = new XAxis();
            this.yAxis1 = new YAxis();
            this.gridCaps = new DataGridView();
            this.labInfo = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.graphProfile.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridCaps).BeginInit();
            this.SuspendLayout();
            // 
            // graphProfile
            // 
            this.graphProfile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.graphProfile.Caption = "Mean of each pixel column";
            this.graphProfile.Location = new Point(12, 12);
            this.graphProfile.Name = "graphProfile";
            this.graphProfile.Plots.AddRange(new ScatterPlot[] { this.plotProfile, this.plotCaps });
            this.graphProfile.Size = new Size(520, 360);
            this.graphProfile.XAxes.AddRange(new XAxis[] { this.xAxis1 });
            this.graphProfile.YAxes.AddRange(new YAxis[] { this.yAxis1 });
            this.plotProfile.LineColor = Color.Blue;
            this.plotProfile.XAxis = this.xAxis1;
            this.plotProfile.YAxis = this.yAxis1;
            this.plotCaps.LineColor = Color.Red;
            this.plotCaps.XAxis = this.xAxis1;
            this.plotCaps.YAxis = this.yAxis1;
            this.xAxis1.Caption = "Pixel";
            this.xAxis1.Mode = AxisMode.AutoScaleVisibleExact;
            // 
            // gridCaps
            // 
            this.gridCaps.AllowUserToAddRows = false;
            this.gridCaps.AllowUserToDeleteRows = false;
            this.gridCaps.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCaps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.gridCaps.ColumnCount = 3;
            this.gridCaps.Columns[0].HeaderText = "Capillary";
            this.gridCaps.Columns[0].ReadOnly = true;
            this.gridCaps.Columns[1].HeaderText = "Stored";
            this.gridCaps.Columns[1].ReadOnly = true;
            this.gridCaps.Columns[2].HeaderText = "Found";
            this.gridCaps.Location = new Point(542, 12);
            this.gridCaps.Name = "gridCaps";
            this.gridCaps.RowHeadersVisible = false;
            this.gridCaps.Size = new Size(230, 360);
            // 
            // labInfo
            // 
            this.labInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labInfo.Location = new Point(12, 384);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new Size(580, 20);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new Point(606, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(692, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // FormReadCapPositions
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(784, 417);
            this.Controls.AddRange(new Control[] { this.graphProfile, this.gridCaps, this.labInfo, this.btnSave, this.btnCancel });
            this.Name = "FormReadCapPositions";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Capillary Positions";
            this.graphProfile.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridCaps).EndInit();
            this.ResumeLayout(false);
        }
    }
}
