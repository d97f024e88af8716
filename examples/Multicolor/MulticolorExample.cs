/*
 * Example of the multi-colour library calls the program itself never makes, run on the user's own
 * files: a dye standard definition (.dyeStd), a dye standard run and a sample run (.rawCV) and a
 * method file. It makes the spectral calibration <dye standard run>.specCal (the file File >
 * Reprocess... asks for) and prints or shows what each call gives back. Built by the project's
 * build with mcs as MulticolorExample.exe beside the program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Multicolor;
using Multicolor.Controls;
using RalmeNexUtilities;

static class MulticolorExample
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.WriteLine("usage: mono MulticolorExample.exe <definition.dyeStd> <dye standard.rawCV> <sample.rawCV> <method file>");
            return 1;
        }
        string specCal = Path.ChangeExtension(args[1], "specCal"), largest = Path.ChangeExtension(args[1], "largest.specCal");
        Console.WriteLine("createSpecCal: " + clsProcessDyeStdRun.Instance.createSpecCal(args[0], specCal, args[1]) + ", " + specCal);
        Console.WriteLine("createSpecCalLargestPeaks: " + clsProcessDyeStdRun.Instance.createSpecCalLargestPeaks(args[0], largest, args[1]) + ", " + largest);
        clsSpectralCal sc = new clsSpectralCal();
        if (!sc.Read(specCal))
            return 1;

        clsCompactRaw stdRun = new clsCompactRaw(), sample = new clsCompactRaw();
        stdRun.Read(args[1]);
        sample.Read(args[2]);
        // Capillary 1 of the dye standard run, one trace per calibration channel.
        List<ushort[]> std = Traces(stdRun, sc, 0);
        double[][] data = std.Select(t => t.Select(v => (double)v).ToArray()).ToArray();
        Console.WriteLine("FindDyePeakLocations: " + string.Join(", ", clsLocateDyePeaks.Instance.FindDyePeakLocations(data, sc.NumDyes)));
        Console.WriteLine("AutoUpdateCoefs: " + clsLocateDyePeaks.Instance.AutoUpdateCoefs(std, sc, 0));
        for (int j = 0; j < sc.NumCoef; j++)
            Console.WriteLine("  channel " + (j + 1) + ": " + string.Join(" ", Enumerable.Range(0, sc.NumDyes).Select(k => sc.CoefMatrixList[0][j, k].ToString("0.00"))));

        // Channel 1 of capillary 1 of the sample run.
        double[] y = Traces(sample, sc, 0)[0].Select(v => (double)v).ToArray(), x = Enumerable.Range(0, y.Length).Select(i => (double)i).ToArray(), denoised = new double[y.Length];
        double slope = 0, intercept = 0, residue = 0;
        Console.WriteLine("BiSquareFit: " + clsLWAnalysis.BiSquareFit(x, y, y.Length, ref slope, ref intercept, ref residue) + ", slope " + slope + ", intercept " + intercept + ", residue " + residue);
        Console.WriteLine("DiscWaveletFilter: " + clsLWAnalysis.DiscWaveletFilter(y, y.Length, denoised) + ", first points " + string.Join(" ", y.Take(5)) + " -> " + string.Join(" ", denoised.Take(5).Select(v => v.ToString("0.0"))));

        Console.WriteLine("buildMethodXML: " + clsMethodXML.Instance.buildMethodXML(args[3]));
        clsMethodComponent_FillCupSettings fill = new clsMethodComponent_FillCupSettings(), back = new clsMethodComponent_FillCupSettings();
        StringBuilder xml = new StringBuilder();
        using (XmlWriter w = XmlWriter.Create(xml))
            fill.Serialize(w);
        using (XmlReader r = XmlReader.Create(new StringReader(xml.ToString())))
        {
            r.MoveToContent();
            back.Deserialize(r);
        }
        Console.WriteLine("FillCupSettings: " + xml + "\n  read back: " + back);

        TSA_Options algo = TSA_Options.TSACenterLines;
        double tsSlope = 0.00025, tsIntercept = 0;
        bool ok = FormTimeShiftAlgo.GetTimeShiftAlgo(ref algo, ref tsSlope, ref tsIntercept);
        Console.WriteLine("GetTimeShiftAlgo: " + ok + ", " + algo + ", slope " + tsSlope + ", intercept " + tsIntercept);

        // The sample run's traces, each capillary in its own graph, one series per channel.
        Form form = new Form { Text = Path.GetFileName(args[2]), Width = 1000, Height = 700 };
        Multi8_Graphs graphs = new Multi8_Graphs { Dock = DockStyle.Fill, Header = Path.GetFileName(args[2]) };
        form.Controls.Add(graphs);
        graphs.SetNumColors(sc.NumCoef);
        for (int c = 0; c < sample.Data.NumOfCaps; c++)
        {
            List<ushort[]> t = Traces(sample, sc, c);
            for (int j = 0; j < t.Count; j++)
                graphs.PlotItem(c + 1, t[j].Select(v => (double)v).ToArray(), j);
        }
        Application.Run(form);
        return 0;
    }

    static List<ushort[]> Traces(clsCompactRaw raw, clsSpectralCal sc, int cap)
    {
        return clsSliceUtilities.GetRawTraceData(raw.GetSlice(raw.Data.Slices[cap]), sc.NumCoef, sc.BottomUp);
    }
}
