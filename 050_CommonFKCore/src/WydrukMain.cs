/*
 * Prints a document for the given program to a file in a TMP folder under the program data
 * directory and returns the file's path. Drukuj dispatches on the parameter's Rodzaj. Invoices go
 * through the program-specific engine from WydrukInit, and NotaOdsetkowa documents go through a
 * custom report type looked up by print ID and exported to PDF. Failures throw rather than
 * returning null.
 */
using System;
using System.IO;

using Common.FK.Core.WydrukParams;
using Meltalix.App;
using Meltalix.Data.Interfaces;

namespace Common.FK.Core
{
    public class WydrukMain
    {
        private readonly IProgramFKClass program;

        public WydrukMain(IProgramFKClass program)
        {
            this.program = program;
        }

        public string Drukuj(IWydrukParam wydrukParam, string idWydruk)
        {
            // CreateDirectory does nothing when the folder already exists, so it can run on every
            // call.
            var tmp = Path.Combine(MobConstants.PROGRAM_DATA_DIR, "TMP");
            Directory.CreateDirectory(tmp);

            // Each cast relies on Rodzaj matching the parameter class, which holds because each
            // param class fixes its own Rodzaj.
            switch (wydrukParam.Rodzaj)
            {
                case RodzajWydruku.Faktura:
                    return DrukujFakture((WydrukFakturaParam)wydrukParam, idWydruk, tmp);

                case RodzajWydruku.NotaOdsetkowa:
                    return DrukujNoteOdsetk((WydrukNotaParam)wydrukParam, idWydruk, tmp);

                default:
                    throw new Exception($"Brak typu wydruku {wydrukParam.Rodzaj}");
            }
        }

        private string DrukujFakture(WydrukFakturaParam p, string idWydruk, string tmp_path)
        {
            var wydruk = WydrukInit.InitWydruk(program);
            var nrFaktury = ClearNr(p.NrFaktury);
            if (wydruk.Print(p.IdDokumentu, idWydruk, tmp_path, nrFaktury, "TrN_TrNID"))
            {
                return wydruk.FileName;
            }
            throw new Exception(wydruk.Error);
        }

        private string DrukujNoteOdsetk(WydrukNotaParam p, string idWydruk, string tmp_path)
        {
            // idWydruk must be numeric, because Convert.ToInt32 throws FormatException otherwise.
            var wydruk = program.GetCustomWydruk(Convert.ToInt32(idWydruk));
            if (wydruk == null)
                throw new Exception("Brak wydruku z ID " + idWydruk);
            var nota = program.GetNotaOdsetkowa(p.IdDokumentu);
            if (nota == null)
                throw new Exception("Brak noty z ID " + p.IdDokumentu);

            var report = (Common.FK.Wydruki.ICustomReport)Activator.CreateInstance(wydruk.WydrukInstance);
            report.Init(nota);

            // The number is cleaned first, so a note numbered "12/A" produces "Nota odsetkowa
            // 12_A.pdf".
            var file_name = Path.Combine(tmp_path, "Nota odsetkowa " + ClearNr(nota.Numer) + ".pdf");
            report.ExportToPdfFile(file_name);

            return file_name;
        }
        
        /// <summary>
        /// Replaces each character that is not a letter or digit with an underscore, so "FV/12/7"
        /// becomes "FV_12_7"; a null number throws NullReferenceException.
        /// </summary>
        private static string ClearNr(string nazwa)
        {
            string value = nazwa;
            for (int i = 0; i < value.Length; i++)
            {
                var c = value[i];
                if (!char.IsLetterOrDigit(c))
                    nazwa = nazwa.Replace(c.ToString(), "_");
            }
            return nazwa;
        }
    }
}
