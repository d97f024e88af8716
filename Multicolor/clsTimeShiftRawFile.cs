/*
 * Builds a time-shifted, row-averaged compressed raw file from a recorded 2D frame file. Both
 * public methods turn every column x into a [frame, row] slice and pass it to clsApplyTimeShift.
 * They then average each shifted column over its rows and write one Width-long frame per time step
 * through clsRALMENEXRawFile. TimeShiftRawData loads every frame first, while TimeShiftRawDataSlow
 * rereads the file once per column. The shared instance keeps files and buffers in fields, so
 * calls must not overlap.
 */
namespace Multicolor
{
   using RALMENEX.Utility.Files;
   using ClassLib_Utilities;
   using System;
   using System.Linq;
   using System.IO;
   using System.Windows.Forms;

   using System.Runtime;

   public class clsTimeShiftRawFile
   {
      /// <summary>
      /// Holds the full exception text of the last failed run; a successful run leaves it
      /// unchanged.
      /// </summary>
      private string errorMessage = "";

      public string ErrorMessage
      {
         get { return errorMessage; }
         set { errorMessage = value; }
      }

      /// <summary>
      /// Optional; when null, both methods skip every progress update. Its Maximum and Value are
      /// reset at the start of each run.
      /// </summary>
      private ProgressBar pbar;

      public ProgressBar PBar
      {
         get { return pbar; }
         set { pbar = value; }
      }

      /// <summary>
      /// The only instance, since the constructor is private.
      /// </summary>
      public static clsTimeShiftRawFile Instance
      {
         get { return instance; }
      }
      private static clsTimeShiftRawFile instance = new clsTimeShiftRawFile();

      // Private constructor to prevent instancing.
      private clsTimeShiftRawFile()
      {
      }

      /// <summary>
      /// Set at the start of each run and shared with the reading helpers; readSlice calls
      /// ReadHeader on it again for every column.
      /// </summary>
      private Data2D file2d;
      private clsRALMENEXRawFile fileRaw;
      /// <summary>
      /// Frame-major buffer indexed [frame][x][y], filled by getAll2DDataFrames and released before
      /// the output is written.
      /// </summary>
      private ushort[][][] raw2D_data = null;

      /// <summary>
      /// TimeShiftRawData: This method reads time shifted data from a rawCV file
      ///                   and saves them as a compressed raw data for display
      ///                   or analysis. Entire raw2D data will be shifted and
      ///                   read in at ones. It is through but slightly faster
      ///                   than the method using twice reading.
      /// </summary>
      /// <param name="raw2DName">Original rawCV file name</param>
      /// <param name="rawName">A standard compressed raw data file</param>
      /// <returns></returns>
      public bool TimeShiftRawData(string raw2DName, string rawName, string outRawName,
                                             int direction, double slope, double offset)
      {
         bool result = false;
         ushort[][,] data_3d = null;

         try
         {
            // CompactOnce makes the next blocking full collection also compact the large-object
            // heap, so the big slice arrays about to be allocated find room. A [FrameCount,
            // Height] ushort slice of 25000 × 4 values is 200,000 bytes, above the 85,000-byte
            // large-object threshold.
            System.Runtime.GCSettings.LargeObjectHeapCompactionMode =
                GCLargeObjectHeapCompactionMode.CompactOnce;
            GC.Collect();
            System.Threading.Thread.Sleep(100);

            fileRaw = new clsRALMENEXRawFile(rawName);
            file2d = new Data2DFile(raw2DName);
            getAll2DDataFrames(file2d);
            if (raw2D_data == null)
               throw new Exception("clsTimeShiftRawFile::TimeShiftRawData, No raw 2D data");
            // Fewer than ten frames ends the run through the catch below with nothing written.
            if (raw2D_data.Length < 10)
            {
               throw new Exception("clsTimeShiftRawFile::Raw 2D data has only " +
                                   "" + raw2D_data.Length + " data frames.");
            }
            data_3d = new ushort[(int)file2d.Width][,];
            // One [frame, row] buffer is refilled with each column in turn before it is shifted.
            ushort[,] rawTimeSlice = new ushort[(int)file2d.FrameCount, (int)file2d.Height];
            if (pbar != null)
            {
               // One step per column plus one per hundred output frames: Width 640 and FrameCount
               // 25000 give 640 + 250 = 890.
               pbar.Maximum = file2d.Width + (int)(file2d.FrameCount / 100.0);
               pbar.Value = 0;
            }
            // Go through each time slice and time shift it.
            for (int x = 0; x < file2d.Width; x++)
            {
               for (int y = 0; y < file2d.Height; y++)
               {
                  for (int t = 0; t < file2d.FrameCount; t++)
                  {
                     // Transposes frame-major storage into the time-by-row slice for column x.
                     rawTimeSlice[t, y] = raw2D_data[t][x][y];
                  }
               }
               // Only direction 0 is forward; every other value shifts backward.
               bool bForward = (direction == 0);
               // The writer below reads data_3d[x][t, y] for every t below FrameCount and y below
               // Height, so each returned array must keep at least those bounds.
               data_3d[x] = clsApplyTimeShift.Instance.TimeShift(rawTimeSlice, slope, offset, bForward);
               if (pbar != null && pbar.Value < pbar.Maximum)
               {
                  pbar.Value++;
                  // Refresh repaints at once instead of waiting for a paint message while this
                  // loop runs.
                  pbar.Refresh();
               }
               // Sleep(1) gives up the rest of the time slice after each column so other threads
               // can run.
               System.Threading.Thread.Sleep(1);
            }
            // Dropping the whole-file buffer lets the collection below reclaim it before the
            // output phase.
            raw2D_data = null;
            GC.Collect();
            System.Threading.Thread.Sleep(100);
            // Write out the final raw data file
            if (fileRaw != null && fileRaw.WriteHeader(FileMode.Create, outRawName))
            {
               ushort[] oneframe = new ushort[(int)file2d.Width];
               for (int t = 0; t < file2d.FrameCount; t++)
               {
                  for (int x = 0; x < file2d.Width; x++)
                  {
                     double sum = 0;
                     for (int y = 0; y < file2d.Height; y++)
                     {
                        sum += data_3d[x][t, y];
                     }
                     // Mean over the rows, truncated to ushort: rows 10, 11, 12, 13 sum to 46, and
                     // 46 / 4 = 11.5 is stored as 11.
                     oneframe[x] = (ushort)(sum / file2d.Height);
                  }
                  fileRaw.WriteFrame(oneframe);
                  // Steps at t = 0, 100, 200 and so on. 25050 frames give 251 steps against the
                  // 250 added to Maximum, and the Value < Maximum test stops the extra one.
                  if ((t % 100) == 0 && pbar != null && pbar.Value < pbar.Maximum)
                  {
                     pbar.Value++;
                     pbar.Refresh();
                  }
                  if ((t % 50) == 0)
                  {
                     System.Threading.Thread.Sleep(1);
                  }
               }
               oneframe = null;
               result = true;
            }
            fileRaw = null;
            data_3d = null;
            GC.Collect();
         }
         catch (Exception ex)
         {
            // Every failure, including the frame-count checks above, is logged and stored in
            // errorMessage rather than passed on to the caller.
            clsLog.ErrorLog("Exception", ex.ToString());
            errorMessage = ex.ToString();
         }

         return result;
      }


      /// <summary>
      /// TimeShiftRawDataSlow: Read the 2D data and process it one vertical slice
      ///                   at a time. This is a safer way to handle much larger files.
      /// </summary>
      /// <param name="raw2DName"></param>
      /// <param name="rawName"></param>
      /// <returns></returns>
      public bool TimeShiftRawDataSlow(string raw2DName, string rawName, string outRawName,
                                       int direction, double slope, double offset)
      {
         bool result = false;
         // Slices here hold double values, because readSlice widens the ushort samples.
         double[][,] data_3d = null;

         try
         {
            System.Runtime.GCSettings.LargeObjectHeapCompactionMode =
                GCLargeObjectHeapCompactionMode.CompactOnce;
            GC.Collect();
            GC.WaitForFullGCComplete(3 * 60 * 1000);

            fileRaw = new clsRALMENEXRawFile(rawName);
            // Unlike TimeShiftRawData there is no ten-frame minimum; readSlice only needs more
            // than one frame.
            file2d = new Data2DFile(raw2DName);
            data_3d = new double[(int)file2d.Width][,];
            double[,] rawTimeSlice = new double[(int)file2d.FrameCount, (int)file2d.Height];
            if (pbar != null)
            {
               pbar.Maximum = file2d.Width + (int)(file2d.FrameCount / 100.0);
               pbar.Value = 0;
            }
            // Go through each time slice and time shift it.
            for (int x = 0; x < file2d.Width; x++)
            {
               // Each call rereads every frame of the file to pull out column x, so the run
               // performs Width × FrameCount frame reads. Width 640 and 25000 frames make
               // 16,000,000 reads.
               rawTimeSlice = readSlice(file2d, x);
               bool bForward = (direction == 0);
               data_3d[x] = clsApplyTimeShift.Instance.TimeShift(rawTimeSlice, slope, offset, bForward);
               if (pbar != null && pbar.Value < pbar.Maximum)
               {
                  pbar.Value++;
                  pbar.Refresh();
               }
               System.Threading.Thread.Sleep(1);
            }
            raw2D_data = null;
            GC.Collect();
            System.Threading.Thread.Sleep(100);
            GC.WaitForFullGCComplete(1000);
            // Write out the final raw data file
            if (fileRaw != null && fileRaw.WriteHeader(FileMode.Create, outRawName))
            {
               ushort[] oneframe = new ushort[(int)file2d.Width];
               for (int t = 0; t < file2d.FrameCount; t++)
               {
                  for (int x = 0; x < file2d.Width; x++)
                  {
                     double sum = 0;
                     for (int y = 0; y < file2d.Height; y++)
                     {
                        sum += data_3d[x][t, y];
                     }
                     // Same truncating row mean as TimeShiftRawData, here summed from double
                     // samples.
                     oneframe[x] = (ushort)(sum / file2d.Height);
                  }
                  fileRaw.WriteFrame(oneframe);
                  if ((t % 100) == 0 && pbar != null && pbar.Value < pbar.Maximum)
                  {
                     pbar.Value++;
                     pbar.Refresh();
                  }
                  // Yields every ten frames here, against every fifty in TimeShiftRawData.
                  if ((t % 10) == 0)
                  {
                     System.Threading.Thread.Sleep(1);
                  }
               }
               oneframe = null;
               result = true;
            }
            fileRaw = null;
            data_3d = null;
            GC.Collect();
         }
         catch (Exception ex)
         {
            clsLog.ErrorLog("Exception", ex.ToString());
            errorMessage = ex.ToString();
         }

         return result;
      }

      /// <summary>
      /// getAll2DDataFrames:
      ///   Read all 2D data frames
      /// </summary>
      /// <param name="f2d"></param>
      private void getAll2DDataFrames(Data2D f2d)
      {
         // Starts from null, so a failed header or a zero Width or Height leaves the buffer null,
         // which TimeShiftRawData reports as an error.
         raw2D_data = null;
         if (f2d.ReadHeader() && f2d.Width > 0 && f2d.Height > 0)
         {
            raw2D_data = new ushort[(int)f2d.FrameCount][][];
            for (uint frame = 0; frame < (uint)f2d.FrameCount; frame++)
            {
               // Each slot starts null and is passed by ref so Get2D can place the frame's [x][y]
               // arrays in it.
               f2d.Get2D(frame, ref raw2D_data[frame]);
               // Yields every hundred frames so a long read does not hold the thread without
               // pause.
               if (frame % 100 == 0) System.Threading.Thread.Sleep(1);
            }
         }
      }

      /// <summary>
      /// readSlice: read 2D data slice along a vertical line at width index, x.
      /// </summary>
      /// <param name="f2d"></param>
      /// <param name="x"></param>
      /// <returns></returns>
      private double[,] readSlice(Data2D f2d, int x)
      {
         // Stays null when the header fails, a dimension is zero or there is at most one frame.
         double[,] sliceData = null;
         ushort[][] data2d = null;
         if (f2d.ReadHeader() && f2d.Width > 0 && f2d.Height > 0 && f2d.FrameCount > 1)
         {
            sliceData = new double[(int)f2d.FrameCount, (int)f2d.Height];
            raw2D_data = new ushort[(int)f2d.FrameCount][][];
            for (uint frame = 0; frame < (uint)f2d.FrameCount; frame++)
            {
               // The same data2d reference is handed back on every frame; only column x of it is
               // read before the next call.
               f2d.Get2D(frame, ref data2d);
               for (int y = 0; y < f2d.Height; y++)
               {
                  // Copies column x of this frame into row frame of the slice, widening ushort to
                  // double.
                  sliceData[frame, y] = data2d[x][y];
               }
               if (frame % 100 == 0) System.Threading.Thread.Sleep(1);
            }
         }
         return sliceData;
      }

   }
}
