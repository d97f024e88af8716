/*
 * Checks separation method files and the objects built from them. A method written to disk and
 * read back keeps its settings and its task list, and a file with no name is refused. The editor
 * form rebuilds its tasks in ascending step order, and copying a method makes new task objects.
 * The conditioning reminder counts the sample runs in a queue. The static constructor turns the
 * hardware flags shown to simulation and creates the devices once before any test runs, and each
 * test writes to its own temporary file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLib_HW;
using IxtaLin.MethodClasses;
using Xunit;

namespace IxtaLin.Tests
{
    public class MethodTests
    {
        /// <summary>
        /// The simulation flags are set before CreateDevices so that the devices it creates see
        /// them. A static constructor does this once for the class, before the first test.
        /// </summary>
        static MethodTests()
        {
            C_Config._SimPwrSply = C_Config._SimPump = C_Config._SimPrsSns = C_Config._SimVlvWst = true;
            C_Config._SimVlvCap = C_Config._SimStage = C_Config.simLED = C_Config._SimIO = true;
            AppInfo.CreateDevices();
        }

        static string TempMethod()
        {
            // A new Guid on each call keeps the files of separate tests and runs from colliding.
            // The extension is the one the separation editor uses.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + FormEditSep.MethodExtSep);
        }

        [Fact]
        public void SeparationMethodReadsBackWhatWriteSaved()
        {
            // The notes hold a CR LF pair, which must come back as "two  lines": each of the two
            // characters becomes one space.
            clsMethodSep method = new clsMethodSep { Name = "Run A", RunNotes = "two\r\nlines", gelSelect = 2, getGel2Barcode = "G2-77" };
            method.marker = method.markerVoltageInj = true;
            method.markerKV = -3.5;
            method.markerRow = 'C';
            method.bufferRow = 'E';
            method.waterDip1 = false;
            method.prerunParams.Volts = -12000;
            method.prerunParams.TimeSec = 150;
            method.sParams.SepTimeSec = 1800;
            method.sParams.NegVoltsDC = 8500;
            method.sParams.PosVoltsRun[0] = 2010;
            // The stage task carries the SAMPLE step and the separation task carries SEPARATION.
            // The reader must restore both types, in this order, with their steps and parameters.
            ctrlTaskStage stage = new ctrlTaskStage { methodStep = (int)methodStepsSep.SAMPLE };
            stage.SetParams(FS10K_StagePositions.Tray3B);
            method.Tasks.Add(stage);
            ctrlTaskSeparation separation = new ctrlTaskSeparation { methodStep = (int)methodStepsSep.SEPARATION };
            separation.SetParams(method.sParams);
            method.Tasks.Add(separation);
            string file = TempMethod();

            Assert.True(method.Write(file));
            clsMethodSep read = new clsMethodSep();
            Assert.True(read.Read(file));

            Assert.Equal("Run A", read.Name);
            Assert.Equal("two  lines", read.RunNotes);
            Assert.Equal(2, read.gelSelect);
            Assert.Equal("G2-77", read.getGel2Barcode);
            Assert.True(read.marker && read.markerVoltageInj);
            Assert.False(read.waterDip1);
            Assert.Equal(-3.5, read.markerKV);
            Assert.Equal('C', read.markerRow);
            Assert.Equal('E', read.bufferRow);
            Assert.Equal(-12000, read.prerunParams.Volts);
            Assert.Equal(150, read.prerunParams.TimeSec);
            Assert.Equal(1800, read.sParams.SepTimeSec);
            Assert.Equal(8500, read.sParams.NegVoltsDC);
            Assert.Equal(new[] { typeof(ctrlTaskStage), typeof(ctrlTaskSeparation) }, read.Tasks.Select(t => t.GetType()));
            Assert.Equal(FS10K_StagePositions.Tray3B, ((ctrlTaskStage)read.Tasks[0]).Position);
            Assert.Equal((int)methodStepsSep.SAMPLE, read.Tasks[0].methodStep);
            Assert.Equal(8500, ((ctrlTaskSeparation)read.Tasks[1]).Params.NegVoltsDC);
            // Stored as "2.01" kV and "1.18" min: read back to the nearest volt and second.
            Assert.Equal(2010, read.sParams.PosVoltsRun[0]);
            // 71 s is stored as 1.18 min. Reading gives 1.18 × 60 = 70.8, which must round to 71
            // rather than truncate to 70.
            read.sParams.SepTimeSec = 71;
            Assert.True(read.Write(file));
            Assert.True(read.Read(file));
            Assert.Equal(71, read.sParams.SepTimeSec);
        }

        [Fact]
        public void ReadFailsOnFileWithoutName()
        {
            string file = TempMethod();
            // The file has a summary and one stage task but no Name key. Read must fail, and Tasks
            // must stay empty even though the file lists a task.
            File.WriteAllText(file, "[Method Summary]\r\nType=SEPARATION\r\nTask Count=1\r\n[1]\r\nName=Stage\r\nMove to=Park\r\n");
            clsMethodSep method = new clsMethodSep();

            Assert.False(method.Read(file));
            Assert.Empty(method.Tasks);
        }

        [Fact]
        public void EditorBuildsCheckedStepsInFixedOrder()
        {
            clsMethodSep saved = new clsMethodSep { Name = "steps" };
            saved.gelPrime = saved.waterDip1 = saved.marker = saved.sample = saved.separation = true;
            saved.conditioning = saved.preRun = saved.waterDip2 = false;
            string file = TempMethod();
            Assert.True(saved.Write(file));

            FormEditSep form = new FormEditSep(file);
            // LoadMthd is non-public, so it is found and called through reflection. The tasks
            // checked below are those in form.Method after SaveMthd.
            typeof(FormEditSep).GetMethod("LoadMthd", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { file });
            Assert.True(form.SaveMthd(TempMethod()));

            int[] steps = form.Method.Tasks.Select(t => t.methodStep).ToArray();
            // Tasks may share a step, so the order is checked on the full list and the set of
            // steps on its distinct values. The separation task must come last.
            Assert.Equal(steps.OrderBy(s => s), steps);
            Assert.Equal(new[] { methodStepsSep.CONDITIONING, methodStepsSep.WATERDIP1, methodStepsSep.MARKER1, methodStepsSep.SAMPLE, methodStepsSep.SEPARATION }
                .Select(s => (int)s), steps.Distinct());
            Assert.IsType<ctrlTaskSeparation>(form.Method.Tasks.Last());
            form.Dispose();
        }

        [Fact]
        public void CopiedMethodHoldsNewTasksOfSameTypes()
        {
            clsMethod method = new clsMethod(methodTypes.SEPARATION);
            method.Tasks.AddRange(new ctrlTaskBase[] { new ctrlTaskInj(), new ctrlVacInj(), new ctrlTaskPrerun(), new ctrlTaskSyringePump(),
                new ctrlTaskSeparation(), new ctrlTaskStage(), new ctrlTaskPrime(3, 2) });

            // The copy constructor must make fresh task objects: types and Summary text match pair
            // by pair, but no task reference is shared with the source.
            clsMethod copy = new clsMethod(method);

            Assert.Equal(method.Tasks.Select(t => t.GetType()), copy.Tasks.Select(t => t.GetType()));
            Assert.All(method.Tasks.Zip(copy.Tasks, (a, b) => a != b), Assert.True);
            Assert.Equal(method.Tasks.Select(t => t.Summary), copy.Tasks.Select(t => t.Summary));
        }

        static ctrlMethod Queued(bool conditioning)
        {
            // Builds a one-task method wrapped as a queue entry. Only the syringe position
            // differs: Buffer_1 for a conditioning run and Gel_1 for a sample run.
            clsMethodSep method = new clsMethodSep { Name = conditioning ? "cond" : "sample" };
            ctrlTaskSyringePump pump = new ctrlTaskSyringePump();
            pump.SetParams(300, 300, 200, 50, 10, conditioning ? (int)SyringePosition.Buffer_1 : (int)SyringePosition.Gel_1, false, false);
            method.Tasks.Add(pump);
            return new ctrlMethod(method);
        }

        [Fact]
        public void ReminderWarnsOnceSampleRunsPassTheLimit()
        {
            FlowLayoutPanel queue = new FlowLayoutPanel();
            queue.Controls.Add(Queued(false));
            queue.Controls.Add(Queued(false));

            // With two sample runs queued and these arguments the reminder is not shown. One more
            // queued sample run makes it show.
            Assert.False(clsConditioningReminder.ShouldDisplayReminder(Queued(false).Method, queue, 3, 1));
            queue.Controls.Add(Queued(false));
            Assert.True(clsConditioningReminder.ShouldDisplayReminder(Queued(false).Method, queue, 3, 1));
        }

        [Fact]
        public void ConditioningRunInQueueRestartsTheCount()
        {
            FlowLayoutPanel queue = new FlowLayoutPanel();
            queue.Controls.Add(Queued(false));
            queue.Controls.Add(Queued(true));
            queue.Controls.Add(Queued(false));

            // The conditioning run between the two sample runs must keep the reminder hidden with
            // these arguments.
            Assert.False(clsConditioningReminder.ShouldDisplayReminder(Queued(false).Method, queue, 1, 5));
        }
    }
}
