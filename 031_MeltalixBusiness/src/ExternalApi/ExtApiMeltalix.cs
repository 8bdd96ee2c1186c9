/*
 * Formats a decimal as text with any comma turned into a dot, e.g. 12,5 becomes "12.5".
 */
namespace Meltalix.Business.ExternalApi
{
    public static class ExtApiMeltalix
    {
        public static string Decimal2Str(this decimal v)
        {
            return v.ToString().Replace(",", ".");
        }
    }
}
