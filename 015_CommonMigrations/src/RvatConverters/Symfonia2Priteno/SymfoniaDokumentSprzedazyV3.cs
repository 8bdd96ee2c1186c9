/*
 * Reads a version-3 Symfonia document from key=value lines and builds a VAT register entry from
 * it. The constructor only parses the first "Rejestr" section found in all_lines. The document's
 * own properties are filled when the caller runs LoadData, which must happen before
 * GetRejestrVatItem. GetRejestrVatItem copies the header fields and adds up to four VAT lines from
 * the register's amount slots.
 */
using Common.Enums;
using Common.Migrations.Classes;
using Common.Migrations.Symfonia;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Linq;

namespace Common.Migrations.RvatConverters.Symfonia2Priteno
{
    public class SymfoniaDokumentSprzedazyV3 : SymfoniaDokumentSprzedazyCore, ISymfoniaItem
    {
        /// <summary>
        /// Stays null when no "Rejestr" section was found, and then GetRejestrVatItem adds no VAT
        /// lines.
        /// </summary>
        protected SymfoniaRejestrV3 rejestr = null;
        public SymfoniaKontrahentItem Kontrahent { get; set; }

        private int knt_id = -1;

        [SymfoniaElement("khid")]
        public int KntID {
            get
            {
                return knt_id;
            }

            // LoadData setting khid also sets the base KontrahentId, so both always hold the same
            // id.
            set
            {
                knt_id = value;
                KontrahentId = value;
            }
        }

        [SymfoniaElement("kod")]
        public string NumerDok { get; set; } = string.Empty;

        [SymfoniaElement("data")]
        public DateTime Data { get; set; } = DateTime.MinValue;

        [SymfoniaElement("plattermin")]
        public DateTime Termin { get; set; } = DateTime.MinValue;

        [SymfoniaElement("opis")]
        public string Opis { get; set; } = string.Empty;

        [SymfoniaElement("rodzaj_dok")]
        public string RodzajDok { get; set; } = string.Empty;

        [SymfoniaElement("kod_obcy")]
        public string NumerObcy { get; set; } = string.Empty;

        string forma_paltnosci = string.Empty;

        [SymfoniaElement("forma_platnosci")]
        public string FormaPlatnosci
        {
            // Returns the first space-separated word, lowercased: "Przelew 14 dni" becomes
            // "przelew". Split always returns at least one element, so an empty stored value gives
            // an empty string.
            get
            {
                string[] values = forma_paltnosci.Split(new[] { ' ' });

                if (values.Length >= 1)
                    return values[0].ToLower();
                                
                return string.Empty;
            }

            set
            {
                forma_paltnosci = value;
            }
        }

        public SymfoniaRejestrV3 Rejestr
        {
            get
            {
                return rejestr;
            }
        }

        /// <summary>
        /// lines holds the document's own section. all_lines is the scope searched for the
        /// register, and only its first match is used.
        /// </summary>
        public SymfoniaDokumentSprzedazyV3(string[] lines,string[] all_lines) : base(lines)
        {
            var rejesrty = Common.Migrations.Helpers.Helper.FindEnd("Rejestr", all_lines);

            if(rejesrty.Count > 0)
            {
                rejestr = new SymfoniaRejestrV3(rejesrty[0].CurrentLines.ToArray());
                // The register is loaded here. The document itself is not, so its fields keep
                // their defaults until the caller runs LoadData.
                rejestr.LoadData();
            }
        }

        public override RejestrVatItem GetRejestrVatItem(IProgramFKClass program)
        {            
            RejestrVatItem r = new RejestrVatItem()
            {
                NumerDokumentu = NumerDok,
                DataWystawienia = Data,
                TypRejestru = RodzajDok.Trim().Equals("zakupu") ? TypRejestru.Zakupu : TypRejestru.Sprzedazy,
                Kontrahent = KontrahentItem,
                FormaPlatnosci = FormaPlatnosci,
                RozliczacWDeklaracjiVat = true,
                Termin = Termin,
                NumerObcy = NumerObcy
            };

            // Purchase entries use the supplier's own number as the document number.
            if(r.TypRejestru == TypRejestru.Zakupu)
            {
                r.NumerDokumentu = r.NumerObcy;
            }

            // Each of the four slots is added only when its net amount is non-zero and its rate
            // matches an FK rate, as AddPozycja checks.
            if (Rejestr != null)
            {
                AddPozycja(program,r, Rejestr.Netto1, Rejestr.Vat1, Rejestr.Brutto1, Rejestr.Stawka1);
                AddPozycja(program,r, Rejestr.Netto2, Rejestr.Vat2, Rejestr.Brutto2, Rejestr.Stawka2);
                AddPozycja(program,r, Rejestr.Netto3, Rejestr.Vat3, Rejestr.Brutto3, Rejestr.Stawka3);
                AddPozycja(program,r, Rejestr.Netto4, Rejestr.Vat4, Rejestr.Brutto4, Rejestr.Stawka4);
            }
                       
            return r;
        }
    }
}
