/*
 * Represents one sales document from a version 4 Symfonia text export and converts it into a sales
 * RejestrVatItem. The constructor scans the whole export for a "Rejestr" section, loading the
 * first into rejestr. It also reads each "Dane nabywcy" section, and each one replaces Nabywca and
 * KontrahentId. The SymfoniaElement-marked properties carry the document's own fields.
 * SymfoniaSprzedazMain calls LoadData after construction and sets KontrahentItem from KontrahentId
 * before GetRejestrVatItem runs.
 */
using Common.Migrations.Helpers;
using Common.Migrations.Symfonia;
using Meltalix.Data.ProgramFkItems;
using System;


using System.Collections.Generic;
using System.Linq;

namespace Common.Migrations.RvatConverters.Symfonia2Priteno
{
    public class SymfoniaDokumentSprzedazyV4 : SymfoniaDokumentSprzedazyCore, ISymfoniaItem
    {

        #region Private
        //Symfonia.v/4
        private const string SYM_NUM_DOK = "FK nazwa";
        /// <summary>
        /// Source field names referenced by the SymfoniaElement attributes on the properties below.
        /// </summary>
        private const string SYF_WYSTAWIENIA = "dataWystawienia";
        private const string SYM_TERMIN_PLAT = "terminPlatnosci";
        private const string SYM_OPIS = "opis";
        private const string SYM_NR_OBCY = "kod_obcy";
        private const string SYM_FP = "forma_platnosci";
        #endregion Private


        #region Properties


        /// <summary>
        /// Stays null when the export has no Rejestr section, and GetRejestrVatItem then adds no
        /// position.
        /// </summary>
        protected SymfoniaRejestrV4 rejestr;

        public SymfoniaNabywcaItem Nabywca { get; set; }
        /// <summary>
        /// PRZELE [Przelew]
        /// </summary>
        [SymfoniaElement(SYM_FP)]
        public string FormaPlatnosci
        {
            get
            {
                // Only the first space-separated word is kept, lowercased, e.g. "PRZELEW 14 dni"
                // gives "przelew".
                string[] parts = forma_paltnosci.Split(new char[] { ' ' });
                if (parts.Length >= 1)
                {
                    return parts[0].ToLower();
                }
                return string.Empty;
            }
            set { forma_paltnosci = value; }
        }

        /// <summary>
        /// Odczytana pozycja ze źródła
        /// </summary>
        public SymfoniaRejestrV4 Rejestr
        {
            get
            {
                return rejestr;
            }
        }
        /// <summary>
        /// Symfonia: FK nazwa
        /// </summary>
        [SymfoniaElement(SYM_NUM_DOK)]
        public string NumerDok { get; set; } = string.Empty;
        /// <summary>
        /// Symfonia: dataWystawienia
        /// </summary>
        [SymfoniaElement(SYF_WYSTAWIENIA)]
        public DateTime Data { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Symfonia: terminPlatnosci
        /// </summary>
        [SymfoniaElement(SYM_TERMIN_PLAT)]
        public DateTime Termin { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Symfonia: opis/notatka
        /// </summary>
        [SymfoniaElement(SYM_OPIS)]
        public string Opis { get; set; } = string.Empty;
        /// <summary>
        /// Symfonia: kod_obcy
        /// </summary>
        [SymfoniaElement(SYM_NR_OBCY)]
        public string NumerObcy { get; set; } = string.Empty;
        #endregion Properties

        /// <summary>
        /// Backing value for FormaPlatnosci; the setter stores it as read and the getter shortens
        /// it.
        /// </summary>
        private string forma_paltnosci = string.Empty;
        public SymfoniaDokumentSprzedazyV4(string[] lines, string[] all_lines) : base(lines)
        {
            List<Classes.ResultValues> rejestr_values = Helper.FindEnd("Rejestr", all_lines);
            // Only the first Rejestr section is used; any further ones are ignored.
            if (rejestr_values.Count > 0)
            {
                rejestr = new SymfoniaRejestrV4(rejestr_values[0].CurrentLines.ToArray());
                rejestr.LoadData();
            }
            List<Classes.ResultValues> nabywca_values = Helper.FindEnd("Dane nabywcy", all_lines);
            // With several buyer sections the last one wins, since each pass overwrites Nabywca
            // and KontrahentId.
            foreach (Classes.ResultValues v in nabywca_values)
            {
                Nabywca = new SymfoniaNabywcaItem(v.CurrentLines.ToArray());
                Nabywca.LoadData();
                // SymfoniaSprzedazMain matches this ID against the loaded counterparties' ID to
                // fill KontrahentItem.
                KontrahentId = Nabywca.ID;
            }

        }

        /// <summary>
        /// Utworzenie pozycji rejestru na podstawie odczytanych danych. 
        /// </summary>
        /// <returns></returns>
        public override RejestrVatItem GetRejestrVatItem(Meltalix.Data.Interfaces.IProgramFKClass program)
        {
            // The issue date from the file goes into DataWystawienia.
            RejestrVatItem rejestr_item = new RejestrVatItem
            {
                NumerDokumentu = NumerDok,
                DataWystawienia = Data,
                TypRejestru = Common.Enums.TypRejestru.Sprzedaz,
                Kontrahent = KontrahentItem,
                FormaPlatnosci = FormaPlatnosci,
                RozliczacWDeklaracjiVat = true,
                Termin = Termin,
                NumerObcy = NumerObcy

            };

            // A V4 register has a single net, VAT, gross and rate set, so at most one position is
            // added.
            if (Rejestr != null)
            {
                AddPozycja(program, rejestr_item, Rejestr.Netto1, Rejestr.Vat1, Rejestr.Brutto1, Rejestr.Stawka1);

            }
            return rejestr_item;
        }

    }
}
