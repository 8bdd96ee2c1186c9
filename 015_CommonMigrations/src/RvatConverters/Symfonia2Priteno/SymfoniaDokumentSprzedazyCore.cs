/*
 * Base for Symfonia sales-document records. It converts register amounts into VAT lines on a
 * RejestrVatItem by matching each rate against the FK program's list of VAT rate names. Subclasses
 * override GetRejestrVatItem and call AddPozycja once per amount slot.
 */
using Common.Enums;
using Common.Migrations.Symfonia;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Linq;

namespace Common.Migrations.RvatConverters.Symfonia2Priteno
{
    public class SymfoniaDokumentSprzedazyCore : SymfoniaItemCore
    {
        [SymfoniaElement("id")]
        public int ID { get; set; }

        public Meltalix.Data.Items.KontrahentItem KontrahentItem { get; set; }

        /// <summary>
        /// Stays -1 until a subclass assigns it. SymfoniaDokumentSprzedazyV3 does so through its
        /// KntID setter.
        /// </summary>
        public int KontrahentId { get; set; } = -1;

        public SymfoniaDokumentSprzedazyCore(string[] lines) : base(lines)
        {
        }

        /// <summary>
        /// The base version returns an empty item without lines.
        /// </summary>
        public virtual RejestrVatItem GetRejestrVatItem(IProgramFKClass program)
        {
            return  new RejestrVatItem();
        }

        /// <summary>
        /// A zero net amount adds nothing. A rate with no entry in NazwyStawekVat is skipped
        /// silently. Otherwise the line gets the FK rate's ID and a StawkiVAT value chosen by the
        /// rate name.
        /// </summary>
        protected void AddPozycja(IProgramFKClass program,RejestrVatItem r,decimal netto,decimal vat,decimal brutto,decimal stawka_vat)
        {
            if (netto == 0)
                return;

            var st = program.NazwyStawekVat.FirstOrDefault(a => a.Wartosc == stawka_vat);

            if (st != null)
            {
                // Names outside the switch, such as unknown labels, keep this VAT23 default.
                var p = StawkiVAT.VAT23;

                switch (st.Nazwa)
                {
                    case "23.00 %":
                    case "8.00 %":
                    case "5.00 %":
                    case "0.00 %":
                        // The numeric rate is cast straight to the enum, so a rate of 8 becomes
                        // (StawkiVAT)8.
                        p = (StawkiVAT)Convert.ToInt32(st.Wartosc);
                        break;

                    case "NP":
                        p = StawkiVAT.NP;
                        break;

                    case "ZW":
                        p = StawkiVAT.ZW;
                        break;                    
                }

                r.AddPozycja(netto, vat, brutto, (int)st.ID, p, program.NazwyStawekVat);
            }
        }
    }
}
