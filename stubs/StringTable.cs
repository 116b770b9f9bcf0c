// Stand-in for the program's hidden string table. The real table hides the program's strings
// from a reader; this stand-in decodes nothing and holds no text: it only gives each id a token
// that names it, so the code that looks strings up runs as it is.
namespace PSTConverterWizard
{
    internal static class StringTable
    {
        /// <summary>
        /// Returns the token that stands for the string with this id, "{" + id + "}".
        /// </summary>
        internal static string Get(int id)
        {
            return "{" + id + "}";
        }
    }
}
