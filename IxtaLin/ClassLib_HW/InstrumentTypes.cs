/*
 * The instrument's shared types: method kinds, the states the devices report (syringe pump, valves,
 * stage, LEDs), the pump's named valve ports, the high-voltage pulse shapes and the stage status
 * text. The pump's busy state goes by several names in the callers; they are one value.
 */
// The method classes and the run control name the method kinds without their namespace.
global using methodTypes = ClassLib_HW.methodTypes;

namespace ClassLib_HW
{
    public enum methodTypes { NONE, SEPARATION, CONDITION, UTILITY, ADVANCED }

    public enum KloehnStatus { READY, BUSY, ST_BUSY = BUSY, Running = BUSY, Moving = BUSY }

    public enum TValveStat { Unknown, open, CLOSED }

    public enum TStageStatus { READY, BUSY }

    public enum TLEDStat { OFF, ON }

    /// <summary>
    /// Ports of the pump's valve, numbered as AppInfo.KloehnValvePositions.
    /// </summary>
    public enum VALVE_POS { WASTE, RES }

    public class clsHVPulseBase
    {
        /// <summary>
        /// Listed by value; the screens use the index as the shape.
        /// </summary>
        public enum WaveShapes { DC, SINE, Triangle }
    }

    public class clsMotorsBase
    {
        public string TranslateTStageStatus(TStageStatus status)
        {
            string key = status == TStageStatus.BUSY ? "Stage busy" : "Stage ready";
            string text = ClassLib_Utilities.clsLanguage.GetText(key);
            return text != string.Empty ? text : key;
        }
    }
}
