/*
 * The utility library's name for the program's shared state, IxtaLin.AppInfo.
 */
namespace ClassLib_Utilities
{
    public class clsAppInfo : IxtaLin.AppInfo
    {
    }
}
