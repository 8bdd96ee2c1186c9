using System.Linq;
using System.Text;

namespace DalreFen.WyciagBnk.Helpers
{
    public static partial class WyciagToolsItems
    {
        /// <summary>
        /// An account number as it is printed: the two check digits, then groups of four,
        /// e.g. 12 3456 7890 1234 5678 9012 3456; a leading country code stays in front.
        /// </summary>
        public static string GetNrKontaFormat(string nrKonta)
        {
            if (string.IsNullOrEmpty(nrKonta))
            {
                return string.Empty;
            }

            string nr = new string(nrKonta.Where(char.IsLetterOrDigit).ToArray());
            string kraj = nr.Length > 2 && char.IsLetter(nr[0]) ? nr.Substring(0, 2) : string.Empty;
            nr = nr.Substring(kraj.Length);
            var sb = new StringBuilder(kraj);
            for (int i = 0; i < nr.Length; i++)
            {
                if (i == 2 || (i > 2 && (i - 2) % 4 == 0))
                {
                    sb.Append(' ');
                }
                sb.Append(nr[i]);
            }
            return sb.ToString();
        }
    }
}
