/*
 * The stage positions: row A to H of each of the six trays, then the park position, the row the
 * method selects at run time, and Last, which marks no valid position.
 */
// The settings, methods and run control name the positions without their namespace.
global using FS10K_StagePositions = ClassLib_HW.FS10K_StagePositions;

namespace ClassLib_HW
{
    public enum FS10K_StagePositions
    {
        Tray1A, Tray1B, Tray1C, Tray1D, Tray1E, Tray1F, Tray1G, Tray1H,
        Tray2A, Tray2B, Tray2C, Tray2D, Tray2E, Tray2F, Tray2G, Tray2H,
        Tray3A, Tray3B, Tray3C, Tray3D, Tray3E, Tray3F, Tray3G, Tray3H,
        Tray4A, Tray4B, Tray4C, Tray4D, Tray4E, Tray4F, Tray4G, Tray4H,
        Tray5A, Tray5B, Tray5C, Tray5D, Tray5E, Tray5F, Tray5G, Tray5H,
        Tray6A, Tray6B, Tray6C, Tray6D, Tray6E, Tray6F, Tray6G, Tray6H,
        Park,
        SelectedRow,
        Last
    }
}
