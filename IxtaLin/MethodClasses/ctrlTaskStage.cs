/*
 * A task that moves the sample stage to one position: a tray row, the park position, or the row
 * chosen for the run when the method says SelectedRow (the sample step; clsMethod.SetSelectedRow
 * fills it in). Run sends the move and waits until the stage is ready again.
 */
using System;
using System.Threading;
using ClassLib_HW;
using ClassLib_Utilities;

namespace IxtaLin.MethodClasses
{
    public class ctrlTaskStage : ctrlTaskBase
    {
        /// <summary>
        /// Used as timeMS for every move, whatever the distance.
        /// </summary>
        private const int MoveEstimateMS = 5000;
        /// <summary>
        /// Run fails once the busy wait passes this many milliseconds since the task started.
        /// </summary>
        private const int MoveTimeoutMS = 60000;
        private FS10K_StagePositions position;

        public FS10K_StagePositions Position { get { return position; } }
        /// <summary>
        /// Read only when Position is SelectedRow; a value ordered at or after SelectedRow in the
        /// enum makes Run fail with "No sample row selected".
        /// </summary>
        public FS10K_StagePositions SelectedRow { get; set; } = FS10K_StagePositions.Last;

        public ctrlTaskStage()
        {
            taskName = TTaskTypes.Stage.ToString();
            SetParams(FS10K_StagePositions.Park);
        }

        /// <summary>
        /// Sets taskName itself because it does not chain to the parameterless constructor;
        /// SetParams recomputes timeMS and the summary.
        /// </summary>
        public ctrlTaskStage(ctrlTaskStage ctrl)
        {
            taskName = ctrl.taskName;
            methodStep = ctrl.methodStep;
            SelectedRow = ctrl.SelectedRow;
            SetParams(ctrl.position);
        }

        public void SetParams(FS10K_StagePositions pos)
        {
            position = pos;
            timeMS = MoveEstimateMS;
            summary = "Move stage to: " + (pos == FS10K_StagePositions.SelectedRow ? "selected row" : pos.ToString());
            Header = summary;
        }

        public override void Run()
        {
            flagCancel = false;
            errorMsg = string.Empty;
            timeRunningMS = 0;
            status = TTaskStatus.Running;
            DateTime start = DateTime.Now;
            try
            {
                // A SelectedRow position is swapped for the row the method chose; the check below
                // then rejects any target not ordered before SelectedRow in the enum.
                FS10K_StagePositions target = position == FS10K_StagePositions.SelectedRow ? SelectedRow : position;
                if (target >= FS10K_StagePositions.SelectedRow)
                    throw new Exception("No sample row selected.");
                if (!AppInfo.Stage.SetPosition((int)target))
                    throw new Exception("Stage move to " + target + " failed.");
                Thread.Sleep(50);
                // Polls every 50 ms until the stage is no longer BUSY, updating timeRunningMS; a
                // cancel only ends the wait.
                while (!flagCancel && AppInfo.Stage.Status == TStageStatus.BUSY)
                {
                    Thread.Sleep(50);
                    timeRunningMS = (int)(DateTime.Now - start).TotalMilliseconds;
                    // Example: a move still BUSY at 60050 ms throws here, and the task ends in
                    // Error.
                    if (timeRunningMS > MoveTimeoutMS)
                        throw new Exception("Stage move to " + target + " timed out.");
                }
                status = TTaskStatus.Complete;
            }
            catch (Exception ex)
            {
                // A refused command, a timeout or a missing row ends here, with the message kept
                // in errorMsg and written to the log.
                errorMsg = ex.Message;
                clsLog.ErrorLog("Exception", "Task [" + taskName + "] " + ex.Message);
                status = TTaskStatus.Error;
            }
        }
    }
}
