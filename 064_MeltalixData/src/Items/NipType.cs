/*
 * Splits a tax number into a country prefix of up to two letters and the remaining characters,
 * after removing spaces and hyphens. NipIso joins the two parts back together without separators.
 */
namespace Meltalix.Data.Items
{
    public class NipType
    {
        public string NipIso => IsoCode + Nip;

        public string IsoCode { get; set; } = string.Empty;
        public string Nip { get; set; } = string.Empty;

        readonly char[] toReplace = { ' ', '-' };

        public NipType(string nip)
        {
            nip = ClearNip(nip);

            foreach (var t in nip)
            {
                // The first two letters found anywhere in the string go into IsoCode, and
                // everything else goes into Nip. For example, "PL 123-456" gives IsoCode "PL" and
                // Nip "123456", while "123A" gives IsoCode "A" and Nip "123".
                if (char.IsLetter(t) && IsoCode.Length< 2)
                {
                    IsoCode += t;
                    continue;
                }

                Nip += t;
            }
        }

        private string ClearNip(string nip)
        {
            foreach (var t in toReplace)
            {
                nip = nip.Replace(t.ToString(), "");
            }

            return nip;
        }
    }
}
