/*
 * The base of every task control and of the method panel (ctrlMethod): a panel with a header
 * (BasicControls) that holds one step of a method. It keeps the task's name, the method step it
 * belongs to, its time estimate and the time run so far, its status, its one-line summary, its
 * snap-in (the live view the run control shows while it runs) and the error it ended with. Run
 * does the step on the calling thread; AbortTask asks a running Run to stop at its next check.
 */
using System;
using RALMENEX.Controls.Charting;

namespace IxtaLin.MethodClasses
{
    public class ctrlTaskBase : BasicControls
    {
        protected string taskName = string.Empty;
        /// <summary>
        /// The methodStepsSep (or other method's) step the task was built for, saved with it.
        /// </summary>
        public int methodStep { get; set; }
        protected int timeMS;
        protected volatile int timeRunningMS;
        protected volatile TTaskStatus status = TTaskStatus.Ready;
        protected string summary = string.Empty;
        protected BasicControls snapin;
        /// <summary>
        /// Set by the task's controls when a setting changes, so a running Run picks it up.
        /// </summary>
        protected volatile bool paramChanged;
        protected volatile bool flagCancel;
        protected string errorMsg = string.Empty;

        public string TaskName { get { return taskName; } }
        public int TimeMS { get { return timeMS; } }
        public int TimeSec { get { return timeMS / 1000; } }
        public int TimeSecRunning { get { return timeRunningMS / 1000; } }
        public int TimeSecRemaining { get { return timeMS > timeRunningMS ? (timeMS - timeRunningMS) / 1000 : 0; } }
        public string Summary { get { return summary; } }
        public BasicControls Snapin { get { return snapin; } }
        public string ErrorMsg { get { return errorMsg; } }

        /// <summary>
        /// Named after its type, as the designer names the task controls it lays out; the run log
        /// tells tasks apart by Name.
        /// </summary>
        public ctrlTaskBase()
        {
            Name = GetType().Name;
        }

        /// <summary>
        /// Does the step; each task type fills it in.
        /// </summary>
        public virtual void Run()
        {
            status = TTaskStatus.Complete;
        }

        public virtual void AbortTask()
        {
            flagCancel = true;
        }

        /// <summary>
        /// clsMethod's finalizer disposes its tasks; at the program's exit, when the drawing
        /// library is gone, that is left to the end of the process.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Environment.HasShutdownStarted)
                return;
            if (disposing && snapin != null && !snapin.IsDisposed)
                snapin.Dispose();
            base.Dispose(disposing);
        }
    }
}
