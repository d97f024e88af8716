/*
 * Base of a method's settings components: each writes itself into a method's XML and reads itself
 * back from it. The enums give the pressure units and how a pressure ramp runs.
 */
using System.Xml;

namespace ClassLibMethodComponents
{
    public abstract class cMethodComponent
    {
        public abstract void Serialize(XmlWriter writer);

        public abstract void Deserialize(XmlReader reader);
    }

    public enum enumPressureUnits
    {
        PSI,
        mBar,
        kPa,
    }

    /// <summary>Ramp by a time span or by a rate of change.</summary>
    public enum enumRampMethod
    {
        Time,
        Rate,
    }

    public enum enumRampMode
    {
        Linear,
        Step,
    }
}
