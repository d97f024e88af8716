/*
 * The small types of methods and their tasks: the task types (saved by name as a task's Name in
 * the method file), the task status, the run control's status, the steps of a separation method
 * (saved as a task's Method step), the syringe pump's solution ports and one sample record (a
 * capillary's well and sample ID).
 */
namespace IxtaLin.MethodClasses
{
    public enum TTaskTypes { Injection, VacInject, Prerun, Pumping, Separation, Stage, Prime }

    public enum TTaskStatus { Ready, Running, Complete, Error }

    public enum TRunStatus { Ready, Running, Error }

    /// <summary>
    /// In the order FormEditSep builds them. The run control names three of them otherwise: the
    /// gel fill of the conditioning step loads the solution, and the marker and sample steps inject.
    /// </summary>
    public enum methodStepsSep
    {
        CONDITIONING, PRERUN, WATERDIP1, MARKER1, WATERDIP2, SAMPLE, SEPARATION,
        SolutionLoad = CONDITIONING, MarkerInject = MARKER1, SampleInject = SAMPLE
    }

    public class SampRec
    {
        public string Well = string.Empty;
        public string sampID = string.Empty;
    }
}

namespace IxtaLin
{
    /// <summary>
    /// Ports of the syringe pump's valve a pumping task draws its solution from: the conditioning
    /// buffer is 2 and the two gels 3 and 4 (FormEditSep's GelPositions).
    /// </summary>
    public enum SyringePosition { Buffer_1 = 2, Gel_1, Gel_2 }
}
