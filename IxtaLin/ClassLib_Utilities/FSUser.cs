/*
 * The user access levels under their older names, as the run tasks compare them with
 * CurrentUser.AccessLevel (0 to 4, AccessLevels).
 */
namespace ClassLib_Utilities
{
    public static class FSUser
    {
        public static class TUserAccess
        {
            public const int LeadScientist = (int)AccessLevels.Supervisor;
        }
    }
}
