/*
 * Extension helpers for invoice and company data: a VAT rate enum turned into a decimal fraction,
 * a company's EOD folder that is created on demand, and a file copy that picks a free target name.
 */
using Meltalix.DB.Model;
using System;
using System.IO;
using mob_stawkog = DalreFen.DaneFaktury.StawkaVatMob;

namespace Meltalix.Business
{
    public static class Extensions
    {
        /// <summary>
        /// Zna stawke vat
        /// </summary>
        public static decimal StawkaVatToKwota(this mob_stawkog stawkaVat)
        {
            // Rates come back as fractions, so m23av gives 0.23; m0av, mnpav and mozav all give
            // zero, and any other value throws.
            switch (stawkaVat)
            {
                case mob_stawkog.m23av:
                    return 23m / 100;

                case mob_stawkog.m8av:
                    return 8m / 100;

                case mob_stawkog.m7av:
                    return 7m / 100;

                case mob_stawkog.m5av:
                    return 5m / 100;

                case mob_stawkog.m0av:
                    return 0m;

                case mob_stawkog.mnpav:
                    return 0m;
                case mob_stawkog.mozav:
                    return 0m;

                default:
                    throw new Exception("Brak stawki VAT");
            }
        }

        /// <summary>
        /// Katalog EOD dla firmy
        /// </summary>
        public static string GetEODPath(this Kontrahenci k)
        {
            string s = Path.Combine(k.FolderPath, "EOD");
            // CreateDirectory does nothing when the folder exists, so each call both ensures the
            // folder and returns its path.
            Directory.CreateDirectory(s);

            return s;
        }

        /// <summary>
        /// Kopia pliku do katalogu z możliwością zmiany nazwy pliku
        /// </summary>
        /// <param name="fi">Plik do kopiowania</param>
        /// <param name="f">Plik do wygenerowania</param>
        public static void CopyToDir(this FileInfo fi, string f)
        {
            FileInfo fd = new FileInfo(f);
            // Each new candidate is built from the previous one, so with a.pdf, a_1.pdf and
            // a_1_2.pdf taken, the copy goes to a_1_2_3.pdf; when the candidate with suffix 999 is
            // also taken, the loop stops and CopyTo throws because it does not overwrite.
            for (int i = 1; i < 1000; i++)
            {
                if (!fd.Exists)
                    break;
                else
                    fd = new FileInfo(Path.Combine(
                        fd.DirectoryName,
                        $"{Path.GetFileNameWithoutExtension(fd.Name)}_{i}{fd.Extension}"));
            }

            fi.CopyTo(fd.FullName);
        }
    }
}
