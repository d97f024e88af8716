/*
 * Decides whether to warn that adding a method to the run queue would leave too many sample runs
 * without a conditioning run. A task counts as conditioning only when it is exactly a syringe pump
 * task using solution 2, and a method counts when any of its tasks does. The list overload walks
 * the queue in order, counting sample runs and resetting at conditioning methods, then compares
 * the total with the limit. The panel overload only turns the queue's controls into methods and
 * hands them on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IxtaLin.MethodClasses;

namespace IxtaLin
{
    class clsConditioningReminder
    {

        /// <summary>
        /// Returns true if the given task is a Syringe task, and uses the Conditioning Solution.
        /// </summary>
        public static bool TaskUsesConditioningSolution(ctrlTaskBase task)
        {
            // The exact type comparison means subclasses of the syringe pump task never count.
            if ((typeof(ctrlTaskSyringePump) == task.GetType()) && (((ctrlTaskSyringePump)task).Solution == 2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if the given method contains a Syringe task that uses the Conditioning Solution.
        /// </summary>
        public static bool MethodUsesConditioningSolution(clsMethod method)
        {
            foreach (ctrlTaskBase task in method.Tasks)
            {
                if (TaskUsesConditioningSolution(task))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true if the queue of methods is about to contain too many sample runs (without a conditioning run).
        /// </summary>
        public static bool ShouldDisplayReminder(clsMethod methodToAdd, List<clsMethod> methodsOnTheQueue, int numberRunsUntilReminder, int numberRunsSinceLastConditioning)
        {
            // Counting starts from the runs already made since the last conditioning.
            int numberRunsOnQueue = numberRunsSinceLastConditioning;

            // if the current method uses conditioning, no reminder is needed, regardless
            // of the queue
            if (MethodUsesConditioningSolution(methodToAdd))
            {
                return false;
            }
            // if the current queue contains a conditioning method
            // the reminder shouldn't be displayed
            foreach (clsMethod method in methodsOnTheQueue)
            {
                // Example: 3 runs since conditioning, queue of sample, conditioning, sample,
                // sample, limit 2: counts 4, then 0, 1, 2, and 2 is not over 2, so no reminder. A
                // clsMethodCond without a solution-2 task neither counts nor resets, and the
                // method being added is not counted.
                if (!MethodUsesConditioningSolution(method)
                    && method.GetType() != typeof(clsMethodCond)) // ignore methods that use cond solution in syringes or 
                //are "cond methods"
                {
                    numberRunsOnQueue++;
                }
                if (MethodUsesConditioningSolution(method))
                {
                    numberRunsOnQueue = 0;
                }
            }
            // no conditioning
            // never display a conditioning reminder
            if (numberRunsUntilReminder == 0)
            {
                return false;
            }
            // display the conditioning reminder
            if (numberRunsOnQueue > numberRunsUntilReminder)
            {
                return true;
            }
            return false;
        }

        public static bool ShouldDisplayReminder(clsMethod methodToAdd, FlowLayoutPanel queue, int numberRunsUntilReminder, int numberRunsSinceLastConditioning)
        {
            List<clsMethod> methods = new List<clsMethod>();
            // Controls are read in panel order, and any child that is not exactly ctrlMethod
            // throws rather than being skipped.
            for (int i = 0; i < queue.Controls.Count; i++)
            {
                if (queue.Controls[i].GetType() == typeof(ctrlMethod))
                {
                    ctrlMethod methodControl = (ctrlMethod)queue.Controls[i];
                    methods.Add(methodControl.Method);
                }
                else
                {
                    throw new ArgumentException("ConditioningReminder: method queue contains non-ctrlMethod control.");
                }
            }
            return ShouldDisplayReminder(methodToAdd, methods, numberRunsUntilReminder, numberRunsSinceLastConditioning);
        }

    }
}
