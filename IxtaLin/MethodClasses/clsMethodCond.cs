/*
 * A conditioning method: a method of type CONDITION whose steps (DoStep) each fill the
 * capillaries with one gel (gelSelect, 1-based into GelNames, 0 for none). Its tasks are the
 * base method's list; the copy constructor copies the steps as well.
 */
namespace IxtaLin.MethodClasses
{
    public class clsMethodCond : clsMethod
    {
        public static readonly string[] GelNames = { "Gel 1", "Gel 2" };

        public bool[] DoStep;
        public int[] gelSelect;

        public clsMethodCond(int steps) : base(methodTypes.CONDITION)
        {
            DoStep = new bool[steps];
            gelSelect = new int[steps];
        }

        public clsMethodCond(clsMethodCond cls) : base(cls)
        {
            DoStep = (bool[])cls.DoStep.Clone();
            gelSelect = (int[])cls.gelSelect.Clone();
        }
    }
}
