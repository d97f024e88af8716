/*
 * Stands where the program keeps its database connection text hidden. No decoding is done here:
 * the text is handed back as it is stored, and nothing in the program reads it.
 */
namespace ClassLib_Utilities
{
    public static class clsPasswordUtils
    {
        public static string CoDecode(string text)
        {
            return text;
        }
    }
}
