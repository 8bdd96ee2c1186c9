// Stand-in for InsERT GT's COM add-ons (InsERT.Dodatki): the cipher of operator passwords. The stand-in's
// own cipher is a SHA-1 digest; the company databases it makes store their passwords in that form.
using System;
using System.Security.Cryptography;
using System.Text;

namespace InsERT
{
    public class Dodatki
    {
        public string Szyfruj(string tekst)
        {
            using (var sha = SHA1.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(tekst ?? string.Empty))).Replace("-", string.Empty);
            }
        }

        public bool SzyfrySaRowne(string szyfr1, string szyfr2)
        {
            return string.Equals(szyfr1 ?? string.Empty, szyfr2 ?? string.Empty, StringComparison.OrdinalIgnoreCase);
        }
    }
}
