/*
 * Stand-in for the instrument's high-voltage board (AppInfo.BoardHV), which can't be had here:
 * connected when simulated.
 */
namespace ClassLib_HW
{
    public class HVBoard
    {
        public HVBoard(bool simulate)
        {
            Connected = simulate;
        }

        public bool Connected { get; private set; }
    }
}
