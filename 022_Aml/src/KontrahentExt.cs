/*
 * Classifies a Kontrahenci as IsOsobaPrawda by its TypPodmiotuAml text.
 */
using Meltalix.DB.Model;

namespace Aml
{
    public static class KontrahentExt
    {
        public static bool IsOsobaPrawda(this Kontrahenci p)
		{
            return IsOsobaPrawda(p.TypPodmiotuAml);	
		}

        public static bool IsOsobaPrawda(string typ1)
		{
			// Null, empty or non-numeric text fails parsing and gives false; "5" gives true.
			if (int.TryParse(typ1, out int typ))
			{
				if (typ >= 4) return true;
			}
			return false;
		}
    }    
}
